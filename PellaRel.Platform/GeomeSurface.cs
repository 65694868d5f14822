using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    /// <summary>
    /// 构造曲面
    /// </summary>
    public class GeomeSurface : GeomeBase
    {
        // Constructors

        unsafe public GeomeSurface(PellaRel.API.GeomeSurface* implObject) : base(null)
        {
            bool hasReturned = false;
            try
            {
                SetImpl(implObject);
                hasReturned = true;
            }
            finally
            {
                if (!hasReturned) base.Dispose(true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool IsNull()
        {
            return GeomeSurfaceImpl_ == null;
        }


        unsafe private PellaRel.API.GeomeSurface* GeomeSurfaceImpl_;
        unsafe internal PellaRel.API.GeomeSurface* GetImpl() { return GeomeSurfaceImpl_; }
        unsafe internal void SetImpl(PellaRel.API.GeomeSurface* impl)
        {
            base.SetImpl((PellaRel.API.GeomeBase*)impl);
            GeomeSurfaceImpl_ = impl;
        }

        /// <summary>
        /// 判断曲面是否正确。 是否为空或错误的形状。
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsValidGeomey()
        {
            bool ret = NativeMethods.GeomeSurface_IsValidGeomey(GeomeSurfaceImpl_);
            return ret;
        }

        /// <summary>
        /// 根据一个形状初始化这个几何曲面。
        /// 此形状应为 Face 且只包含一个曲面。
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Initialize(PellaRel.Platform.TopoShape topoShape)
        {
            PellaRel.API.TopoShape* _topoShapeArg = topoShape.GetImpl();
            bool ret = NativeMethods.GeomeSurface_Initialize(GeomeSurfaceImpl_, _topoShapeArg);
            return ret;
        }
        unsafe public int GetType()
        {
            int ret = NativeMethods.GeomeSurface_GetType(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public float Tolerance()
        {
            float ret = NativeMethods.GeomeSurface_Tolerance(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public float FirstUParameter()
        {
            float ret = NativeMethods.GeomeSurface_FirstUParameter(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public float LastUParameter()
        {
            float ret = NativeMethods.GeomeSurface_LastUParameter(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public float FirstVParameter()
        {
            float ret = NativeMethods.GeomeSurface_FirstVParameter(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public float LastVParameter()
        {
            float ret = NativeMethods.GeomeSurface_LastVParameter(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public int UContinuity()
        {
            int ret = NativeMethods.GeomeSurface_UContinuity(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public int VContinuity()
        {
            int ret = NativeMethods.GeomeSurface_VContinuity(GeomeSurfaceImpl_);
            return ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsUClosed()
        {
            bool ret = NativeMethods.GeomeSurface_IsUClosed(GeomeSurfaceImpl_);
            return ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsVClosed()
        {
            bool ret = NativeMethods.GeomeSurface_IsVClosed(GeomeSurfaceImpl_);
            return ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsUPeriodic()
        {
            bool ret = NativeMethods.GeomeSurface_IsUPeriodic(GeomeSurfaceImpl_);
            return ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsVPeriodic()
        {
            bool ret = NativeMethods.GeomeSurface_IsVPeriodic(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public float UPeriod()
        {
            float ret = NativeMethods.GeomeSurface_UPeriod(GeomeSurfaceImpl_);
            return ret;
        }
        unsafe public float VPeriod()
        {
            float ret = NativeMethods.GeomeSurface_VPeriod(GeomeSurfaceImpl_);
            return ret;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // called via myClass.Dispose(). 
                    // OK to use any private object references
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // do not reference other objects here
                // called via finalizer only

                base.Dispose(disposing);
            }
        }
    }
}

/*
 * Wraps a native geometric surface so managed code can load it from a topology shape and read its
 * properties in the two parameter directions, U and V. The constructor attaches the pointer
 * through SetImpl, which also registers it with the GeomeBase layer. Initialize passes a
 * TopoShape's native object across and returns whether the native side accepted it. The other
 * methods each forward the stored pointer to one NativeMethods call, and most of them come in U
 * and V pairs. Nothing here checks the pointer, so IsNull is the way to tell whether one was
 * attached.
 */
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
                // Reached with hasReturned false only when SetImpl threw, so the base is released
                // before the exception propagates.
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
            // Registering with GeomeBase first keeps the base and the typed field holding the same
            // address.
            base.SetImpl((PellaRel.API.GeomeBase*)impl);
            GeomeSurfaceImpl_ = impl;
        }

        /// <summary>
        /// 判断曲面是否正确。 是否为空或错误的形状。
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsValidGeomey()
        {
            return NativeMethods.GeomeSurface_IsValidGeomey(GeomeSurfaceImpl_);
        }

        /// <summary>
        /// 根据一个形状初始化这个几何曲面。
        /// 此形状应为 Face 且只包含一个曲面。
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Initialize(PellaRel.Platform.TopoShape topoShape)
        {
            // A null topoShape throws NullReferenceException at GetImpl. Otherwise the native
            // result is returned as is, with false meaning the initialization did not succeed.
            return NativeMethods.GeomeSurface_Initialize(GeomeSurfaceImpl_, topoShape.GetImpl());
        }
        /// <summary>
        /// Hides Object.GetType with an int-returning method, so which method runs depends on the
        /// static type of the reference used in the call.
        /// </summary>
        unsafe public int GetType()
        {
            return NativeMethods.GeomeSurface_GetType(GeomeSurfaceImpl_);
        }
        unsafe public float Tolerance()
        {
            return NativeMethods.GeomeSurface_Tolerance(GeomeSurfaceImpl_);
        }
        /// <summary>
        /// Parameter bounds are returned as float, so they have single precision. The U pair and
        /// the V pair are read by separate native calls.
        /// </summary>
        unsafe public float FirstUParameter()
        {
            return NativeMethods.GeomeSurface_FirstUParameter(GeomeSurfaceImpl_);
        }
        unsafe public float LastUParameter()
        {
            return NativeMethods.GeomeSurface_LastUParameter(GeomeSurfaceImpl_);
        }
        unsafe public float FirstVParameter()
        {
            return NativeMethods.GeomeSurface_FirstVParameter(GeomeSurfaceImpl_);
        }
        unsafe public float LastVParameter()
        {
            return NativeMethods.GeomeSurface_LastVParameter(GeomeSurfaceImpl_);
        }
        /// <summary>
        /// Continuity is reported separately for each direction, and the int is passed through with
        /// no translation in this wrapper.
        /// </summary>
        unsafe public int UContinuity()
        {
            return NativeMethods.GeomeSurface_UContinuity(GeomeSurfaceImpl_);
        }
        unsafe public int VContinuity()
        {
            return NativeMethods.GeomeSurface_VContinuity(GeomeSurfaceImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsUClosed()
        {
            return NativeMethods.GeomeSurface_IsUClosed(GeomeSurfaceImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsVClosed()
        {
            return NativeMethods.GeomeSurface_IsVClosed(GeomeSurfaceImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsUPeriodic()
        {
            return NativeMethods.GeomeSurface_IsUPeriodic(GeomeSurfaceImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsVPeriodic()
        {
            return NativeMethods.GeomeSurface_IsVPeriodic(GeomeSurfaceImpl_);
        }
        /// <summary>
        /// The period values come from the native side unchanged.
        /// </summary>
        unsafe public float UPeriod()
        {
            return NativeMethods.GeomeSurface_UPeriod(GeomeSurfaceImpl_);
        }
        unsafe public float VPeriod()
        {
            return NativeMethods.GeomeSurface_VPeriod(GeomeSurfaceImpl_);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in base.Dispose with the same flag, and only the explicit path
            // wraps it in try/finally.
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

/*
 * Wraps a native geometric curve so managed code can load it from a topology shape and read its
 * properties. The constructor attaches the native pointer through SetImpl, which also registers it
 * with the GeomeBase layer. Initialize passes a TopoShape's native object to the native side and
 * returns its boolean result. Each of the other methods sends the stored pointer to one
 * NativeMethods call and returns what comes back, with no null check here. IsNull reports whether
 * a pointer was attached.
 */
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    /// <summary>
    /// 构造曲线
    /// </summary>
    public class GeomeCurve : GeomeBase
    {
        // Constructors

        unsafe public GeomeCurve(PellaRel.API.GeomeCurve* implObject) : base(null)
        {
            bool hasReturned = false;
            try
            {
                SetImpl(implObject);
                hasReturned = true;
            }
            finally
            {
                // If SetImpl throws, hasReturned is still false, so the base is disposed here and
                // the exception then leaves the constructor.
                if (!hasReturned) base.Dispose(true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool IsNull()
        {
            return GeomeCurveImpl_ == null;
        }


        unsafe private PellaRel.API.GeomeCurve* GeomeCurveImpl_;
        unsafe internal PellaRel.API.GeomeCurve* GetImpl() { return GeomeCurveImpl_; }
        unsafe internal void SetImpl(PellaRel.API.GeomeCurve* impl)
        {
            // The base is set before the typed field, so both refer to the same native curve.
            base.SetImpl((PellaRel.API.GeomeBase*)impl);
            GeomeCurveImpl_ = impl;
        }

        /// <summary>
        /// 判断曲线是否正确。 是否为空或错误的形状。
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsValidGeomey()
        {
            return NativeMethods.GeomeCurve_IsValidGeomey(GeomeCurveImpl_);
        }

        /// <summary>
        /// 根据一个形状初始化这个几何曲线。
        /// 此形状应为 Edge 或 Wire 且只包含一条边线。
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Initialize(PellaRel.Platform.TopoShape topoShape)
        {
            // Check the returned bool: false means the native side did not accept the shape. A
            // null topoShape throws NullReferenceException at GetImpl.
            return NativeMethods.GeomeCurve_Initialize(GeomeCurveImpl_, topoShape.GetImpl());
        }
        /// <summary>
        /// Hides Object.GetType without the new modifier, so only calls made through a
        /// GeomeCurve-typed reference reach this int-returning version. Calls through object or a
        /// base type get the framework method.
        /// </summary>
        unsafe public int GetType()
        {
            return NativeMethods.GeomeCurve_GetType(GeomeCurveImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Is3DCurve()
        {
            return NativeMethods.GeomeCurve_Is3DCurve(GeomeCurveImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsCurveOnSurface()
        {
            return NativeMethods.GeomeCurve_IsCurveOnSurface(GeomeCurveImpl_);
        }
        unsafe public float Tolerance()
        {
            return NativeMethods.GeomeCurve_Tolerance(GeomeCurveImpl_);
        }
        unsafe public float FirstParameter()
        {
            // The value comes back as float, so it has single precision, and the same holds for
            // LastParameter, Tolerance and Period.
            return NativeMethods.GeomeCurve_FirstParameter(GeomeCurveImpl_);
        }
        unsafe public float LastParameter()
        {
            return NativeMethods.GeomeCurve_LastParameter(GeomeCurveImpl_);
        }
        unsafe public int Continuity()
        {
            // The int is passed through unchanged from the native side, and no mapping to named
            // levels happens here.
            return NativeMethods.GeomeCurve_Continuity(GeomeCurveImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsClosed()
        {
            return NativeMethods.GeomeCurve_IsClosed(GeomeCurveImpl_);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsPeriodic()
        {
            return NativeMethods.GeomeCurve_IsPeriodic(GeomeCurveImpl_);
        }
        unsafe public float Period()
        {
            return NativeMethods.GeomeCurve_Period(GeomeCurveImpl_);
        }

        /// <summary>
        /// On .NET Framework this attribute lets the method handle corrupted-state exceptions,
        /// which are otherwise not delivered to managed handlers.
        /// </summary>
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

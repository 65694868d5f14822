/*
 * Exposes a native 2D curve as a GeomBase subclass. It offers the same type, tolerance, parameter,
 * continuity, closure and periodicity queries as GeomCurve, but without the 3D and on-surface
 * checks. It derives from GeomBase directly rather than from GeomCurve, so a GeomCurve2d cannot be
 * used where a GeomCurve is expected. SetImpl stores one address in the base and as a typed
 * pointer, each query forwards that pointer unchecked, and Dispose leaves release to GeomBase.
 */
namespace PellaRel.Platform
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Security;

    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Text;

    using global::System.Runtime.CompilerServices;
    using global::System.Security.Permissions;
    using cli = global::System;

    public unsafe class GeomCurve2d : GeomBase
    {
        //=======================================================================

        unsafe API.GeomCurve2d* GeomCurve2dImpl_;

        public unsafe GeomCurve2d(API.GeomCurve2d* implObject)
        {
            try
            {
                this.SetImpl(implObject);
            }
            catch
            {
                // If SetImpl throws, the object is disposed through the virtual Dispose before the
                // exception is rethrown.
                this.Dispose(true);
                throw;
            }
        }

        //=======================================================================

        public override bool IsNull()
        {
            return GeomCurve2dImpl_ == null;
        }

        internal unsafe API.GeomCurve2d* GetImpl()
        {
            return GeomCurve2dImpl_;
        }
        internal unsafe void SetImpl(API.GeomCurve2d* impl)
        {
            // Sets the base pointer before the typed one, both from the same address.
            base.SetImpl((PellaRel.API.GeomBase*)(impl));
            GeomCurve2dImpl_ = impl;
        }

        //=======================================================================

        //!< Return the type of the curve.
        public unsafe EnumCurveType GetCurveType()
        {
            // An unknown native value becomes an unnamed EnumCurveType value; no range check is
            // made.
            return (EnumCurveType)(API.ACI_GeomCurve2d_GetCurveType(GeomCurve2dImpl_));
        }

        //!< Return the max error value of the curve.
        public unsafe double Tolerance()
        {
            return API.ACI_GeomCurve2d_Tolerance(GeomCurve2dImpl_);
        }

        //!< Returns the first parameter of the curve.
        public unsafe double FirstParameter()
        {
            return API.ACI_GeomCurve2d_FirstParameter(GeomCurve2dImpl_);
        }

        //!< Returns the last parameter of the curve.
        public unsafe double LastParameter()
        {
            return API.ACI_GeomCurve2d_LastParameter(GeomCurve2dImpl_);
        }

        //!< Returns the highest continuity degree of curve.
        public unsafe int Continuity()
        {
            // Returned as a plain int, not mapped to any enum.
            return API.ACI_GeomCurve2d_Continuity(GeomCurve2dImpl_);
        }

        //!< Returns if the curve is closed.
        public unsafe bool IsClosed()
        {
            return API.ACI_GeomCurve2d_IsClosed(GeomCurve2dImpl_);
        }

        //!< Returns if the curve is periodic.
        public unsafe bool IsPeriodic()
        {
            return API.ACI_GeomCurve2d_IsPeriodic(GeomCurve2dImpl_);
        }

        //!< Returns the period of the curve.
        public unsafe double Period()
        {
            return API.ACI_GeomCurve2d_Period(GeomCurve2dImpl_);
        }

        //=======================================================================

        #region IDisposable members

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try { }
                finally
                {
                    // Kept in finally so a thread abort on .NET Framework cannot interrupt the
                    // base release.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #endregion
    }
}

/*
 * Exposes a native curve as a GeomBase subclass and forwards queries to native API functions:
 * type, dimension, tolerance, parameter range, continuity, closure and periodicity. SetImpl stores
 * one address both in the base class and as a typed curve pointer. Subclasses such as GeomCircle
 * call it again with their own pointer cast to GeomCurve*, so every level refers to the same
 * native object. None of the queries checks for null, so callers should test IsNull first. Dispose
 * hands release to GeomBase.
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

    public unsafe class GeomCurve : GeomBase
    {
        //=======================================================================

        unsafe API.GeomCurve* GeomCurveImpl_;

        public unsafe GeomCurve(API.GeomCurve* implObject)
        {
            try
            {
                this.SetImpl(implObject);
            }
            catch
            {
                // Dispose is virtual, so for a subclass under construction this reaches the
                // subclass override, which calls back down to GeomBase.
                this.Dispose(true);
                throw;
            }
        }

        //=======================================================================

        public override bool IsNull()
        {
            // Tests only the curve pointer; the base pointer is not consulted.
            return GeomCurveImpl_ == null;
        }

        internal unsafe API.GeomCurve* GetImpl()
        {
            return GeomCurveImpl_;
        }
        internal unsafe void SetImpl(API.GeomCurve* impl)
        {
            // Base pointer first, then the typed copy, both from the same address.
            base.SetImpl((PellaRel.API.GeomBase*)(impl));
            GeomCurveImpl_ = impl;
        }

        //=======================================================================

        //!< Return the type of the curve.
        public unsafe EnumCurveType GetCurveType()
        {
            // The native integer is cast straight to EnumCurveType; a value with no matching
            // member is kept as an unnamed enum value rather than rejected.
            return (EnumCurveType)(API.ACI_GeomCurve_GetCurveType(GeomCurveImpl_));
        }

        //!< Returns if it is 3d curve.
        public unsafe bool Is3DCurve()
        {
            return API.ACI_GeomCurve_Is3DCurve(GeomCurveImpl_);
        }

        //!< Returns if the curve is on surface.
        public unsafe bool IsCurveOnSurface()
        {
            return API.ACI_GeomCurve_IsCurveOnSurface(GeomCurveImpl_);
        }

        //!< Return the max error value of the curve.
        public unsafe double Tolerance()
        {
            return API.ACI_GeomCurve_Tolerance(GeomCurveImpl_);
        }

        //!< Returns the first parameter of the curve.
        public unsafe double FirstParameter()
        {
            return API.ACI_GeomCurve_FirstParameter(GeomCurveImpl_);
        }

        //!< Returns the last parameter of the curve.
        public unsafe double LastParameter()
        {
            return API.ACI_GeomCurve_LastParameter(GeomCurveImpl_);
        }

        //!< Returns the highest continuity degree of curve.
        public unsafe int Continuity()
        {
            return API.ACI_GeomCurve_Continuity(GeomCurveImpl_);
        }

        //!< Returns if the curve is closed.
        public unsafe bool IsClosed()
        {
            return API.ACI_GeomCurve_IsClosed(GeomCurveImpl_);
        }

        //!< Returns if the curve is periodic.
        public unsafe bool IsPeriodic()
        {
            return API.ACI_GeomCurve_IsPeriodic(GeomCurveImpl_);
        }

        //!< Returns the period of the curve.
        public unsafe double Period()
        {
            return API.ACI_GeomCurve_Period(GeomCurveImpl_);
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
                    // The release call sits in finally so a thread abort on .NET Framework cannot
                    // skip it.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #endregion
    }
}

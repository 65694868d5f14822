/*
 * Exposes a native B-spline curve as a GeomBase subclass and forwards the degree query to the
 * native API. It keeps a typed pointer beside the base pointer. SetImpl writes both pointers from
 * one value, so the base and derived views stay on the same native object. Dispose leaves all
 * release to the base class.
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

    public unsafe class GeomBSplineCurve : GeomBase
    {
        //=======================================================================

        unsafe API.GeomBSplineCurve* GeomBSplineCurveImpl_;

        public unsafe GeomBSplineCurve(API.GeomBSplineCurve* implObject)
        {
            try
            {
                this.SetImpl(implObject);
            }
            catch
            {
                // If storing the pointer throws, the object is disposed before the exception is
                // rethrown.
                this.Dispose(true);
                throw;
            }
        }

        //=======================================================================

        public override bool IsNull()
        {
            return GeomBSplineCurveImpl_ == null;
        }

        internal unsafe API.GeomBSplineCurve* GetImpl()
        {
            return GeomBSplineCurveImpl_;
        }
        internal unsafe void SetImpl(API.GeomBSplineCurve* impl)
        {
            // The base pointer is set first, from the same address cast to GeomBase*.
            base.SetImpl((PellaRel.API.GeomBase*)(impl));
            GeomBSplineCurveImpl_ = impl;
        }

        //=======================================================================

        //!< Return the degree of segments
        public unsafe int GetDegree()
        {
            return API.ACI_GeomBSplineCurve_GetDegree(GeomBSplineCurveImpl_);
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
                    // An empty try with the call in finally keeps the base release from being cut
                    // short by a thread abort on .NET Framework.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #endregion
    }
}

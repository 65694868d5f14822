/*
 * Exposes a native circle as a GeomCurve subclass with a radius query. The GeomCurve constructor
 * stores the pointer first. This class's SetImpl then passes it through GeomCurve.SetImpl again
 * before keeping its own typed copy, so every level holds the same address. Release is left to the
 * base Dispose.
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

    public unsafe class GeomCircle : GeomCurve
    {
        //=======================================================================

        unsafe API.GeomCircle* GeomCircleImpl_;

        public unsafe GeomCircle(API.GeomCircle* implObject)
            : base((API.GeomCurve*)(implObject))
        {
            try
            {
                this.SetImpl(implObject);
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        //=======================================================================

        public override bool IsNull()
        {
            // Checks only the circle pointer, not the inherited curve or base pointers.
            return GeomCircleImpl_ == null;
        }

        internal unsafe API.GeomCircle* GetImpl()
        {
            return GeomCircleImpl_;
        }
        internal unsafe void SetImpl(API.GeomCircle* impl)
        {
            base.SetImpl((PellaRel.API.GeomCurve*)(impl));
            GeomCircleImpl_ = impl;
        }

        //=======================================================================

        //!< Return the radius of the circle.
        public unsafe double GetRadius()
        {
            // Passes the pointer with no null check, so IsNull should be false before calling.
            return API.ACI_GeomCircle_GetRadius(GeomCircleImpl_);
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

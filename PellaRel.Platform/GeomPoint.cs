/*
 * Exposes a native point as a GeomBase subclass with no queries of its own. It hands null to the
 * base constructor. SetImpl then stores the real pointer in the base and keeps a typed copy.
 * Dispose leaves release to GeomBase.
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

    public unsafe class GeomPoint : GeomBase
    {
        //=======================================================================

        unsafe API.GeomPoint* GeomPointImpl_;

        /// <summary>
        /// base(null) gives the base no pointer; the one passed in is stored only by the SetImpl
        /// call below.
        /// </summary>
        public unsafe GeomPoint(API.GeomPoint* implObject) : base(null)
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
            // Checks only the typed point pointer.
            return GeomPointImpl_ == null;
        }

        internal unsafe API.GeomPoint* GetImpl()
        {
            return GeomPointImpl_;
        }
        internal unsafe void SetImpl(API.GeomPoint* impl)
        {
            base.SetImpl((PellaRel.API.GeomBase*)(impl));
            GeomPointImpl_ = impl;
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
                    // In finally so a thread abort on .NET Framework cannot cut the base release
                    // short.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #endregion
    }
}

/*
 * Exposes a native 2D loops builder as a LoopsBuilder subclass and adds no operations of its own.
 * It passes null to the base constructor. SetImpl then stores the real pointer, cast to
 * LoopsBuilder*, in the base and keeps a typed copy. Dispose leaves release to the base class.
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

    public unsafe class LoopsBuilder2d : LoopsBuilder
    {
        //=======================================================================

        unsafe API.LoopsBuilder2d* LoopsBuilder2dImpl_;

        /// <summary>
        /// The base gets no pointer from its constructor; only the SetImpl call below stores the
        /// one passed in.
        /// </summary>
        public unsafe LoopsBuilder2d(API.LoopsBuilder2d* implObject) : base(null)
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
            // Tests only this class's typed pointer.
            return LoopsBuilder2dImpl_ == null;
        }

        internal unsafe API.LoopsBuilder2d* GetImpl()
        {
            return LoopsBuilder2dImpl_;
        }
        internal unsafe void SetImpl(API.LoopsBuilder2d* impl)
        {
            base.SetImpl((PellaRel.API.LoopsBuilder*)(impl));
            LoopsBuilder2dImpl_ = impl;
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
                    // The finally block keeps a thread abort on .NET Framework from skipping the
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

/*
 * Root wrapper for a native selection-query handle. It owns its release through _Destroy, called
 * from Dispose or from the finalizer, and the derived context classes add their own copies of the
 * same pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class QuerySelectionContext : IDisposable
    {
        /// <summary>
        /// Null wrapper, so this HandleRef does not keep the object alive during native calls. The
        /// derived levels wrap this instead.
        /// </summary>
        private HandleRef QuerySelectionContextImpl_;

        /// <summary>
        /// Internal, so outside the assembly only the public derived constructors reach it, through
        /// base(implObject).
        /// </summary>
        internal QuerySelectionContext(IntPtr implObject)
        {
            QuerySelectionContextImpl_ = new HandleRef(null, implObject);
        }

        /// <summary>
        /// Runs only when Dispose was not called.
        /// </summary>
        ~QuerySelectionContext() 
        {
            _Destroy();
        }
        /// <summary>
        /// Both branches call _Destroy, so disposing and finalizing release the same way.
        /// </summary>
        protected virtual void Dispose(bool deleteIt)
        {
            if (deleteIt)
                _Destroy();
            else
                _Destroy();
        }
        /// <summary>
        /// Dispose(true) is virtual, so it enters the most derived override and climbs back to this
        /// method. SuppressFinalize then stops a second _Destroy.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsNull()
        {
            return ((IntPtr)QuerySelectionContextImpl_ == IntPtr.Zero);
        }
        /// <summary>
        /// Calls the virtual IsNull, so a derived level's own field decides the answer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        internal IntPtr GetImpl()
        {
            return QuerySelectionContextImpl_.Handle;
        }
        internal void SetImpl(IntPtr impl)
        {
            QuerySelectionContextImpl_ = new HandleRef(null, impl);
        }
    };
}

/*
 * Wraps a native pick helper so .NET callers can set pick flags and test a screen point for a hit.
 * The constructor stores a native pointer, and every call passes that pointer to a Module1 native
 * entry. IsNull, IsValid and disposal all read the same field. Dispose and the finalizer both end
 * in _Destroy, so the native object is released on either path.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PellaRel.Foundation;

namespace PellaRel.Platform
{
    public partial class PickHelper : IDisposable
    {
        /// <summary>
        /// Native object held by this wrapper; it may be null, which IsNull reports.
        /// </summary>
        unsafe PellaRel.API.PickHelper* PickHelperImpl_;

        /// <summary>
        /// Constructor of PickHelper: only used to wrap C++ object
        /// </summary>
        internal unsafe PickHelper(PellaRel.API.PickHelper* implObject)
        {
            this.PickHelperImpl_ = implObject;
        }
        private void __DestroyImpl__() { this._Destroy(); }
        
        private void __ReleaseImpl__() { this._Destroy(); }

        /// <summary>
        /// Whether its impl_object object is null.
        /// </summary>
        /// <returns></returns>
        public virtual unsafe bool IsNull()
        {
            return PickHelperImpl_ == null;
        }
        public bool IsValid()
        {
            // Returns the negation of IsNull, which is virtual, so an override of IsNull also
            // changes this result.
            return !IsNull();
        }

        /// <summary>
        /// Get wrapped C++ object internal.
        /// </summary>
        /// <returns></returns>
        internal unsafe PellaRel.API.PickHelper* GetImpl() { return PickHelperImpl_; }
        /// <summary>
        /// Set wrapped C++ object interal.
        /// </summary>
        /// <returns></returns>
        internal unsafe void SetImpl(PellaRel.API.PickHelper* impl) { this.PickHelperImpl_ = impl; }
        /// <summary>
        /// Sets the picking flags.
        /// </summary>
        public unsafe void SetPickFlags(Int32 nFlags)
        {
            // nFlags goes through unchanged with the stored pointer; no check is made here on the
            // flag value or on a null pointer.
            Module1.PickHelper_SetPickFlags(PickHelperImpl_, nFlags);            
        }
        /// <summary>
        /// Picks the object under mouse point and return true if success.
        /// </summary>
        public unsafe bool Pick(Int32 cx, Int32 cy)
        {
            // The bool from the native call is returned as it comes back.
            return Module1.PickHelper_Pick(PickHelperImpl_, cx, cy);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches reach _Destroy: directly when disposing, and through __ReleaseImpl__
            // when called from the finalizer.
            if (disposing)
                _Destroy();
            else
                __ReleaseImpl__();
        }
        /// <summary>
        /// Causes the object to perform any cleanup operations before it is reclaimed by the garbage collector.
        /// </summary>
        ~PickHelper()
        {
            Dispose(false);
        }
        /// <summary>
        /// Releases all resources associated with the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Runs after Dispose(true) so the finalizer does not call Dispose(false) again; if
            // Dispose(true) throws, this line is skipped and the finalizer still runs later.
            GC.SuppressFinalize(this);
        }
    }
}

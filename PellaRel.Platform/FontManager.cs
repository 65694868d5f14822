/*
 * Holds a pointer to a native font manager and manages its lifetime from .NET. The wrapper exposes
 * no operations of its own beyond the null check and the internal get and set of the pointer.
 * Other code in this assembly reaches the native object through GetImpl. Dispose and the finalizer
 * both route to _Destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PellaRel.Foundation;

namespace PellaRel.Platform
{
    public partial class FontManager : IDisposable
    {
        /// <summary>
        /// Native object this wrapper releases on dispose; it stays null if a null pointer was
        /// wrapped.
        /// </summary>
        unsafe PellaRel.API.FontManager* FontManagerImpl_;

        /// <summary>
        /// Constructor of FontManager: only used to wrap C++ object
        /// </summary>
        internal unsafe FontManager(PellaRel.API.FontManager* implObject)
        {
            this.FontManagerImpl_ = implObject;
        }
        private void __DestroyImpl__() { this._Destroy(); }
        
        private void __ReleaseImpl__() { this._Destroy(); }

        /// <summary>
        /// Whether its impl_object object is null.
        /// </summary>
        /// <returns></returns>
        public virtual unsafe bool IsNull()
        {
            return FontManagerImpl_ == null;
        }
        public bool IsValid()
        {
            // Returns the negation of IsNull; an override of the virtual IsNull also changes this
            // result.
            return !IsNull();
        }

        /// <summary>
        /// Get wrapped C++ object internal.
        /// </summary>
        /// <returns></returns>
        internal unsafe PellaRel.API.FontManager* GetImpl() { return FontManagerImpl_; }
        /// <summary>
        /// Set wrapped C++ object interal.
        /// </summary>
        /// <returns></returns>
        internal unsafe void SetImpl(PellaRel.API.FontManager* impl) { this.FontManagerImpl_ = impl; }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing, calls _Destroy directly; from the finalizer, it goes through
            // __ReleaseImpl__, which makes the same call.
            if (disposing)
                _Destroy();
            else
                __ReleaseImpl__();
        }
        /// <summary>
        /// Causes the object to perform any cleanup operations before it is reclaimed by the garbage collector.
        /// </summary>
        ~FontManager()
        {
            Dispose(false);
        }
        /// <summary>
        /// Releases all resources associated with the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from calling Dispose(false) after an explicit Dispose has
            // already released the object.
            GC.SuppressFinalize(this);
        }
    }
}

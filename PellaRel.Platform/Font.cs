/*
 * Wraps a native font so .NET code can read and write its character width and height as Int32
 * values. Each getter and setter passes the stored pointer straight to its own Module1 native
 * entry, with no caching on the managed side. A value set here is therefore read back only through
 * the native object. Disposal and finalization both reach _Destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PellaRel.Foundation;

namespace PellaRel.Platform
{
    public partial class Font : IDisposable
    {
        /// <summary>
        /// Pointer shared by all four size accessors and by disposal; null means IsNull returns
        /// true.
        /// </summary>
        unsafe PellaRel.API.Font* FontImpl_;

        /// <summary>
        /// Constructor of Font: only used to wrap C++ object
        /// </summary>
        internal unsafe Font(PellaRel.API.Font* implObject)
        {
            // Internal, so only this assembly can wrap a pointer; a null pointer is stored as
            // given.
            this.FontImpl_ = implObject;
        }
        private void __DestroyImpl__() { this._Destroy(); }
        
        private void __ReleaseImpl__() { this._Destroy(); }

        /// <summary>
        /// Whether its impl_object object is null.
        /// </summary>
        /// <returns></returns>
        public virtual unsafe bool IsNull()
        {
            return FontImpl_ == null;
        }
        public bool IsValid()
        {
            // Returns the negation of the virtual IsNull.
            return !IsNull();
        }

        /// <summary>
        /// Get wrapped C++ object internal.
        /// </summary>
        /// <returns></returns>
        internal unsafe PellaRel.API.Font* GetImpl() { return FontImpl_; }
        /// <summary>
        /// Set wrapped C++ object interal.
        /// </summary>
        /// <returns></returns>
        internal unsafe void SetImpl(PellaRel.API.Font* impl) { this.FontImpl_ = impl; }
        /// <summary>
        /// Returns the native value unchanged; the name is spelled as it stands, and callers must
        /// use that spelling.
        /// </summary>
        public unsafe Int32 GetCharWdith()
        {
            return Module1.Font_GetCharWidth(FontImpl_);
        }
        public unsafe void SetCharWdith(Int32 val)
        {
            // The width goes straight to the native object; no range check is made here.
            Module1.Font_SetCharWidth(FontImpl_, val);
        }
        public unsafe Int32 GetCharHeight()
        {
            // Read fresh from the native object on each call, with no managed copy.
            return Module1.Font_GetCharHeight(FontImpl_);
        }
        public unsafe void SetCharHeight(Int32 val)
        {
            Module1.Font_SetCharHeight(FontImpl_, val);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                _Destroy();
            else
                __ReleaseImpl__();
        }
        /// <summary>
        /// Causes the object to perform any cleanup operations before it is reclaimed by the garbage collector.
        /// </summary>
        ~Font()
        {
            Dispose(false);
        }
        /// <summary>
        /// Releases all resources associated with the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Runs only after Dispose(true) returns normally, which stops a second release from
            // the finalizer.
            GC.SuppressFinalize(this);
        }
    }
}

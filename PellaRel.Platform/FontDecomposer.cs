/*
 * Reads four float measurements from a native font decomposer: width, height, and the horizontal
 * and vertical advance. Each getter calls its own Module1 native entry with the stored pointer and
 * returns the float unchanged. Nothing is cached, so two calls can return different values if the
 * native object changes between them. The wrapper releases the native object through _Destroy on
 * both dispose and finalize.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PellaRel.Foundation;

namespace PellaRel.Platform
{
    public partial class FontDecomposer : IDisposable
    {
        /// <summary>
        /// Pointer read by every getter, by IsNull and by disposal.
        /// </summary>
        unsafe PellaRel.API.FontDecomposer* FontDecomposerImpl_;

        /// <summary>
        /// Constructor of FontDecomposer: only used to wrap C++ object
        /// </summary>
        internal unsafe FontDecomposer(PellaRel.API.FontDecomposer* implObject)
        {
            // Internal constructor that takes the native pointer as given, null included.
            this.FontDecomposerImpl_ = implObject;
        }
        private void __DestroyImpl__() { this._Destroy(); }
        
        private void __ReleaseImpl__() { this._Destroy(); }

        /// <summary>
        /// Whether its impl_object object is null.
        /// </summary>
        /// <returns></returns>
        public virtual unsafe bool IsNull()
        {
            return FontDecomposerImpl_ == null;
        }
        public bool IsValid()
        {
            // The negation of IsNull, so it is true exactly when a pointer is stored, unless
            // IsNull is overridden.
            return !IsNull();
        }

        /// <summary>
        /// Get wrapped C++ object internal.
        /// </summary>
        /// <returns></returns>
        internal unsafe PellaRel.API.FontDecomposer* GetImpl() { return FontDecomposerImpl_; }
        /// <summary>
        /// Set wrapped C++ object interal.
        /// </summary>
        /// <returns></returns>
        internal unsafe void SetImpl(PellaRel.API.FontDecomposer* impl) { this.FontDecomposerImpl_ = impl; }
        public unsafe float GetWidth()
        {
            // The float comes from the native call without conversion or rounding.
            return Module1.FontDecomposer_GetWidth(FontDecomposerImpl_);
        }
        public unsafe float GetHeight()
        {
            return Module1.FontDecomposer_GetHeight(FontDecomposerImpl_);
        }
        public unsafe float GetHorizontalAdvance()
        {
            // The advance is returned separately from GetWidth; this code does not derive one from
            // the other.
            return Module1.FontDecomposer_GetHorizontalAdvance(FontDecomposerImpl_);
        }
        public unsafe float GetVerticalAdvance()
        {
            // Returns the native value as a float, in whatever units the native object reports.
            return Module1.FontDecomposer_GetVerticalAdvance(FontDecomposerImpl_);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either branch reaches _Destroy; the false branch, used by the finalizer, goes
            // through __ReleaseImpl__.
            if (disposing)
                _Destroy();
            else
                __ReleaseImpl__();
        }
        /// <summary>
        /// Causes the object to perform any cleanup operations before it is reclaimed by the garbage collector.
        /// </summary>
        ~FontDecomposer()
        {
            Dispose(false);
        }
        /// <summary>
        /// Releases all resources associated with the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Skipped if Dispose(true) throws, so the finalizer then still runs Dispose(false).
            GC.SuppressFinalize(this);
        }
    }
}

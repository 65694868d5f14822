/*
 * Wraps a native scene writer pointer and manages when it is released. The class exposes only the
 * null test, the internal pointer accessors and disposal; other code in this assembly works with
 * the native writer through GetImpl. Dispose and the finalizer both reach _Destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PellaRel.Foundation;

namespace PellaRel.Platform
{
    public partial class SceneWriter : IDisposable
    {
        /// <summary>
        /// Pointer released on dispose or finalize; null makes IsNull return true.
        /// </summary>
        unsafe PellaRel.API.SceneWriter* SceneWriterImpl_;

        /// <summary>
        /// Constructor of SceneWriter: only used to wrap C++ object
        /// </summary>
        internal unsafe SceneWriter(PellaRel.API.SceneWriter* implObject)
        {
            // Internal only; it stores the pointer as given, null included.
            this.SceneWriterImpl_ = implObject;
        }
        private void __DestroyImpl__() { this._Destroy(); }
        
        private void __ReleaseImpl__() { this._Destroy(); }

        /// <summary>
        /// Whether its impl_object object is null.
        /// </summary>
        /// <returns></returns>
        public virtual unsafe bool IsNull()
        {
            return SceneWriterImpl_ == null;
        }
        public bool IsValid()
        {
            // Returns the negation of IsNull, which is virtual.
            return !IsNull();
        }

        /// <summary>
        /// Get wrapped C++ object internal.
        /// </summary>
        /// <returns></returns>
        internal unsafe PellaRel.API.SceneWriter* GetImpl() { return SceneWriterImpl_; }
        /// <summary>
        /// Set wrapped C++ object interal.
        /// </summary>
        /// <returns></returns>
        internal unsafe void SetImpl(PellaRel.API.SceneWriter* impl) { this.SceneWriterImpl_ = impl; }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // From Dispose() this calls _Destroy directly; from the finalizer it goes through
            // __ReleaseImpl__.
            if (disposing)
                _Destroy();
            else
                __ReleaseImpl__();
        }
        /// <summary>
        /// Causes the object to perform any cleanup operations before it is reclaimed by the garbage collector.
        /// </summary>
        ~SceneWriter()
        {
            Dispose(false);
        }
        /// <summary>
        /// Releases all resources associated with the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from calling Dispose(false) after a completed explicit dispose.
            GC.SuppressFinalize(this);
        }
    }
}

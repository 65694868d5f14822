/*
 * Wraps a native scene writer settings object for .NET code and manages its release. The wrapper
 * adds no setting accessors; it stores the pointer, reports whether one is set, and passes it out
 * through GetImpl to other code in the assembly. Explicit Dispose and the finalizer both call
 * _Destroy, directly or through __ReleaseImpl__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PellaRel.Foundation;

namespace PellaRel.Platform
{
    public partial class SceneWriterSettings : IDisposable
    {
        /// <summary>
        /// Native settings object owned here; it may be null.
        /// </summary>
        unsafe PellaRel.API.SceneWriterSettings* SceneWriterSettingsImpl_;

        /// <summary>
        /// Constructor of SceneWriterSettings: only used to wrap C++ object
        /// </summary>
        internal unsafe SceneWriterSettings(PellaRel.API.SceneWriterSettings* implObject)
        {
            // Wraps an existing native pointer without copying or checking it.
            this.SceneWriterSettingsImpl_ = implObject;
        }
        private void __DestroyImpl__() { this._Destroy(); }
        
        private void __ReleaseImpl__() { this._Destroy(); }

        /// <summary>
        /// Whether its impl_object object is null.
        /// </summary>
        /// <returns></returns>
        public virtual unsafe bool IsNull()
        {
            return SceneWriterSettingsImpl_ == null;
        }
        public bool IsValid()
        {
            // True exactly when IsNull is false, including any override of IsNull.
            return !IsNull();
        }

        /// <summary>
        /// Get wrapped C++ object internal.
        /// </summary>
        /// <returns></returns>
        internal unsafe PellaRel.API.SceneWriterSettings* GetImpl() { return SceneWriterSettingsImpl_; }
        /// <summary>
        /// Set wrapped C++ object interal.
        /// </summary>
        /// <returns></returns>
        internal unsafe void SetImpl(PellaRel.API.SceneWriterSettings* impl) { this.SceneWriterSettingsImpl_ = impl; }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths release through _Destroy; disposing only changes whether the call goes
            // through __ReleaseImpl__.
            if (disposing)
                _Destroy();
            else
                __ReleaseImpl__();
        }
        /// <summary>
        /// Causes the object to perform any cleanup operations before it is reclaimed by the garbage collector.
        /// </summary>
        ~SceneWriterSettings()
        {
            // Runs only if Dispose() did not complete, because a completed Dispose() suppresses
            // finalization.
            Dispose(false);
        }
        /// <summary>
        /// Releases all resources associated with the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Called after the release, so a throwing Dispose(true) leaves the finalizer
            // registered.
            GC.SuppressFinalize(this);
        }
    }
}

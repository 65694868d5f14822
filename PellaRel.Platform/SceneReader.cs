/*
 * Holds a native scene reader pointer and ties its lifetime to this .NET object. No reading
 * operations are exposed here; other code in the assembly reaches the native object through
 * GetImpl and SetImpl. Dispose and the finalizer both end in _Destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PellaRel.Foundation;

namespace PellaRel.Platform
{
    public partial class SceneReader : IDisposable
    {
        /// <summary>
        /// Pointer owned by this wrapper; null makes IsNull true and IsValid false.
        /// </summary>
        unsafe PellaRel.API.SceneReader* SceneReaderImpl_;

        /// <summary>
        /// Constructor of SceneReader: only used to wrap C++ object
        /// </summary>
        internal unsafe SceneReader(PellaRel.API.SceneReader* implObject)
        {
            // Stores the pointer unchecked; only code in this assembly can call it.
            this.SceneReaderImpl_ = implObject;
        }
        private void __DestroyImpl__() { this._Destroy(); }
        
        private void __ReleaseImpl__() { this._Destroy(); }

        /// <summary>
        /// Whether its impl_object object is null.
        /// </summary>
        /// <returns></returns>
        public virtual unsafe bool IsNull()
        {
            return SceneReaderImpl_ == null;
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
        internal unsafe PellaRel.API.SceneReader* GetImpl() { return SceneReaderImpl_; }
        /// <summary>
        /// Set wrapped C++ object interal.
        /// </summary>
        /// <returns></returns>
        internal unsafe void SetImpl(PellaRel.API.SceneReader* impl) { this.SceneReaderImpl_ = impl; }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finalizer passes false and still reaches _Destroy, through __ReleaseImpl__.
            if (disposing)
                _Destroy();
            else
                __ReleaseImpl__();
        }
        /// <summary>
        /// Causes the object to perform any cleanup operations before it is reclaimed by the garbage collector.
        /// </summary>
        ~SceneReader()
        {
            Dispose(false);
        }
        /// <summary>
        /// Releases all resources associated with the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization after an explicit dispose, so the native object is not
            // released twice by this wrapper.
            GC.SuppressFinalize(this);
        }
    }
}

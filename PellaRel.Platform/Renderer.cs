/*
 * Four classes each keep one raw pointer to a native object of the matching API type, received
 * through an internal constructor and replaceable through SetImpl. Their public methods pass that
 * pointer unchanged, with their arguments, to native System_* entry points and return what comes
 * back. IsNull and IsValid only test the stored pointer. Every class disposes the same way:
 * Dispose() runs Dispose(true) and suppresses finalization, and both branches of Dispose(bool) end
 * in _Destroy, either directly or through destructorForce.
 */
namespace PellaRel.Platform {
    public partial class SceneNodeCast : System.IDisposable {
        /// <summary>
        /// The native object every call in this class forwards to. A null value means the wrapper
        /// holds nothing, which IsNull reports.
        /// </summary>
        private unsafe PellaRel.API.SceneNodeCast* SceneNodeCastImpl_;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can wrap a native pointer.
        /// The pointer is stored exactly as given, with no null check.
        /// </summary>
        internal unsafe SceneNodeCast(PellaRel.API.SceneNodeCast* implObject) {
            this.SceneNodeCastImpl_ = implObject;
        }

        /// <summary>
        /// destructor and destructorForce make the same single call to _Destroy, so choosing
        /// between them changes nothing.
        /// </summary>
        private void destructor() {
            this._Destroy();
        }

        private void destructorForce() {
            this._Destroy();
        }

        /// <summary>
        /// UnmanagedType.U1 marshals the result as a one-byte bool instead of the default four-byte
        /// Win32 BOOL.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool IsNull() {
            return this.SceneNodeCastImpl_ == null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsValid() {
            return !this.IsNull();
        }

        /// <summary>
        /// Returns the pointer itself, not a copy of the native object, so any change made through
        /// it affects this wrapper's object.
        /// </summary>
        internal unsafe PellaRel.API.SceneNodeCast* GetImpl() {
            return this.SceneNodeCastImpl_;
        }

        /// <summary>
        /// Only overwrites the field. Nothing is released here, so whoever calls it stays
        /// responsible for the object previously held.
        /// </summary>
        internal unsafe void SetImpl(PellaRel.API.SceneNodeCast* impl) {
            this.SceneNodeCastImpl_ = impl;
        }

        /// <summary>
        /// When disposing is true, _Destroy is called directly. When it is false, the call goes
        /// through destructorForce, which makes the same _Destroy call, so both flags lead to
        /// identical work.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
this._Destroy();
            } else {
this.destructorForce();
            }
        }

        /// <summary>
        /// Dispose(true) runs first, then GC.SuppressFinalize tells the runtime not to finalize
        /// this instance.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }


    public partial class Renderer : System.IDisposable {
        private unsafe PellaRel.API.Renderer* RendererImpl_;

        internal unsafe Renderer(PellaRel.API.Renderer* implObject) {
            this.RendererImpl_ = implObject;
        }

        private void destructor() {
            this._Destroy();
        }

        private void destructorForce() {
            this._Destroy();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool IsNull() {
            return this.RendererImpl_ == null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsValid() {
            return !this.IsNull();
        }

        internal unsafe PellaRel.API.Renderer* GetImpl() {
            return this.RendererImpl_;
        }

        internal unsafe void SetImpl(PellaRel.API.Renderer* impl) {
            this.RendererImpl_ = impl;
        }

        /// <summary>
        /// The native int is cast straight to EnumStandardView. A C# enum cast does not check its
        /// value, so a number with no matching member still comes back as that raw value.
        /// </summary>
        public unsafe EnumStandardView GetViewType() {
            return (EnumStandardView)System_Renderer_GetViewType(this.RendererImpl_);
        }

        /// <summary>
        /// Only the native destroy call is made. RendererImpl_ keeps its old value, so IsNull still
        /// returns false after this call.
        /// </summary>
        public unsafe void Destroy() {
            System_Renderer_Destroy(this.RendererImpl_);
        }

        /// <summary>
        /// The native int result is returned unchanged, and this layer gives it no meaning. The
        /// pointer is not checked for null here or in the other forwarding methods, so IsValid can
        /// be tested first.
        /// </summary>
        public unsafe int Redraw() {
            return System_Renderer_Redraw(this.RendererImpl_);
        }

        public unsafe void RequestDraw(int nHint) {
            System_Renderer_RequestDraw(this.RendererImpl_, nHint);
        }

        /// <summary>
        /// The four ints are passed in the same order, unchanged. For example, Resize(0, 0, 800,
        /// 600) hands 0, 0, 800 and 600 to the native call.
        /// </summary>
        public unsafe void Resize(int x, int y, int cx, int cy) {
            System_Renderer_Resize(this.RendererImpl_, x, y, cx, cy);
        }

        public unsafe void SetDisplayMode(int nMode) {
            System_Renderer_SetDisplayMode(this.RendererImpl_, nMode);
        }

        public unsafe int GetDisplayMode() {
            return System_Renderer_GetDisplayMode(this.RendererImpl_);
        }

        public unsafe void SetPickMode(int nMode) {
            System_Renderer_SetPickMode(this.RendererImpl_, nMode);
        }

        public unsafe int GetPickMode() {
            return System_Renderer_GetPickMode(this.RendererImpl_);
        }

        public unsafe int Highlight(int cx, int cy) {
            return System_Renderer_Highlight(this.RendererImpl_, cx, cy);
        }

        public unsafe void ClearHighlight() {
            System_Renderer_ClearHighlight(this.RendererImpl_);
        }

        /// <summary>
        /// clearOld is marshalled as a one-byte bool. The int result comes straight from the native
        /// call.
        /// </summary>
        public unsafe int Select([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool clearOld) {
            return System_Renderer_Select(this.RendererImpl_, clearOld);
        }

        public unsafe void ClearSelection() {
            System_Renderer_ClearSelection(this.RendererImpl_);
        }

        public unsafe int GetSnapFlags() {
            return System_Renderer_GetSnapFlags(this.RendererImpl_);
        }

        /// <summary>
        /// val is passed through without being checked or masked, so every bit set by the caller
        /// reaches the native side.
        /// </summary>
        public unsafe void SetSnapFlags(int val) {
            System_Renderer_SetSnapFlags(this.RendererImpl_, val);
        }

        /// <summary>
        /// bShow is marshalled as a one-byte bool, as are the other bool parameters in this file.
        /// </summary>
        public unsafe void ShowWorkingGrid([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bShow) {
            System_Renderer_ShowWorkingGrid(this.RendererImpl_, bShow);
        }

        /// <summary>
        /// Follows the same disposal path as SceneNodeCast: both values of disposing end in
        /// _Destroy.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
this._Destroy();
            } else {
this.destructorForce();
            }
        }

        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }


    public partial class CameraOperator : System.IDisposable {
        private unsafe PellaRel.API.CameraOperator* CameraOperatorImpl_;

        internal unsafe CameraOperator(PellaRel.API.CameraOperator* implObject) {
            this.CameraOperatorImpl_ = implObject;
        }

        private void destructor() {
            this._Destroy();
        }

        private void destructorForce() {
            this._Destroy();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool IsNull() {
            return this.CameraOperatorImpl_ == null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsValid() {
            return !this.IsNull();
        }

        internal unsafe PellaRel.API.CameraOperator* GetImpl() {
            return this.CameraOperatorImpl_;
        }

        internal unsafe void SetImpl(PellaRel.API.CameraOperator* impl) {
            this.CameraOperatorImpl_ = impl;
        }

        /// <summary>
        /// cx and cy are forwarded as given, with no scaling or clamping applied in this layer.
        /// </summary>
        public unsafe void Rotation(int cx, int cy) {
            System_CameraOperator_Rotation(this.CameraOperatorImpl_, cx, cy);
        }

        public unsafe void Pan(int cx, int cy) {
            System_CameraOperator_Pan(this.CameraOperatorImpl_, cx, cy);
        }

        /// <summary>
        /// delta is forwarded as given, so its sign and size are handled entirely on the native
        /// side.
        /// </summary>
        public unsafe void Zoom(int delta) {
            System_CameraOperator_Zoom(this.CameraOperatorImpl_, delta);
        }

        public unsafe float GetZoomFactor() {
            
    // The native float is returned unchanged.
            return System_CameraOperator_GetZoomFactor(this.CameraOperatorImpl_);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
this._Destroy();
            } else {
this.destructorForce();
            }
        }

        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }


    public partial class SceneNodeIterator : System.IDisposable {
        private unsafe PellaRel.API.SceneNodeIterator* SceneNodeIteratorImpl_;

        internal unsafe SceneNodeIterator(PellaRel.API.SceneNodeIterator* implObject) {
            this.SceneNodeIteratorImpl_ = implObject;
        }

        private void destructor() {
            this._Destroy();
        }

        private void destructorForce() {
            this._Destroy();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool IsNull() {
            return this.SceneNodeIteratorImpl_ == null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsValid() {
            return !this.IsNull();
        }

        internal unsafe PellaRel.API.SceneNodeIterator* GetImpl() {
            return this.SceneNodeIteratorImpl_;
        }

        internal unsafe void SetImpl(PellaRel.API.SceneNodeIterator* impl) {
            this.SceneNodeIteratorImpl_ = impl;
        }

        /// <summary>
        /// The native bool comes back as a single byte, so the managed result matches the native
        /// one.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool More() {
            return System_SceneNodeIterator_More(this.SceneNodeIteratorImpl_);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
this._Destroy();
            } else {
this.destructorForce();
            }
        }

        /// <summary>
        /// Calling Dispose more than once runs _Destroy each time, because this layer keeps no flag
        /// to record that disposal has already happened.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

}

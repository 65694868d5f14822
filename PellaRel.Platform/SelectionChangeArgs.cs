/*
 * Carries a selection-change notice from the native engine to managed code. The two queries read
 * flags from the native arguments object through NativeMethods, and the wrapper holds no copy of
 * them. Each call goes back to the native object, so results follow its current state, and the
 * wrapper must not be disposed before they are read.
 */
namespace PellaRel.Platform;

public partial class SelectionChangeArgs : System.IDisposable {
    private unsafe PellaRel.API.SelectionChangeArgs* SelectionChangeArgsImpl_;
    internal unsafe SelectionChangeArgs(PellaRel.API.SelectionChangeArgs* implObject) {
        SelectionChangeArgsImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return SelectionChangeArgsImpl_ == null;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    internal unsafe PellaRel.API.SelectionChangeArgs* GetImpl() {
        return SelectionChangeArgsImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.SelectionChangeArgs* impl) {
        SelectionChangeArgsImpl_ = impl;
    }
    /// <summary>
    /// Returns the native answer marshalled as a one-byte bool; the pointer is not checked for null
    /// first.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool IsHighlightMode() {
        return NativeMethods.SelectionChangeArgs_IsHighlightMode(SelectionChangeArgsImpl_);
    }
    /// <summary>
    /// Same forwarding as IsHighlightMode, with the pointer passed as stored.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasInput() {
        return NativeMethods.SelectionChangeArgs_HasInput(SelectionChangeArgsImpl_);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing)
        {
            _Destroy();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

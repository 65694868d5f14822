/*
 * Holds a native MeasureTools pointer behind a managed object that can only check the pointer, get
 * or set it internally, and dispose it. Both dispose paths end in _Destroy. The pointer is only
 * ever read or written here, never dereferenced.
 */
namespace PellaRel.Platform;

public partial class MeasureTools : System.IDisposable {
    /// <summary>
    /// Null means no native object is attached. IsNull and IsValid read only this field.
    /// </summary>
    private unsafe PellaRel.API.MeasureTools* MeasureToolsImpl_;
    internal unsafe MeasureTools(PellaRel.API.MeasureTools* implObject) {
        MeasureToolsImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return MeasureToolsImpl_ == null;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    internal unsafe PellaRel.API.MeasureTools* GetImpl() {
        return MeasureToolsImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.MeasureTools* impl) {
        MeasureToolsImpl_ = impl;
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
        // Skips finalization after an explicit dispose, so the finalizer path does not reach
        // _Destroy again.
        System.GC.SuppressFinalize(this);
    }
}

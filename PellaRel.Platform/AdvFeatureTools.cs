/*
 * Gives managed code a disposable handle to a native AdvFeatureTools object. The pointer is set by
 * the internal constructor or SetImpl, tested by IsNull and IsValid, and handed to _Destroy on
 * disposal by either path.
 */
namespace PellaRel.Platform;

public partial class AdvFeatureTools : System.IDisposable {
    private unsafe PellaRel.API.AdvFeatureTools* AdvFeatureToolsImpl_;
    internal unsafe AdvFeatureTools(PellaRel.API.AdvFeatureTools* implObject) {
        AdvFeatureToolsImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    /// <summary>
    /// The bool result is marshalled as a single byte. The method is virtual so a subclass can test
    /// its own pointer instead.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return AdvFeatureToolsImpl_ == null;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    /// <summary>
    /// Internal so that only this assembly can reach the raw pointer, for example to pass it into
    /// other native calls, as View.SetDocument does with Document.GetImpl.
    /// </summary>
    internal unsafe PellaRel.API.AdvFeatureTools* GetImpl() {
        return AdvFeatureToolsImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.AdvFeatureTools* impl) {
        AdvFeatureToolsImpl_ = impl;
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

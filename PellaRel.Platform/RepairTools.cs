/*
 * Wraps a native RepairTools pointer and offers only lifetime handling: a null test, its negation,
 * internal pointer access and disposal through _Destroy.
 */
namespace PellaRel.Platform;

public partial class RepairTools : System.IDisposable {
    /// <summary>
    /// Set only by the internal constructor or SetImpl, so instances come from inside this
    /// assembly.
    /// </summary>
    private unsafe PellaRel.API.RepairTools* RepairToolsImpl_;
    internal unsafe RepairTools(PellaRel.API.RepairTools* implObject) {
        RepairToolsImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return RepairToolsImpl_ == null;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    internal unsafe PellaRel.API.RepairTools* GetImpl() {
        return RepairToolsImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.RepairTools* impl) {
        RepairToolsImpl_ = impl;
    }
    /// <summary>
    /// Both branches end in _Destroy, either directly or through ReleaseOnFinalize, so the
    /// disposing flag changes only the route taken.
    /// </summary>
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

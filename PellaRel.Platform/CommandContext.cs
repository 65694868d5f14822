/*
 * Wraps a native CommandContext pointer. Its one operation, WaitForEventLoop, passes a loop id to
 * the native side and returns the native bool result. The rest is the shared lifetime pattern of
 * null checks, internal pointer access and disposal that ends in _Destroy.
 */
namespace PellaRel.Platform;

public partial class CommandContext : System.IDisposable {
    private unsafe PellaRel.API.CommandContext* CommandContextImpl_;
    internal unsafe CommandContext(PellaRel.API.CommandContext* implObject) {
        CommandContextImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return CommandContextImpl_ == null;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    internal unsafe PellaRel.API.CommandContext* GetImpl() {
        return CommandContextImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.CommandContext* impl) {
        CommandContextImpl_ = impl;
    }
    /// <summary>
    /// loopId is forwarded unchanged with the stored pointer, which is not checked for null first.
    /// The native bool comes back as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool WaitForEventLoop(int loopId) {
        return NativeMethods.CommandContext_WaitForEventLoop(CommandContextImpl_, loopId);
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
    /// <summary>
    /// Explicit disposal; suppressing finalization keeps _Destroy from being reached again through
    /// Dispose(false).
    /// </summary>
    public void Dispose() {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

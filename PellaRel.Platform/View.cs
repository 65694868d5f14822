/*
 * Wraps a native View pointer and lets managed code attach a Document to it by passing that
 * document's own native pointer across. Lifetime follows the shared pattern of null checks,
 * internal pointer access and disposal through _Destroy.
 */
namespace PellaRel.Platform;

public partial class View : System.IDisposable {
    private unsafe PellaRel.API.View* ViewImpl_;
    internal unsafe View(PellaRel.API.View* implObject) {
        ViewImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return ViewImpl_ == null;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    internal unsafe PellaRel.API.View* GetImpl() {
        return ViewImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.View* impl) {
        ViewImpl_ = impl;
    }
    /// <summary>
    /// pDoc.GetImpl() is evaluated in managed code first, so a null pDoc throws
    /// NullReferenceException before any native call. A Document whose pointer is null is passed
    /// through as null.
    /// </summary>
    public unsafe void SetDocument(Document pDoc) {
        NativeMethods.View_SetDocument(ViewImpl_, pDoc.GetImpl());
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

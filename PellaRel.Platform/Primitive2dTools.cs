/*
 * Wraps a native Primitive2dTools pointer with null checks, internal pointer access and
 * IDisposable, and forwards no operations of its own. Dispose(true) calls _Destroy directly and
 * Dispose(false) reaches it through ReleaseOnFinalize, so both paths end the same way.
 */
namespace PellaRel.Platform;

public partial class Primitive2dTools : System.IDisposable {
    private unsafe PellaRel.API.Primitive2dTools* Primitive2dToolsImpl_;
    internal unsafe Primitive2dTools(PellaRel.API.Primitive2dTools* implObject) {
        Primitive2dToolsImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    /// <summary>
    /// True exactly when the stored pointer is null; IsValid is its negation.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return (!(Primitive2dToolsImpl_ != null));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    internal unsafe PellaRel.API.Primitive2dTools* GetImpl() {
        return Primitive2dToolsImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.Primitive2dTools* impl) {
        // Overwrites the field only; any pointer held before is not destroyed here.
        Primitive2dToolsImpl_ = impl;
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

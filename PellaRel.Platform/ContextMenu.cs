/*
 * Wraps a native context-menu pointer for managed callers. The internal constructor or SetImpl
 * stores the pointer, IsNull and IsValid test it, and GetImpl hands it back to other wrappers.
 * Both Dispose paths end in _Destroy: explicit disposal calls it directly, and finalization
 * reaches it through __MarkFinalized.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{using API = global::PellaRel.API;

public partial class ContextMenu : IDisposable
{
    private unsafe API.ContextMenu* ContextMenuImpl_;

    internal unsafe ContextMenu(API.ContextMenu* implObject)
    {
        this.ContextMenuImpl_ = implObject;
    }

    private void __MarkDispose()
    {
        this._Destroy();
    }

    private void __MarkFinalized()
    {
        this._Destroy();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool IsNull()
    {
        return this.ContextMenuImpl_ == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsValid()
    {
        return !this.IsNull();
    }

    internal unsafe API.ContextMenu* GetImpl()
    {
        return this.ContextMenuImpl_;
    }

    internal unsafe void SetImpl(API.ContextMenu* impl)
    {
        this.ContextMenuImpl_ = impl;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            this._Destroy();
        }
        else
        {
            this.__MarkFinalized();
        }
    }

    /// <summary>
    /// Calls _Destroy once through Dispose(true), then GC.SuppressFinalize stops the runtime from
    /// also running this object's finalizer afterward.
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}

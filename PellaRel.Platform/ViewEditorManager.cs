/*
 * Adds a view-editor-manager layer over EditorManager, storing the same native pointer under a
 * more specific type. The constructor passes the cast pointer to EditorManager, which stores it in
 * the EditorManager and Object layers. It then stores the pointer again through this class's
 * SetImpl, and a failure there leads to Dispose(true).
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{using API = global::PellaRel.API;

public class ViewEditorManager : EditorManager
{
    private unsafe API.ViewEditorManager* ViewEditorManagerImpl_;

    public unsafe ViewEditorManager(API.ViewEditorManager* implObject)
        : base((API.EditorManager*)implObject)
    {
        bool succeeded = false;
        try
        {
            this.SetImpl(implObject);
            succeeded = true;
        }
        finally
        {
            if (!succeeded)
            {
                base.Dispose(true);
            }
        }
    }

    private void OnConstructor()
    {
    }

    /// <summary>
    /// Tests only this layer's field. During the EditorManager constructor, before this field is
    /// set, a virtual IsNull call therefore returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool IsNull()
    {
        return this.ViewEditorManagerImpl_ == null;
    }

    internal unsafe API.ViewEditorManager* GetImpl()
    {
        return this.ViewEditorManagerImpl_;
    }

    internal unsafe void SetImpl(API.ViewEditorManager* impl)
    {
        base.SetImpl((API.EditorManager*)impl);
        this.ViewEditorManagerImpl_ = impl;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
}

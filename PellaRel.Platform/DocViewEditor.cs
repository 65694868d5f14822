/*
 * Adds a document-view editor layer over Editor, keeping its own typed copy of the same native
 * pointer that the Editor layer holds. The constructor hands the pointer to Editor first, then
 * stores it again through this class's SetImpl. Disposal adds nothing of its own and forwards to
 * Editor.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{using API = global::PellaRel.API;

public class DocViewEditor : Editor
{
    private unsafe API.DocViewEditor* DocViewEditorImpl_;

    public unsafe DocViewEditor(API.DocViewEditor* implObject)
        : base((API.Editor*)implObject)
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
    /// Checks only this layer's field, which stays null while the Editor constructor runs, so a
    /// virtual IsNull call made during base construction reports null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool IsNull()
    {
        return this.DocViewEditorImpl_ == null;
    }

    internal unsafe API.DocViewEditor* GetImpl()
    {
        return this.DocViewEditorImpl_;
    }

    internal unsafe void SetImpl(API.DocViewEditor* impl)
    {
        base.SetImpl((API.Editor*)impl);
        this.DocViewEditorImpl_ = impl;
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

/*
 * Wraps a native editor-manager pointer over Object, built the same way as Editor: null goes to
 * Object, then SetImpl fills both fields, and a failed SetImpl leads to Dispose(true). Beyond
 * that, it only reads and writes an exit-with-ESC setting, passing it straight to native calls
 * with the stored pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{using API = global::PellaRel.API;

public class EditorManager : Object
{
    private unsafe API.EditorManager* EditorManagerImpl_;

    public unsafe EditorManager(API.EditorManager* implObject) : base(null)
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

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool IsNull()
    {
        return this.EditorManagerImpl_ == null;
    }

    internal unsafe API.EditorManager* GetImpl()
    {
        return this.EditorManagerImpl_;
    }

    internal unsafe void SetImpl(API.EditorManager* impl)
    {
        base.SetImpl((API.Object*)impl);
        this.EditorManagerImpl_ = impl;
    }

    /// <summary>
    /// The bool result is marshalled as a one-byte value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetExitWithESC()
    {
        return NativeMethods.EditorManager_GetExitWithESC(this.EditorManagerImpl_);
    }

    /// <summary>
    /// The stored pointer is passed without a null check, so callers should check IsNull first.
    /// </summary>
    public unsafe void SetExitWithESC([MarshalAs(UnmanagedType.U1)] bool bEnabled)
    {
        NativeMethods.EditorManager_SetExitWithESC(this.EditorManagerImpl_, bEnabled);
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Holds no resources of its own. The empty try with base.Dispose in finally still forwards
        // the same flag to the base layer.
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

/*
 * Wraps a native editor pointer as a layer over Object. The constructor passes null to Object,
 * then SetImpl stores the pointer both in Object's field, cast to the base native type, and in
 * this class's own typed field. If SetImpl throws, the finally block disposes the partly built
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{using API = global::PellaRel.API;

public class Editor : Object
{
    private unsafe API.Editor* EditorImpl_;

    public unsafe Editor(API.Editor* implObject) : base(null)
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
        return this.EditorImpl_ == null;
    }

    internal unsafe API.Editor* GetImpl()
    {
        return this.EditorImpl_;
    }

    /// <summary>
    /// The base layer is set first and this field second. The pointer cast keeps the same address,
    /// so both layers refer to one native object.
    /// </summary>
    internal unsafe void SetImpl(API.Editor* impl)
    {
        base.SetImpl((API.Object*)impl);
        this.EditorImpl_ = impl;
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

/*
 * Wraps a native 3D view pointer as a layer over View. It forwards three operations to
 * NativeMethods with that pointer: fit-all, coordinate-axis visibility and document-event
 * connection. The View constructor receives null. SetImpl then stores the pointer in View's layer,
 * cast to View's native type, and in this class's own field.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{using API = global::PellaRel.API;

public class View3d : View
{
    private unsafe API.View3d* View3dImpl_;

    public unsafe View3d(API.View3d* implObject) : base(null)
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
        return this.View3dImpl_ == null;
    }

    internal unsafe API.View3d* GetImpl()
    {
        return this.View3dImpl_;
    }

    internal unsafe void SetImpl(API.View3d* impl)
    {
        base.SetImpl((API.View*)impl);
        this.View3dImpl_ = impl;
    }

    public unsafe void FitAll()
    {
        NativeMethods.View3d_FitAll(this.View3dImpl_);
    }

    public unsafe void ShowCoordinateAxis([MarshalAs(UnmanagedType.U1)] bool bShow)
    {
        NativeMethods.View3d_ShowCoordinateAxis(this.View3dImpl_, bShow);
    }

    /// <summary>
    /// The bool is marshalled as one byte. True and false both go to the same native call, so one
    /// method serves to connect and to disconnect.
    /// </summary>
    public unsafe void ConnectDocumentEvents([MarshalAs(UnmanagedType.U1)] bool bConnect)
    {
        NativeMethods.View3d_ConnectDocumentEvents(this.View3dImpl_, bConnect);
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

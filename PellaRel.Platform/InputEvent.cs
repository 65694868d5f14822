/*
 * Wraps a native input-event pointer and exposes its button, modifier-key, delta, key code and
 * flag state through one-to-one forwarding calls to NativeMethods. Each call passes the stored
 * pointer unchecked, so IsValid should be tested before use. Disposal follows the same shape as
 * ContextMenu: both Dispose paths reach _Destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{using API = global::PellaRel.API;

public partial class InputEvent : IDisposable
{
    private unsafe API.InputEvent* InputEventImpl_;

    /// <summary>
    /// Internal, so only this assembly can wrap a native event. The pointer is stored as given,
    /// including null.
    /// </summary>
    internal unsafe InputEvent(API.InputEvent* implObject)
    {
        this.InputEventImpl_ = implObject;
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
        return this.InputEventImpl_ == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsValid()
    {
        return !this.IsNull();
    }

    internal unsafe API.InputEvent* GetImpl()
    {
        return this.InputEventImpl_;
    }

    internal unsafe void SetImpl(API.InputEvent* impl)
    {
        this.InputEventImpl_ = impl;
    }

    /// <summary>
    /// Takes no argument, so it can only mark the button as down. None of the three button setters
    /// offers a way to clear it.
    /// </summary>
    public unsafe void SetLButtonDown()
    {
        NativeMethods.InputEvent_SetLButtonDown(this.InputEventImpl_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsLButtonDown()
    {
        return NativeMethods.InputEvent_IsLButtonDown(this.InputEventImpl_);
    }

    public unsafe void SetRButtonDown()
    {
        NativeMethods.InputEvent_SetRButtonDown(this.InputEventImpl_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsRButtonDown()
    {
        return NativeMethods.InputEvent_IsRButtonDown(this.InputEventImpl_);
    }

    public unsafe void SetMButtonDown()
    {
        NativeMethods.InputEvent_SetMButtonDown(this.InputEventImpl_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsMButtonDown()
    {
        return NativeMethods.InputEvent_IsMButtonDown(this.InputEventImpl_);
    }

    /// <summary>
    /// GetDelta and SetDelta form a read-write pair, unlike the button and modifier setters, which
    /// take no value.
    /// </summary>
    public unsafe int GetDelta()
    {
        return NativeMethods.InputEvent_GetDelta(this.InputEventImpl_);
    }

    public unsafe void SetDelta(int zDelta)
    {
        NativeMethods.InputEvent_SetDelta(this.InputEventImpl_, zDelta);
    }

    /// <summary>
    /// Like the button setters, the modifier setters only mark a key as down.
    /// </summary>
    public unsafe void SetShiftKeyDown()
    {
        NativeMethods.InputEvent_SetShiftKeyDown(this.InputEventImpl_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsShiftKeyDown()
    {
        return NativeMethods.InputEvent_IsShiftKeyDown(this.InputEventImpl_);
    }

    public unsafe void SetCtrlKeyDown()
    {
        NativeMethods.InputEvent_SetCtrlKeyDown(this.InputEventImpl_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsCtrlKeyDown()
    {
        return NativeMethods.InputEvent_IsCtrlKeyDown(this.InputEventImpl_);
    }

    public unsafe void SetAltKeyDown()
    {
        NativeMethods.InputEvent_SetAltKeyDown(this.InputEventImpl_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsAltKeyDown()
    {
        return NativeMethods.InputEvent_IsAltKeyDown(this.InputEventImpl_);
    }

    /// <summary>
    /// IsTableKeyDown and IsKeyESC have no setters beside them, so their answers come solely from
    /// the native object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsTableKeyDown()
    {
        return NativeMethods.InputEvent_IsTableKeyDown(this.InputEventImpl_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsKeyESC()
    {
        return NativeMethods.InputEvent_IsKeyESC(this.InputEventImpl_);
    }

    /// <summary>
    /// The key code and flag are read-write ints passed through unchanged; nothing here limits
    /// their range.
    /// </summary>
    public unsafe int GetKey()
    {
        return NativeMethods.InputEvent_GetKey(this.InputEventImpl_);
    }

    public unsafe void SetKey(int nChar)
    {
        NativeMethods.InputEvent_SetKey(this.InputEventImpl_, nChar);
    }

    public unsafe int GetFlag()
    {
        return NativeMethods.InputEvent_GetFlag(this.InputEventImpl_);
    }

    public unsafe void SetFlag(int nFlag)
    {
        NativeMethods.InputEvent_SetFlag(this.InputEventImpl_, nFlag);
    }

    /// <summary>
    /// When disposing is true, _Destroy is called directly. When it is false, which is the
    /// finalizer path, the call goes through __MarkFinalized, which also calls _Destroy, so both
    /// paths reach the same cleanup.
    /// </summary>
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

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}

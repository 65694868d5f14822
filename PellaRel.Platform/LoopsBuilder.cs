/*
 * Wraps a native API.LoopsBuilder pointer with a null check, internal get and set access, and
 * disposal; every disposal path ends in _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
public partial class LoopsBuilder : IDisposable
{
	private unsafe API.LoopsBuilder* LoopsBuilderImpl_;

	internal unsafe LoopsBuilder(API.LoopsBuilder* implObject)
	{
		// The pointer is stored as given; a null pointer is accepted and makes IsNull return true.
		LoopsBuilderImpl_ = implObject;
	}

	private void OnDispose()
	{
		_Destroy();
	}

	private void OnFinalize()
	{
		_Destroy();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool IsNull()
	{
		// Compares the raw pointer with null, so the result stays true until SetImpl stores a
		// non-null value.
		return LoopsBuilderImpl_ == null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsValid()
	{
		return !IsNull();
	}

	internal unsafe API.LoopsBuilder* GetImpl()
	{
		return LoopsBuilderImpl_;
	}

	internal unsafe void SetImpl(API.LoopsBuilder* impl)
	{
		LoopsBuilderImpl_ = impl;
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			_Destroy();
		}
		else
		{
			OnFinalize();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}

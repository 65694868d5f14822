/*
 * Keeps a pointer to a native API.GeomBase and tracks whether it is set. GetImpl and SetImpl are
 * internal, so only code in this assembly can read or replace it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
public partial class GeomBase : IDisposable
{
	private unsafe API.GeomBase* GeomBaseImpl_;

	internal unsafe GeomBase(API.GeomBase* implObject)
	{
		GeomBaseImpl_ = implObject;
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
		return GeomBaseImpl_ == null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsValid()
	{
		return !IsNull();
	}

	internal unsafe API.GeomBase* GetImpl()
	{
		return GeomBaseImpl_;
	}

	internal unsafe void SetImpl(API.GeomBase* impl)
	{
		GeomBaseImpl_ = impl;
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// The public Dispose passes true. The false branch goes through OnFinalize, which also
		// calls _Destroy, so both branches end in the same call.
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

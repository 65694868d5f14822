/*
 * Holds a native API.HiddenLineRemovalTool pointer and manages only its lifetime. IsNull and
 * IsValid read the pointer set by the constructor or SetImpl, and Dispose runs _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
public partial class HiddenLineRemovalTool : IDisposable
{
	private unsafe API.HiddenLineRemovalTool* HiddenLineRemovalToolImpl_;

	internal unsafe HiddenLineRemovalTool(API.HiddenLineRemovalTool* implObject)
	{
		HiddenLineRemovalToolImpl_ = implObject;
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
		return HiddenLineRemovalToolImpl_ == null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsValid()
	{
		return !IsNull();
	}

	internal unsafe API.HiddenLineRemovalTool* GetImpl()
	{
		return HiddenLineRemovalToolImpl_;
	}

	internal unsafe void SetImpl(API.HiddenLineRemovalTool* impl)
	{
		HiddenLineRemovalToolImpl_ = impl;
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
		// Dispose(true) takes the _Destroy branch directly, and SuppressFinalize then stops the
		// runtime from finalizing this object afterwards.
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}

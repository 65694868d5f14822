/*
 * Holds a pointer to a native API.HoleExplor and manages only its lifetime. The internal
 * constructor and SetImpl store the pointer, IsNull and IsValid report whether it is set, and both
 * Dispose branches end in _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
public partial class HoleExplor : IDisposable
{
	private unsafe API.HoleExplor* HoleExplorImpl_;

	internal unsafe HoleExplor(API.HoleExplor* implObject)
	{
		HoleExplorImpl_ = implObject;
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
		return HoleExplorImpl_ == null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsValid()
	{
		// IsValid is the plain negation of IsNull, so an override of the virtual IsNull changes
		// both results.
		return !IsNull();
	}

	internal unsafe API.HoleExplor* GetImpl()
	{
		return HoleExplorImpl_;
	}

	internal unsafe void SetImpl(API.HoleExplor* impl)
	{
		HoleExplorImpl_ = impl;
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

/*
 * Wraps a native API.MeasureResult pointer and reads a measurement from it. IsDone and GetDistance
 * pass the held pointer to Module1 functions and return their values. The pointer is set through
 * the constructor or SetImpl, and disposal ends in _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
public partial class MeasureResult : IDisposable
{
	private unsafe API.MeasureResult* MeasureResultImpl_;

	internal unsafe MeasureResult(API.MeasureResult* implObject)
	{
		MeasureResultImpl_ = implObject;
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
		return MeasureResultImpl_ == null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsValid()
	{
		return !IsNull();
	}

	internal unsafe API.MeasureResult* GetImpl()
	{
		return MeasureResultImpl_;
	}

	internal unsafe void SetImpl(API.MeasureResult* impl)
	{
		MeasureResultImpl_ = impl;
	}

	/// <summary>
	/// The U1 marshaling makes the bool a one-byte value at the interop boundary.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool IsDone()
	{
		return Module1.MeasureResult_IsDone(MeasureResultImpl_);
	}

	public unsafe double GetDistance()
	{
		// GetDistance does not consult IsDone; the native value is returned as is.
		return Module1.MeasureResult_GetDistance(MeasureResultImpl_);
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

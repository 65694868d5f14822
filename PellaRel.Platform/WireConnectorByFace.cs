/*
 * Wraps a native API.WireConnectorByFace pointer and reads results from it. Each getter passes the
 * held pointer, plus an index where one is taken, to the matching Module1 function and returns
 * that value unchanged. The pointer comes from the internal constructor or SetImpl, and Dispose
 * ends its use through _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
public partial class WireConnectorByFace : IDisposable
{
	private unsafe API.WireConnectorByFace* WireConnectorByFaceImpl_;

	internal unsafe WireConnectorByFace(API.WireConnectorByFace* implObject)
	{
		WireConnectorByFaceImpl_ = implObject;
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
		return WireConnectorByFaceImpl_ == null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsValid()
	{
		return !IsNull();
	}

	internal unsafe API.WireConnectorByFace* GetImpl()
	{
		return WireConnectorByFaceImpl_;
	}

	internal unsafe void SetImpl(API.WireConnectorByFace* impl)
	{
		// Overwrites the held pointer; nothing in this class destroys the one it replaces.
		WireConnectorByFaceImpl_ = impl;
	}

	public unsafe double GetInitialLength()
	{
		// The pointer is passed as held; these getters make no IsNull test first.
		return Module1.WireConnectorByFace_GetInitialLength(WireConnectorByFaceImpl_);
	}

	public unsafe int GetSegmentCount()
	{
		return Module1.WireConnectorByFace_GetSegmentCount(WireConnectorByFaceImpl_);
	}

	public unsafe int GetBaseFaceIndex(int idx)
	{
		// idx reaches the native call as given, with no range check here; the wall-face and edge
		// getters below do the same.
		return Module1.WireConnectorByFace_GetBaseFaceIndex(WireConnectorByFaceImpl_, idx);
	}

	public unsafe int GetWallFaceIndex(int idx)
	{
		return Module1.WireConnectorByFace_GetWallFaceIndex(WireConnectorByFaceImpl_, idx);
	}

	public unsafe int GetEdgeIndexOnBaseFace(int idx)
	{
		return Module1.WireConnectorByFace_GetEdgeIndexOnBaseFace(WireConnectorByFaceImpl_, idx);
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

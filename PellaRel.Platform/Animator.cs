/*
 * Wraps a native animator pointer and forwards the enabled flag to AnimatorNative. The native side
 * is released through _Destroy from either Dispose or the finalizer.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using AnimatorImpl = API.Animator;

	public partial class Animator : System.IDisposable
	{
		internal unsafe Animator(AnimatorImpl* implObject)
		{
			this.AnimatorImpl_ = implObject;
		}

		void Release()
		{
			_Destroy();
		}
		~Animator()
		{
			Dispose(false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull()
		{
			return this.AnimatorImpl_ == null;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValid()
		{
			return !IsNull();
		}
        internal unsafe AnimatorImpl* GetImpl()
		{
			return this.AnimatorImpl_;
		}
        internal unsafe void SetImpl(AnimatorImpl* impl)
		{
			this.AnimatorImpl_ = impl;
		}
		/// <summary>
		/// The stored pointer goes straight to the native call without a check, so callers should
		/// confirm IsValid first.
		/// </summary>
		public unsafe void SetEnabled([MarshalAs(UnmanagedType.U1)] bool bEnabled)
		{
            AnimatorNative.SetEnabled(this.AnimatorImpl_, bEnabled);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsEnabled()
		{
			return AnimatorNative.IsEnabled(this.AnimatorImpl_);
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
				Release();
			}
		}
		/// <summary>
		/// Suppressing finalization after Dispose(true) stops the finalizer from calling _Destroy a
		/// second time for the same object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		private unsafe AnimatorImpl* AnimatorImpl_;
	}
}

/*
 * Wraps a native animation object behind a raw pointer and provides null checks and teardown.
 * Explicit Dispose and the finalizer both end in _Destroy, because Release only forwards to it.
 * Dispose then suppresses finalization, so on that path the native object is torn down only once.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using AnimationImpl = API.Animation;

	public partial class Animation : System.IDisposable
	{
		/// <summary>
		/// The pointer is stored as given. A null pointer is accepted and makes IsNull report true.
		/// </summary>
		internal unsafe Animation(AnimationImpl* implObject)
		{
			this.AnimationImpl_ = implObject;
		}

		void Release()
		{
			_Destroy();
		}
		~Animation()
		{
			Dispose(false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull()
		{
			return this.AnimationImpl_ == null;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValid()
		{
			return !IsNull();
		}
        internal unsafe AnimationImpl* GetImpl()
		{
			return this.AnimationImpl_;
		}
        internal unsafe void SetImpl(AnimationImpl* impl)
		{
			this.AnimationImpl_ = impl;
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
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		private unsafe AnimationImpl* AnimationImpl_;
	}
}

/*
 * Wraps a native scene environment and exposes the point size and line width applied to selected
 * items. Each is a get/set pair that forwards the stored pointer to SceneEnvironmentNative.
 * Dispose(true) and the finalizer both end in _Destroy, and Dispose suppresses finalization
 * afterwards.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using SceneEnvironmentImpl = API.SceneEnvironment;

	public partial class SceneEnvironment : System.IDisposable
	{
		internal unsafe SceneEnvironment(SceneEnvironmentImpl* implObject)
		{
			this.SceneEnvironmentImpl_ = implObject;
		}

		void Release()
		{
			_Destroy();
		}
		~SceneEnvironment()
		{
			Dispose(false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull()
		{
			return this.SceneEnvironmentImpl_ == null;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValid()
		{
			return !IsNull();
		}
        internal unsafe SceneEnvironmentImpl* GetImpl()
		{
			return this.SceneEnvironmentImpl_;
		}
        internal unsafe void SetImpl(SceneEnvironmentImpl* impl)
		{
			this.SceneEnvironmentImpl_ = impl;
		}

        /// <summary>
        /// The size is forwarded unchanged, with no clamping on this side, and GetSelectedPointSize
        /// reads it back from the native object.
        /// </summary>
        public unsafe void SetSelectedPointSize(double ptSize)
        {
            SceneEnvironmentNative.SetSelectedPointSize(this.SceneEnvironmentImpl_, ptSize);
        }

		public unsafe double GetSelectedPointSize()
		{
			return SceneEnvironmentNative.GetSelectedPointSize(this.SceneEnvironmentImpl_);
		}

		public unsafe void SetSelectedLineWidth(double width)
		{
			SceneEnvironmentNative.SetSelectedLineWidth(this.SceneEnvironmentImpl_, width);
		}

		public unsafe double GetSelectedLineWidth()
		{
			return SceneEnvironmentNative.GetSelectedLineWidth(this.SceneEnvironmentImpl_);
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
		private unsafe SceneEnvironmentImpl* SceneEnvironmentImpl_;
	}
}

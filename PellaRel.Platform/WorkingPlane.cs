/*
 * Holds a native working-plane pointer and manages only its lifetime. IsNull and IsValid report
 * whether a pointer is attached, SetImpl swaps it, and Dispose or the finalizer release it through
 * _Destroy.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using WorkingPlaneImpl = API.WorkingPlane;

	public partial class WorkingPlane : System.IDisposable
	{
		internal unsafe WorkingPlane(WorkingPlaneImpl* implObject)
		{
			this.WorkingPlaneImpl_ = implObject;
		}

		void Release()
		{
			_Destroy();
		}
		~WorkingPlane()
		{
			Dispose(false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull()
		{
			return this.WorkingPlaneImpl_ == null;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValid()
		{
			return !IsNull();
		}
        internal unsafe WorkingPlaneImpl* GetImpl()
		{
			return this.WorkingPlaneImpl_;
		}
        /// <summary>
        /// Replacing the pointer does not release the previous one, so whatever it pointed to must
        /// be cleaned up separately.
        /// </summary>
        internal unsafe void SetImpl(WorkingPlaneImpl* impl)
		{
			this.WorkingPlaneImpl_ = impl;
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
		private unsafe WorkingPlaneImpl* WorkingPlaneImpl_;
	}
}

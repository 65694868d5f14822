/*
 * Wraps a raw pointer to a native engine object, where null means none is held. IsNull and IsValid
 * test that pointer, and Dispose(true) calls _Destroy and then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace PellaRel.Platform
{
	/// <summary>
	/// Object
	/// </summary>
	public partial class Object : System.IDisposable
	{
		/// <summary>
		/// Null means no native object is held. The constructor and SetImpl store the pointer as
		/// given, without checking it.
		/// </summary>
		unsafe private PellaRel.API.Object* ObjectImpl_;
		
		unsafe internal Object(PellaRel.API.Object* implObject) {
			ObjectImpl_ = implObject;
		}

				
		private void DestroyNative()
		{ _Destroy(); }
		
		private void FinalizeNative()
		{ _Destroy(); }
		
		

		/// <summary>
		/// Whether the object holds no native object
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)] 
		unsafe public virtual bool IsNull()
		{ return ObjectImpl_==null; }
		
		/// <summary>
		/// Whether the object holds a native object
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)] 
		public bool IsValid()
		{ return !IsNull(); }
		
		unsafe internal PellaRel.API.Object* GetImpl()
		{ return ObjectImpl_; }
				
		unsafe internal void SetImpl(PellaRel.API.Object* impl)
		{ ObjectImpl_ = impl; }


		
		/// <summary>
		/// This attribute lets the method catch corrupted-state exceptions, such as access
		/// violations raised in native code. Both branches end in _Destroy.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) { _Destroy(); }
			else {
				FinalizeNative();
			}
		}

		public void Dispose() {
			Dispose(true);
			// Stops the garbage collector from finalizing this object after the explicit release.
			GC.SuppressFinalize(this);
		}
	}
}

/*
 * Holds a raw pointer to a native selection query, reports whether that pointer is set, and sends
 * both an explicit Dispose call and finalization through _Destroy.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	public unsafe partial class SelectionQuery : System.IDisposable
	{
		/// <summary>
		/// Null means no native object is attached, and IsNull and IsValid read only this field.
		/// </summary>
		private PellaRel.API.SelectionQuery* SelectionQueryImpl_ = null;
		internal SelectionQuery( PellaRel.API.SelectionQuery* implObject ) : base()
		{
			SelectionQueryImpl_ = implObject;
		}
		~SelectionQuery()
		{
			_Destroy();
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsNull()
		{
			return SelectionQueryImpl_ == null;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValid()
		{
			return !IsNull();
		}
		internal PellaRel.API.SelectionQuery* GetImpl()
		{
			return SelectionQueryImpl_;
		}
		internal void SetImpl( PellaRel.API.SelectionQuery* impl )
		{
			SelectionQueryImpl_ = impl;
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool isDisposing )
		{
			// Both branches call _Destroy, so explicit disposal and finalizer disposal do the same
			// work.
			if( isDisposing )
			{ 
				_Destroy( );
			}
			else // when user forgot call Dispose(), disposing also may run in GC Finalize thread.
			{
				_Destroy( );
			}
		}	
		public void Dispose( )
		{
			Dispose( true );
			// After an explicit Dispose, this stops the finalizer from calling _Destroy a second
			// time.
			System.GC.SuppressFinalize( this );
		}
	}
}

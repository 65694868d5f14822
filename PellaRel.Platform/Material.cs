/*
 * Wraps a native material as a RenderResource. It keeps a typed pointer beside the base class's
 * pointer, and both refer to the same native object.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using MatImpl = API.Material;

	public class Material : RenderResource
	{
		/// <summary>
		/// The base is built with null, and the pointer is attached afterwards through SetImpl. If
		/// that throws, the finally block disposes the base before the exception propagates.
		/// </summary>
		public unsafe Material(MatImpl* implObject) : base(null)
		{
			bool succeeded = false;
			try
			{
				SetImpl(implObject);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool IsNull()
		{
			return this.MaterialImpl_ == null;
		}
        internal unsafe MatImpl* GetImpl()
		{
			return this.MaterialImpl_;
		}

        /// <summary>
        /// The base pointer is set first, then the typed one. IsNull checks only the typed pointer.
        /// </summary>
        internal unsafe void SetImpl(MatImpl* impl)
		{
			base.SetImpl((API.RenderResource*)impl);
			this.MaterialImpl_ = impl;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe MatImpl* MaterialImpl_;
	}
}

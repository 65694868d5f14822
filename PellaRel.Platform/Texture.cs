/*
 * Wraps a native texture as a RenderResource and forwards rotation, transform updates and update
 * requests to TextureNative with the typed pointer. SetImpl also stores the same pointer in the
 * base class, and disposal is left entirely to RenderResource.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using TextureImpl = API.Texture;

	public class Texture : RenderResource
	{
		public unsafe Texture(TextureImpl* implObject) : base(null)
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
			return this.TextureImpl_ == null;
		}
        internal unsafe TextureImpl* GetImpl()
		{
			return this.TextureImpl_;
		}

        internal unsafe void SetImpl(TextureImpl* impl)
		{
			base.SetImpl((API.RenderResource*)impl);
			this.TextureImpl_ = impl;
		}

		public unsafe void SetRotation(double angle)
		{
            TextureNative.SetRotation(this.TextureImpl_, angle);
		}

		/// <summary>
		/// Reads back, through the native GetRotation call, the value written by SetRotation.
		/// </summary>
		public unsafe double GetRoation()
		{
			return TextureNative.GetRotation(this.TextureImpl_);
		}

		/// <summary>
		/// Both this method and RequestUpdate pass only the pointer and carry no managed state.
		/// </summary>
		public unsafe void UpdateTransform()
		{
			TextureNative.UpdateTransform(this.TextureImpl_);
		}

		public unsafe void RequestUpdate()
		{
			TextureNative.RequestUpdate(this.TextureImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe TextureImpl* TextureImpl_;
	}
}

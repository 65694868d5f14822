/*
 * Wraps a native renderable entity as an Object. It sets and reads the id and reads the shape
 * filter by calling methods directly on the native struct. SetImpl sets the typed pointer together
 * with the base Object pointer, and IsNull looks only at the typed one.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using RenderableEntityImpl = API.RenderableEntity;

	public class RenderableEntity : Object
	{
		public unsafe RenderableEntity(RenderableEntityImpl* implObject) : base(null)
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
			return this.RenderableEntityImpl_ == null;
		}
        internal unsafe RenderableEntityImpl* GetImpl()
		{
			return this.RenderableEntityImpl_;
		}

        internal unsafe void SetImpl(RenderableEntityImpl* impl)
		{
			base.SetImpl((API.Object*)impl);
			this.RenderableEntityImpl_ = impl;
		}

		/// <summary>
		/// These calls dereference the stored pointer with no null test, so an instance whose
		/// IsNull returns true must not reach them.
		/// </summary>
		public unsafe void SetId(int id)
		{
			this.RenderableEntityImpl_->SetId(id);
		}

		public unsafe int GetId()
		{
			return this.RenderableEntityImpl_->GetId();
		}

		public unsafe int GetShapeFilter()
		{
			return this.RenderableEntityImpl_->GetShapeFilter();
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe RenderableEntityImpl* RenderableEntityImpl_;
	}
}

/*
 * Extends RenderableEntity with a group view of the native object: it reports how many entities
 * the group holds and can empty it. SetImpl feeds the same pointer to every base level, and
 * Dispose simply defers to the base.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using RenderableGroupEntityImpl = API.RenderableGroupEntity;

	public class RenderableGroupEntity : RenderableEntity
	{
		public unsafe RenderableGroupEntity(RenderableGroupEntityImpl* implObject) : base(null)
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
			return this.RenderableGroupEntityImpl_ == null;
		}
        internal unsafe RenderableGroupEntityImpl* GetImpl()
		{
			return this.RenderableGroupEntityImpl_;
		}

        internal unsafe void SetImpl(RenderableGroupEntityImpl* impl)
		{
			base.SetImpl((API.RenderableEntity*)impl);
			this.RenderableGroupEntityImpl_ = impl;
		}
		/// <summary>
		/// Both members act on the native group directly. The managed side keeps no list of its
		/// own, so the count comes only from native state.
		/// </summary>
		public unsafe int GetEntityCount()
		{
			return this.RenderableGroupEntityImpl_->GetEntityCount();
		}
		public unsafe void Clear()
		{
			this.RenderableGroupEntityImpl_->Clear();
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe RenderableGroupEntityImpl* RenderableGroupEntityImpl_;
	}
}

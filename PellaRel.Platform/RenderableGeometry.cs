/*
 * Extends RenderableEntity with a level-of-detail factor stored on the native geometry. SetImpl
 * passes the pointer up through RenderableEntity to Object, so one native object backs all three
 * levels. Disposal runs through the base chain.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using RenderableGeometryImpl = API.RenderableGeometry;

	public class RenderableGeometry : RenderableEntity
	{
		/// <summary>
		/// Because the base starts from null, the inherited id and shape-filter accessors
		/// dereference a null pointer until SetImpl below has run.
		/// </summary>
		public unsafe RenderableGeometry(RenderableGeometryImpl* implObject) : base(null)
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
			return this.RenderableGeometryImpl_ == null;
		}
        internal unsafe RenderableGeometryImpl* GetImpl()
		{
			return this.RenderableGeometryImpl_;
		}

        internal unsafe void SetImpl(RenderableGeometryImpl* impl)
		{
			base.SetImpl((API.RenderableEntity*)impl);
			this.RenderableGeometryImpl_ = impl;
		}
		public unsafe double GetLodFactor()
		{
			return this.RenderableGeometryImpl_->GetLodFactor();
		}
		/// <summary>
		/// val is handed over unchanged, and no range is enforced on this side.
		/// </summary>
		public unsafe void SetLodFactor(double val)
		{
			this.RenderableGeometryImpl_->SetLodFactor(val);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe RenderableGeometryImpl* RenderableGeometryImpl_;
	}
}

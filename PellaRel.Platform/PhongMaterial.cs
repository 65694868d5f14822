/*
 * Adds Phong shading data on top of Material and reads the shininess value through
 * PhongMaterialNative using the typed pointer. SetImpl pushes the same pointer up the chain, so
 * Material and RenderResource hold it too.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using PhongMaterialImpl = API.PhongMaterial;

	public class PhongMaterial : Material
	{
		/// <summary>
		/// Passing null to Material's constructor leaves every level's pointer null until SetImpl
		/// here overwrites them all with implObject.
		/// </summary>
		public unsafe PhongMaterial(PhongMaterialImpl* implObject) : base(null)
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
			return this.PhongMaterialImpl_ == null;
		}
        internal unsafe PhongMaterialImpl* GetImpl()
		{
			return this.PhongMaterialImpl_;
		}
        internal unsafe void SetImpl(PhongMaterialImpl* impl)
		{
			base.SetImpl((API.Material*)impl);
			this.PhongMaterialImpl_ = impl;
		}
		public unsafe float GetShininess()
		{
			return PhongMaterialNative.GetShininess(this.PhongMaterialImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe PhongMaterialImpl* PhongMaterialImpl_;
	}
}

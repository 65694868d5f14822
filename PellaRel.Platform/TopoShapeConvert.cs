/*
 * Wraps a native shape converter and exposes a deflection setting. It also provides the usual null
 * checks and teardown through _Destroy.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using TopoShapeConvertImpl = API.TopoShapeConvert;

	public partial class TopoShapeConvert : System.IDisposable
	{
		internal unsafe TopoShapeConvert(TopoShapeConvertImpl* implObject)
		{
			TopoShapeConvertImpl_ = implObject;
		}

		void Release()
		{
			_Destroy();
		}
		~TopoShapeConvert()
		{
			Dispose(false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull()
		{
			return TopoShapeConvertImpl_ == null;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValid()
		{
			return !IsNull();
		}
        internal unsafe TopoShapeConvertImpl* GetImpl()
		{
			return this.TopoShapeConvertImpl_;
		}
        internal unsafe void SetImpl(TopoShapeConvertImpl* impl)
		{
			this.TopoShapeConvertImpl_ = impl;
		}

		/// <summary>
		/// Neither deflection call passes TopoShapeConvertImpl_. The value read and written
		/// therefore does not depend on this instance's pointer, and the calls run even when IsNull
		/// returns true.
		/// </summary>
		public double Deflection()
		{
			return TopoShapeConvertNative.Deflection();
		}

		public void SetDeflection(double val)
		{
            TopoShapeConvertNative.SetDeflection(val);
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
		private unsafe TopoShapeConvertImpl* TopoShapeConvertImpl_;
	}
}

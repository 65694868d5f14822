/*
 * Wraps a native parameter value on top of the Object base class: the constructor gives the base
 * null, then SetImpl stores the pointer in both the base and a typed field, which IsNull alone
 * reads.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using ParameterValueImpl = API.ParameterValue;

	public class ParameterValue : Object
	{
		public unsafe ParameterValue(ParameterValueImpl* implObject) : base(null)
		{
			SetImpl(implObject);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool IsNull()
		{
			return this.ParameterValueImpl_ == null;
		}

		internal unsafe void SetImpl(ParameterValueImpl* impl)
		{
			base.SetImpl((API.Object*)impl);
			this.ParameterValueImpl_ = impl;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe ParameterValueImpl* ParameterValueImpl_;
	}
}

/*
 * Three classes each wrap one native pointer received through an internal constructor, expose it
 * within the assembly through GetImpl and SetImpl, and report a null pointer through IsNull and
 * IsValid. An explicit Dispose call and the finalization path both end in _Destroy, and only the
 * explicit call suppresses finalization. Element also passes its pointer to
 * Module1.Element_GetId to obtain an id.
 */
namespace PellaRel.Platform
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.ExceptionServices;

	public partial class ParameterCreator : IDisposable
	{
		unsafe private PellaRel.API.ParameterCreator* ParameterCreatorImpl_ = null;
		internal unsafe ParameterCreator(PellaRel.API.ParameterCreator* implObject)
		{
			ParameterCreatorImpl_ = implObject;
		}

		unsafe virtual public bool IsNull()
		{
			// Wraps the raw pointer in an IntPtr and compares it with IntPtr.Zero through the
			// static object.Equals, so a null pointer gives true here and false from IsValid.
			return ParameterCreator.Equals(new IntPtr( ParameterCreatorImpl_), IntPtr.Zero);
		}

		public bool IsValid() { return !IsNull(); }
		
		internal unsafe PellaRel.API.ParameterCreator* GetImpl()
		{
			return ParameterCreatorImpl_;
		}
		internal unsafe void SetImpl(PellaRel.API.ParameterCreator* impl)
		{
			ParameterCreatorImpl_ = impl;
		}
		
		void ReleaseOnFinalize() { _Destroy(); }
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Either branch reaches _Destroy; the false branch is the finalization path and goes
			// through ReleaseOnFinalize.
			if( disposing)
				_Destroy();
			else
				this.ReleaseOnFinalize();
		}
		
		public void Dispose()
		{
			Dispose( true);
			// Suppressing finalization after the explicit release keeps the runtime from running
			// this object's finalizer later.
			GC.SuppressFinalize( this);
		}
	}

	public partial class Element : IDisposable
	{
		unsafe private PellaRel.API.Element* ElementImpl_ = null;
		internal unsafe Element(PellaRel.API.Element* implObject)
		{
			ElementImpl_ = implObject;
		}

		unsafe virtual public bool IsNull()
		{
			return Element.Equals(new IntPtr( ElementImpl_), IntPtr.Zero);
		}

		public bool IsValid() { return !IsNull(); }
		
		internal unsafe PellaRel.API.Element* GetImpl()
		{
			return ElementImpl_;
		}
		internal unsafe void SetImpl(PellaRel.API.Element* impl)
		{
			// Replaces the held pointer, so IsNull, GetId and disposal then act on the new one.
			ElementImpl_ = impl;
		}
		
		unsafe public int GetId()
		{
			// The id is whatever Module1.Element_GetId returns for the held pointer.
			return Module1.Element_GetId(ElementImpl_);
		}
		
		void ReleaseOnFinalize() { _Destroy(); }
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if( disposing)
				_Destroy();
			else
				this.ReleaseOnFinalize();
		}
		
		public void Dispose()
		{
			Dispose( true);
			GC.SuppressFinalize( this);
		}
	}

	public partial class ElementTable : IDisposable
	{
		unsafe private PellaRel.API.ElementTable* ElementTableImpl_ = null;
		internal unsafe ElementTable(PellaRel.API.ElementTable* implObject)
		{
			ElementTableImpl_ = implObject;
		}

		unsafe virtual public bool IsNull()
		{
			return ElementTable.Equals(new IntPtr( ElementTableImpl_), IntPtr.Zero);
		}

		public bool IsValid() { return !IsNull(); }
		
		internal unsafe PellaRel.API.ElementTable* GetImpl()
		{
			return ElementTableImpl_;
		}
		internal unsafe void SetImpl(PellaRel.API.ElementTable* impl)
		{
			ElementTableImpl_ = impl;
		}
		
		void ReleaseOnFinalize() { _Destroy(); }
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if( disposing)
				_Destroy();
			else
				this.ReleaseOnFinalize();
		}
		
		public void Dispose()
		{
			Dispose( true);
			// As in the other wrappers, finalization is suppressed once the table has been
			// released explicitly.
			GC.SuppressFinalize( this);
		}
	}

}

/*
 * Wraps a native entity handle and releases it through _Destroy, either from Dispose or from the
 * finalizer. It also passes a TopoShape handle to the native entity.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	public partial class Entity : IDisposable
	{
		/// <summary>
		/// The HandleRef has a null wrapper, so it does not keep this object alive during native
		/// calls.
		/// </summary>
		private HandleRef EntityImpl_;

        internal Entity(IntPtr implObject)
        {
            EntityImpl_ = new HandleRef(null, implObject);
        }
		/// <summary>
		/// Runs only when Dispose was not called, because Dispose suppresses finalization.
		/// </summary>
		~Entity() 
        {
			_Destroy();
		}
        /// <summary>
        /// Both branches call _Destroy, so explicit disposal and finalization release the handle
        /// the same way.
        /// </summary>
        protected virtual void Dispose(bool deleteIt)
        {
            if (deleteIt)
                _Destroy();
            else
                _Destroy();
        }
        /// <summary>
        /// SuppressFinalize stops the finalizer from calling _Destroy a second time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsNull()
        {
            return  ((IntPtr)EntityImpl_ == IntPtr.Zero); 
        }
        /// <summary>
        /// Goes through the virtual IsNull, so a derived override decides validity.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValid()
        {
            return (!IsNull());
        }
        internal IntPtr GetImpl()
        {
            return EntityImpl_.Handle;
        }
        internal void SetImpl(IntPtr impl)
        {
            EntityImpl_ = new HandleRef(null, impl);
        }

        /// <summary>
        /// A null pTopoShape throws NullReferenceException before the native call.
        /// </summary>
        public unsafe void SetTopoShape(TopoShape pTopoShape)
        {
            Entity_SetTopoShape(EntityImpl_, pTopoShape.GetImpl());
        }
	};
}

/*
 * Wraps a native collection handle that takes TopoShape handles, reports its size and can be
 * cleared. The handle is released through _Destroy, either from Dispose or, if Dispose was never
 * called, from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class EntityGroup : IDisposable
	{
		/// <summary>
		/// Null wrapper: the HandleRef does not keep this object reachable during native calls.
		/// </summary>
		private HandleRef EntityGroupImpl_;

		internal EntityGroup(IntPtr implObject) 
		{
			EntityGroupImpl_ = new HandleRef(null, implObject);
		}
		/// <summary>
		/// Only runs if Dispose was skipped, since Dispose suppresses finalization.
		/// </summary>
		~EntityGroup() 
        {
			_Destroy();
		}
        /// <summary>
        /// Both branches call _Destroy, so the flag has no effect on what is released.
        /// </summary>
        protected virtual void Dispose(bool deleteIt)
        {
            if (deleteIt)
                _Destroy();
            else
                _Destroy();
        }
        /// <summary>
        /// Destroys the handle once and then stops the finalizer from destroying it again.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsNull()
        {
            return ((IntPtr)EntityGroupImpl_ == IntPtr.Zero);
        }
        /// <summary>
        /// Uses the virtual IsNull, so an override changes what counts as valid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValid()
        {
            return (!IsNull());
        }
        internal IntPtr GetImpl()
        {
            return EntityGroupImpl_.Handle;
        }
        internal void SetImpl(IntPtr impl)
        {
            EntityGroupImpl_ = new HandleRef(null, impl);
        }

        /// <summary>
        /// Reads the shape's handle first, so a null pTopoShape throws before anything is added.
        /// The int from the native call is returned as is.
        /// </summary>
        public unsafe int AddTopoShape(TopoShape pTopoShape)
        {
            IntPtr shapeImpl = (IntPtr)pTopoShape.GetImpl();
            return EntityGroup_AddTopoShape(EntityGroupImpl_, shapeImpl);
        }

        /// <summary>
        /// Returns the count reported by native code; Clear changes it only through the native
        /// side.
        /// </summary>
        public int Size()
        {
            return EntityGroup_Size(EntityGroupImpl_);
        }

        public void Clear()
        {
            EntityGroup_Clear(EntityGroupImpl_);
        }
	};
}

/*
 * Managed handle to a native snap-node manager that can remove one node by integer id or clear
 * them all. The constructor stores the pointer through SetImpl, which also registers it with the
 * Object base. Remove and Clear forward the typed pointer to the native functions.
 */
using System;
using System.Security;
using System.Collections.Generic;

namespace PellaRel.Platform
{
    public unsafe class SnapNodeManager : Object
    {
        private API.SnapNodeManager* SnapNodeManagerImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public SnapNodeManager(API.SnapNodeManager* implObject) : base(null)
        {
            bool succeeded = false;
			try
			{
				SetImpl( implObject );

                succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					this.Dispose(true);
				}
			}
            }

        public override bool IsNull()
        {
            return SnapNodeManagerImpl_ == null;
        }
    
        internal new API.SnapNodeManager* GetImpl()
        {
            return SnapNodeManagerImpl_;
        }

        internal void SetImpl(API.SnapNodeManager* impl)
        {
            base.SetImpl((API.Object*)impl);
            SnapNodeManagerImpl_ = impl;
        }


        //
        // Function: Remove
        //
         
        public bool Remove(int id)
        {
            // The bool is the native result, returned as is; this wrapper makes no check of its
            // own on the id.
            return API.SnapNodeManager.Remove(SnapNodeManagerImpl_, id);
        }

        //
        // Function: Clear
        //
         
        public void Clear()
        {
            // Nothing is cached on the managed side, so no local state needs resetting after the
            // native clear.
            API.SnapNodeManager.Clear(SnapNodeManagerImpl_);
        }

		[SecuritySafeCritical]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					
				}
				finally
				{

					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
    }
}

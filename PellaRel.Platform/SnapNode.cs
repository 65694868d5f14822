/*
 * Wraps a native snap node as an EntitySceneNode and exposes its radius. The typed pointer set by
 * SetImpl is also handed to the base class, so scene-node calls and GetRadius address one native
 * object. Disposal goes to the base.
 */
using System.Security;

namespace PellaRel.Platform
{
    public unsafe class SnapNode : EntitySceneNode
    {
        private API.SnapNode* SnapNodeImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public SnapNode(API.SnapNode* implObject) : base(null)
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
            return SnapNodeImpl_ == null;
        }
    
        /// <summary>
        /// Declared with new, so a caller holding an EntitySceneNode reference gets the base
        /// pointer type instead.
        /// </summary>
        internal new API.SnapNode* GetImpl()
        {
            return SnapNodeImpl_;
        }

        internal void SetImpl(API.SnapNode* impl)
        {
            base.SetImpl((API.EntitySceneNode*)impl);
            SnapNodeImpl_ = impl;
        }


        //
        // Function: GetRadius
        //
         
        public double GetRadius()
        {
            // The radius comes straight from the native node; no null check or unit conversion
            // happens here.
            return API.SnapNode.GetRadius(SnapNodeImpl_);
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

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
            bool isManuSucceeded = false;
			try
			{
				SetImpl( implObject );

                isManuSucceeded = true;
			}
			finally
			{
				if (!isManuSucceeded)
				{
					this.Dispose(true);
				}
			}
            }

        public override bool IsNull()
        {
            return SnapNodeImpl_ == null;
        }
    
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
            double returnValue = API.SnapNode.GetRadius(SnapNodeImpl_);
            return returnValue;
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

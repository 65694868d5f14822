using System.Security;

namespace PellaRel.Platform
{
    public unsafe class SelectedEntityQuery : SelectionQuery
    {
        private API.SelectedEntityQuery* SelectedEntityQueryImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public SelectedEntityQuery(API.SelectedEntityQuery* implObject) : base(null)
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
            return SelectedEntityQueryImpl_ == null;
        }
    
        internal new API.SelectedEntityQuery* GetImpl()
        {
            return SelectedEntityQueryImpl_;
        }

        internal void SetImpl(API.SelectedEntityQuery* impl)
        {
            base.SetImpl((API.SelectionQuery*)impl);
            SelectedEntityQueryImpl_ = impl;
        }

        //
        // Function: IsEmpty
        //
         
        public bool IsEmpty()
        {
            bool returnValue = API.SelectedEntityQuery.IsEmpty(SelectedEntityQueryImpl_);
            return returnValue;
        }
    
        //
        // Function: GetSubNodeId
        //
         
        public int GetSubNodeId()
        {
            int returnValue = API.SelectedEntityQuery.GetSubNodeId(SelectedEntityQueryImpl_);
            return returnValue;
        }
    
        //
        // Function: GetSubEntityIndex
        //
         
        public int GetSubEntityIndex()
        {
            int returnValue = API.SelectedEntityQuery.GetSubEntityIndex(SelectedEntityQueryImpl_);
            return returnValue;
        }

        //
        // Function: GetSubEntityType
        //
         
        public int GetSubEntityType()
        {
            int returnValue = API.SelectedEntityQuery.GetSubEntityType(SelectedEntityQueryImpl_);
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

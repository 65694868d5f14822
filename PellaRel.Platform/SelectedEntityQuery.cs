/*
 * Managed view of a native selected-entity query that reports whether it is empty and which
 * sub-node and sub-entity it refers to. Each getter forwards the typed pointer set by SetImpl to
 * the matching native function. SelectedShapeQuery derives from this class and passes its own
 * pointer down through SetImpl.
 */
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
            bool succeeded = false;
			try
			{
				// SetImpl also sets the SelectionQuery pointer, so the base view and this view
				// start out naming one native object.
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
            // Forwards the typed pointer without a null check; IsNull can be tested first.
            return API.SelectedEntityQuery.IsEmpty(SelectedEntityQueryImpl_);
        }
    
        //
        // Function: GetSubNodeId
        //
         
        public int GetSubNodeId()
        {
            // All three int getters return the native result unchanged; this class maps none of
            // them to a managed enum.
            return API.SelectedEntityQuery.GetSubNodeId(SelectedEntityQueryImpl_);
        }
    
        //
        // Function: GetSubEntityIndex
        //
         
        public int GetSubEntityIndex()
        {
            return API.SelectedEntityQuery.GetSubEntityIndex(SelectedEntityQueryImpl_);
        }

        //
        // Function: GetSubEntityType
        //
         
        public int GetSubEntityType()
        {
            return API.SelectedEntityQuery.GetSubEntityType(SelectedEntityQueryImpl_);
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

/*
 * Extends the selected-entity query wrapper with one native check, HasPointOnGeometry. SetImpl
 * casts the pointer to the entity-query type and passes it down, so the entity getters and this
 * method address one native object. SelectedElementQuery in turn derives from this class.
 */
using System.Security;

namespace PellaRel.Platform
{
    public unsafe class SelectedShapeQuery : SelectedEntityQuery
    {
        private API.SelectedShapeQuery* SelectedShapeQueryImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public SelectedShapeQuery(API.SelectedShapeQuery* implObject) : base(null)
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
            // True only if the pointer this class holds is null, whatever the base classes hold.
            return SelectedShapeQueryImpl_ == null;
        }
    
        internal new API.SelectedShapeQuery* GetImpl()
        {
            return SelectedShapeQueryImpl_;
        }

        internal void SetImpl(API.SelectedShapeQuery* impl)
        {
            base.SetImpl((API.SelectedEntityQuery*)impl);
            SelectedShapeQueryImpl_ = impl;
        }

        //
        // Function: HasPointOnGeometry
        //
         
        public bool HasPointOnGeometry()
        {
            // Returns the native answer unchanged, with no null check on the pointer.
            return API.SelectedShapeQuery.HasPointOnGeometry(SelectedShapeQueryImpl_);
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

/*
 * Wraps a native selected-element query at the bottom of the SelectionQuery, SelectedEntityQuery,
 * SelectedShapeQuery chain. SetImpl stores the typed pointer and passes an upcast copy down, so
 * inherited shape and entity calls reach the same native object.
 */
using System.Security;

namespace PellaRel.Platform
{
    public unsafe class SelectedElementQuery : SelectedShapeQuery
    {
        private API.SelectedElementQuery* SelectedElementQueryImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public SelectedElementQuery(API.SelectedElementQuery* implObject) : base(null)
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
					// Goes through the Dispose override below, so base cleanup still runs when
					// construction fails.
					this.Dispose(true);
				}
			}
            }

        public override bool IsNull()
        {
            return SelectedElementQueryImpl_ == null;
        }
    
        internal new API.SelectedElementQuery* GetImpl()
        {
            // Hides rather than overrides the base GetImpl, so the pointer type returned depends
            // on the static type of the reference.
            return SelectedElementQueryImpl_;
        }

        internal void SetImpl(API.SelectedElementQuery* impl)
        {
            base.SetImpl((API.SelectedShapeQuery*)impl);
            SelectedElementQueryImpl_ = impl;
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

/*
 * Managed wrapper around a native multi-shape selection query, layered on SelectionQuery. The
 * pointer set through SetImpl is shared with the base class, and GetCount forwards the typed
 * pointer to the native query.
 */
using System.Security;

namespace PellaRel.Platform
{
    public unsafe class MultiShapeQuery : SelectionQuery
    {
        private API.MultiShapeQuery* MultiShapeQueryImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public MultiShapeQuery(API.MultiShapeQuery* implObject) : base(null)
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
            // Checks only the typed field, so a null passed to the constructor makes this return
            // true.
            return MultiShapeQueryImpl_ == null;
        }
    
        internal new API.MultiShapeQuery* GetImpl()
        {
            return MultiShapeQueryImpl_;
        }

        internal void SetImpl(API.MultiShapeQuery* impl)
        {
            base.SetImpl((API.SelectionQuery*)impl);
            MultiShapeQueryImpl_ = impl;
        }

        //
        // Function: GetCount
        //
         
        public int GetCount()
        {
            // No null check here: the native call receives whatever pointer SetImpl stored.
            return API.MultiShapeQuery.GetCount(MultiShapeQueryImpl_);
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

					// Runs whether or not the try body throws, so base cleanup is never skipped.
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

/*
 * Managed wrapper for a native bounding-box selection query that adds nothing beyond the
 * SelectionQuery base. SetImpl shares the pointer with the base, and Dispose defers to the base
 * with the same disposing flag.
 */
using System.Security;

namespace PellaRel.Platform
{
    public unsafe class SelectionBBoxQuery : SelectionQuery
    {
        private API.SelectionBBoxQuery* SelectionBBoxQueryImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public SelectionBBoxQuery(API.SelectionBBoxQuery* implObject) : base(null)
        {
            bool succeeded = false;
			try
			{
				// Runs inside try so that a failure still reaches the cleanup in finally.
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
            return SelectionBBoxQueryImpl_ == null;
        }
    
        internal new API.SelectionBBoxQuery* GetImpl()
        {
            return SelectionBBoxQueryImpl_;
        }

        internal void SetImpl(API.SelectionBBoxQuery* impl)
        {
            base.SetImpl((API.SelectionQuery*)impl);
            SelectionBBoxQueryImpl_ = impl;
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
				// Passes false on unchanged, so the base sees the same disposing flag as this
				// override.
				base.Dispose(false);
			}
		}
    }
}

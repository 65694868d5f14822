/*
 * Wraps a native selected-id-set query as a SelectionQuery with no extra members of its own. The
 * constructor stores the pointer through SetImpl, and disposal is left entirely to the base class.
 */
using System.Security;

namespace PellaRel.Platform
{
    public unsafe class SelectedIdSetQuery : SelectionQuery
    {
        private API.SelectedIdSetQuery* SelectedIdSetQueryImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public SelectedIdSetQuery(API.SelectedIdSetQuery* implObject) : base(null)
        {
            bool succeeded = false;
			try
			{
				// If this throws, succeeded stays false and the finally block calls Dispose(true).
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
            return SelectedIdSetQueryImpl_ == null;
        }
    
        internal new API.SelectedIdSetQuery* GetImpl()
        {
            return SelectedIdSetQueryImpl_;
        }

        internal void SetImpl(API.SelectedIdSetQuery* impl)
        {
            // The base pointer is set before the typed one, so both hold the same object after the
            // call.
            base.SetImpl((API.SelectionQuery*)impl);
            SelectedIdSetQueryImpl_ = impl;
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

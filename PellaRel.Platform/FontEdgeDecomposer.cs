/*
 * Wraps a native edge-decomposer pointer as a managed FontDecomposer subclass. The constructor
 * hands the pointer to SetImpl, which registers it with the base class and keeps a typed copy, and
 * disposal defers entirely to the base.
 */
using System.Security;

namespace PellaRel.Platform
{
    public unsafe class FontEdgeDecomposer : FontDecomposer
    {
        private API.FontEdgeDecomposer* FontEdgeDecomposerImpl_;


        /// <summary>
        /// Constructor. \n
        /// 构造函数。 
        /// </summary>
        /// <param name="implObject">native object.</param>
		[SecuritySafeCritical]
        public FontEdgeDecomposer(API.FontEdgeDecomposer* implObject) : base(null)
        {
            // Stays false if SetImpl throws, so the finally block disposes the half-built object
            // instead of leaving it alive.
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
            return FontEdgeDecomposerImpl_ == null;
        }
    
        internal new API.FontEdgeDecomposer* GetImpl()
        {
            return FontEdgeDecomposerImpl_;
        }

        internal void SetImpl(API.FontEdgeDecomposer* impl)
        {
            // Registering with the base first keeps base-class calls on the same native object as
            // the typed field.
            base.SetImpl((API.FontDecomposer*)impl);
            FontEdgeDecomposerImpl_ = impl;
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

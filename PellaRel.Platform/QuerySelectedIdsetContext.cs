/*
 * Wraps a native selection-query handle directly under QuerySelectionContext. Its only work is to
 * store its own copy of the handle and hand disposal to the root class. Every query beyond the
 * root's IsNull and IsValid has to go through other types.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public class QuerySelectedIdSetContext : QuerySelectionContext
    {
        /// <summary>
        /// The root constructor stores the handle first, and SetImpl then stores it there once more
        /// and at this level. A throw causes Dispose(true), which reaches _Destroy in the root, and
        /// then the exception propagates.
        /// </summary>
        public QuerySelectedIdSetContext(IntPtr implObject)
        : base(implObject)
        {
            bool ok = false;
            try
            {
                SetImpl(implObject);
                ok = true;
            }
            finally
            {
                if (!ok)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Empty; the root finalizer still calls _Destroy unless Dispose suppressed it.
        /// </summary>
        ~QuerySelectedIdSetContext()
        {
        }

        /// <summary>
        /// Because the root IsValid calls this virtual method, validity depends only on this
        /// level's field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)QuerySelectedIdSetContextImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return QuerySelectedIdSetContextImpl_.Handle;
        }
        /// <summary>
        /// Writes the root first, then this level's HandleRef.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            QuerySelectedIdSetContextImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Both branches forward the flag to the root.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool deleteIt)
        {
            if (deleteIt)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }

        private HandleRef QuerySelectedIdSetContextImpl_;
    };
}

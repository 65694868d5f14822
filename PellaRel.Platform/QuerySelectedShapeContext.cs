/*
 * Wraps a native selection-query handle one level below QuerySelectedEntityContext and adds one
 * boolean query on this level's handle. QuerySelectedElementContext derives from it. Each level of
 * the chain holds the same pointer, and release is left to the root through the Dispose chain.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class QuerySelectedShapeContext : QuerySelectedEntityContext
    {
        /// <summary>
        /// The base constructors have already written the entity and root levels. SetImpl writes
        /// them again along with this level. A throw leads to Dispose(true), which reaches
        /// _Destroy, and then the exception propagates.
        /// </summary>
        public QuerySelectedShapeContext(IntPtr implObject)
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
        /// Empty; the root finalizer handles release.
        /// </summary>
        ~QuerySelectedShapeContext()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)QuerySelectedShapeContextImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return QuerySelectedShapeContextImpl_.Handle;
        }
        /// <summary>
        /// Calls the entity-level SetImpl, which writes the root first, and then sets this level.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            QuerySelectedShapeContextImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Returns the native boolean unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasPointOnGeometry()
        {
            return QuerySelectedShapeContext_HasPointOnGeometry(QuerySelectedShapeContextImpl_);
        }

        /// <summary>
        /// The flag reaches QuerySelectionContext.Dispose unchanged.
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

        private HandleRef QuerySelectedShapeContextImpl_;
    };
}

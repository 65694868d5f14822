/*
 * Wraps a native selection-query result handle and adds four integer getters that return native
 * values unchanged. It sits at the bottom of the QuerySelectionContext, QuerySelectedEntityContext
 * and QuerySelectedShapeContext chain, and every level stores the same pointer. Release happens in
 * QuerySelectionContext through _Destroy, reached by the Dispose chain.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class QuerySelectedElementContext : QuerySelectedShapeContext
    {
        /// <summary>
        /// Each constructor in the chain runs its own SetImpl, and each SetImpl calls the one above
        /// it. For this class the root QuerySelectionContext field is therefore written four times:
        /// once by the root constructor, and once by each of the entity, shape and element SetImpl
        /// calls. A throw leads to Dispose(true) and then propagates.
        /// </summary>
        public QuerySelectedElementContext(IntPtr implObject)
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
        /// Empty; the root finalizer, which calls _Destroy, still runs unless Dispose suppressed
        /// it.
        /// </summary>
        ~QuerySelectedElementContext()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)QuerySelectedElementContextImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return QuerySelectedElementContextImpl_.Handle;
        }
        /// <summary>
        /// The parent levels are written before this level's HandleRef, the copy that the getters
        /// below use.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            QuerySelectedElementContextImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// The four getters return the native ints with no translation or checking.
        /// </summary>
        public int GetInstanceId()
        {
            return QuerySelectedElementContext_GetInstanceId(QuerySelectedElementContextImpl_);
        }
        public int GetTypeId()
        {
            return QuerySelectedElementContext_GetTypeId(QuerySelectedElementContextImpl_);
        }
        public int GetSubInstanceId()
        {
            return QuerySelectedElementContext_GetSubInstanceId(QuerySelectedElementContextImpl_);
        }
        public int GetSubTypeId()
        {
            return QuerySelectedElementContext_GetSubTypeId(QuerySelectedElementContextImpl_);
        }

        /// <summary>
        /// The flag travels unchanged up to QuerySelectionContext.Dispose, which calls _Destroy.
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

        private HandleRef QuerySelectedElementContextImpl_;
    };
}

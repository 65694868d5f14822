/*
 * Wraps a native selection-query result handle one level below QuerySelectionContext and exposes
 * an emptiness test and four integer getters, each a direct native call on this level's handle.
 * QuerySelectedShapeContext and QuerySelectedElementContext derive from it, and each of them
 * stores the same pointer again. Release happens in the root class through _Destroy.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class QuerySelectedEntityContext : QuerySelectionContext
    {
        /// <summary>
        /// The root constructor has already stored the handle. SetImpl then stores it at the root
        /// again and at this level. If that throws, Dispose(true) runs _Destroy through the base
        /// chain before the exception propagates.
        /// </summary>
        public QuerySelectedEntityContext(IntPtr implObject)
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
        /// Empty; the root finalizer still runs unless Dispose suppressed it.
        /// </summary>
        ~QuerySelectedEntityContext()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)QuerySelectedEntityContextImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return QuerySelectedEntityContextImpl_.Handle;
        }
        /// <summary>
        /// Root first, then this level, so both hold the same pointer once this returns.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            QuerySelectedEntityContextImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Returns the native result unchanged, and no getter below checks it first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEmpty()
        {
            return QuerySelectedEntityContext_IsEmpty(QuerySelectedEntityContextImpl_);
        }
        /// <summary>
        /// The node and sub-node getters and the sub-entity getters all return the native ints
        /// unchanged.
        /// </summary>
        public int GetNodeId()
        {
            return QuerySelectedEntityContext_GetNodeId(QuerySelectedEntityContextImpl_);
        }
        public int GetSubNodeId()
        {
            return QuerySelectedEntityContext_GetSubNodeId(QuerySelectedEntityContextImpl_);
        }
        public int GetSubEntityIndex()
        {
            return QuerySelectedEntityContext_GetSubEntityIndex(QuerySelectedEntityContextImpl_);
        }
        public int GetSubEntityType()
        {
            return QuerySelectedEntityContext_GetSubEntityType(QuerySelectedEntityContextImpl_);
        }

        /// <summary>
        /// Forwards the same flag up to the root, where both branches call _Destroy.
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

        private HandleRef QuerySelectedEntityContextImpl_;
    };
}

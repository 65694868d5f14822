/*
 * Wraps a native object handle at one more level below AFontLoopDecomposer and keeps its own copy
 * of that handle next to the copies held by each base level. Construction stores the same pointer
 * at every level. Disposal only forwards to the base chain.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public class AFontEdgeDecomposer : AFontLoopDecomposer
    {
        /// <summary>
        /// The base constructor has already stored the handle at the loop level. The explicit
        /// base.SetImpl stores it there once more, and then this level's field is set. If either
        /// step throws, Dispose(true) runs before the exception leaves the constructor.
        /// </summary>
        public AFontEdgeDecomposer(IntPtr implObject)
        : base(implObject)
        {
            bool ok = false;
            try
            {
                base.SetImpl(implObject);
                AFontEdgeDecomposerImpl_ = new HandleRef(this, implObject);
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
        /// Does no cleanup of its own; the base class finalizers still run after it.
        /// </summary>
        ~AFontEdgeDecomposer()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            // Looks only at this level's field, which the constructor and SetImpl always set
            // together with the base levels.
            return ((IntPtr)AFontEdgeDecomposerImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return AFontEdgeDecomposerImpl_.Handle;
        }
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            AFontEdgeDecomposerImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Both branches pass the flag through unchanged, so no cleanup happens at this level.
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

        private HandleRef AFontEdgeDecomposerImpl_;
    };
}

/*
 * Holds a native decomposer handle at this level and in FontDecomposer, and is the base level that
 * FontGeometryDecomposer builds on. Every level receives the same pointer through the chained
 * SetImpl calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    /// <summary>
    /// Passes null to the base constructor, so SetImpl alone installs the handle.
    /// </summary>
    public class FontLoopDecomposer : FontDecomposer
    {
        /// <summary>
        /// If SetImpl throws, Dispose(true) runs and the exception continues to the caller.
        /// </summary>
        public unsafe FontLoopDecomposer(IntPtr implObject) : base(null)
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
        /// Does no cleanup; base class finalizers still run.
        /// </summary>
        ~FontLoopDecomposer()
        {
        }

        /// <summary>
        /// Checks only this level's copy of the handle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)FontLoopDecomposerImpl_ == IntPtr.Zero);
        }

        internal IntPtr GetImpl()
        {
            return FontLoopDecomposerImpl_.Handle;
        }
        /// <summary>
        /// The base level is written first and then this one. The HandleRef wraps this so the
        /// object stays reachable during native calls that receive it.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            FontLoopDecomposerImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Both paths hand the same flag to the base class.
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

        private HandleRef FontLoopDecomposerImpl_;
    };
}

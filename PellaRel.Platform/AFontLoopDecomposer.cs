/*
 * Holds a native handle for a decomposer level under FontDecomposer, stored both here and in the
 * base class. Derived wrappers build on it by calling its SetImpl and then storing their own copy.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public class AFontLoopDecomposer : FontDecomposer
    {
        /// <summary>
        /// The handle reaches the base level only through the SetImpl call below, not through the
        /// base constructor argument.
        /// </summary>
        public unsafe AFontLoopDecomposer(IntPtr implObject) : base(null)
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

        ~AFontLoopDecomposer()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)AFontLoopDecomposerImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return AFontLoopDecomposerImpl_.Handle;
        }
        /// <summary>
        /// Writes the base level first and then this level's HandleRef. Tying the HandleRef to this
        /// keeps the wrapper reachable while a native call that takes it is running.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            AFontLoopDecomposerImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Forwards the flag unchanged; this level frees nothing itself.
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

        private HandleRef AFontLoopDecomposerImpl_;
    };
}

/*
 * Wraps a native handle one level below AFontLoopDecomposer and keeps its own copy of the pointer
 * alongside the copies held by each base level. It has no native calls of its own: construction
 * fills every level with the same pointer, and disposal is handed to the base chain.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public class AFontGeometryDecomposer : AFontLoopDecomposer
    {
        /// <summary>
        /// The base constructor already stores the handle at the loop level. Calling base.SetImpl
        /// stores it there again before this level's field is written. A throw in either step
        /// triggers Dispose(true), and the exception then continues to the caller.
        /// </summary>
        public AFontGeometryDecomposer(IntPtr implObject)
        : base(implObject)
        {
            bool ok = false;
            try
            {
                base.SetImpl(implObject);
                AFontGeometryDecomposerImpl_ = new HandleRef(this, implObject);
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
        /// Empty; the base class finalizers still run after this one.
        /// </summary>
        ~AFontGeometryDecomposer()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)AFontGeometryDecomposerImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return AFontGeometryDecomposerImpl_.Handle;
        }
        /// <summary>
        /// Hides the base SetImpl, so the handle is updated at every level only when the call is
        /// made through this type.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            AFontGeometryDecomposerImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Both branches forward the same flag, leaving all cleanup to the base chain.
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

        private HandleRef AFontGeometryDecomposerImpl_;
    };
}

/*
 * Wraps a native handle one level below FontLoopDecomposer and keeps a copy of the pointer at each
 * level. Construction fills every level with the same value, and disposal is left to the base
 * chain.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public class FontGeometryDecomposer : FontLoopDecomposer
    {
        /// <summary>
        /// The base constructor already sets the loop level. The SetImpl call here binds to this
        /// class's hiding method, which writes the loop level again and then this level. A throw
        /// leads to Dispose(true) before the exception propagates.
        /// </summary>
        public FontGeometryDecomposer(IntPtr implObject)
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
        /// Empty; base finalizers still run afterwards.
        /// </summary>
        ~FontGeometryDecomposer()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)FontGeometryDecomposerImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return FontGeometryDecomposerImpl_.Handle;
        }
        /// <summary>
        /// Hides the base SetImpl, so calls made through a FontLoopDecomposer reference skip this
        /// level's field.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            FontGeometryDecomposerImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Forwards the flag unchanged, so this level releases nothing itself.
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

        private HandleRef FontGeometryDecomposerImpl_;
    };
}

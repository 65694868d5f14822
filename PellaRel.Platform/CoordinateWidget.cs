/*
 * Wraps a native scene-node widget handle and passes calls for its attached node and its integer
 * widget position straight through to native functions. The handle is stored at this level and at
 * each CustomizedSceneNode level. Each accessor uses this level's copy.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class CoordinateWidget : CustomizedSceneNode
    {
        /// <summary>
        /// Passes null to the base constructor, so SetImpl supplies every handle level.
        /// </summary>
        public unsafe CoordinateWidget(IntPtr implObject) : base(null)
        {
            // If SetImpl throws, Dispose(true) runs and the exception still propagates, so a
            // half-built wrapper is not left holding the handle.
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

        ~CoordinateWidget()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)CoordinateWidgetImpl_ == IntPtr.Zero);
        }
        internal IntPtr GetImpl()
        {
            return CoordinateWidgetImpl_.Handle;
        }
        /// <summary>
        /// The base levels are written before this level's own HandleRef, which is the copy that
        /// the native calls below use.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            CoordinateWidgetImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// Calls node.GetImpl() before the native call, so a null node throws
        /// NullReferenceException and nothing reaches native code.
        /// </summary>
        public unsafe void SetNode(SceneNode node)
        {
            CoordinateWidget_SetNode(CoordinateWidgetImpl_, node.GetImpl());
        }

        /// <summary>
        /// The int is passed through with no range check. GetWidgetPosition returns whatever the
        /// native side reports.
        /// </summary>
        public void SetWidgetPosition(int screenPos)
        {
            CoordinateWidget_SetWidgetPosition(CoordinateWidgetImpl_, screenPos);
        }

        public int GetWidgetPosition()
        {
            return CoordinateWidget_GetWidgetPosition(CoordinateWidgetImpl_);
        }

        /// <summary>
        /// Both branches forward the same flag to the base class.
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

        private HandleRef CoordinateWidgetImpl_;
    };
}

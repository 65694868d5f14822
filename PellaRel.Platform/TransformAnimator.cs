/*
 * Wraps a native animator handle below Animator and passes its distance and step values as doubles
 * straight to and from native functions. The handle is stored here and in each Animator level
 * through the chained SetImpl calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class TransformAnimator : Animator
    {
        /// <summary>
        /// Passing null to the base constructor leaves SetImpl as the only place the handle is
        /// installed. If SetImpl throws, Dispose(true) runs before the exception propagates.
        /// </summary>
        public unsafe TransformAnimator(IntPtr implObject) : base(null)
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
        /// Empty; any base finalizers still run.
        /// </summary>
        ~TransformAnimator()
        {
        }

        /// <summary>
        /// Checks only this level's field, which the accessors below use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNull()
        {
            return ((IntPtr)TransformAnimatorImpl_ == IntPtr.Zero);
        }

        internal IntPtr GetImpl()
        {
            return TransformAnimatorImpl_.Handle;
        }
        /// <summary>
        /// Sets the Animator levels first, then this level's HandleRef, which wraps this so the
        /// object stays reachable during native calls.
        /// </summary>
        internal new void SetImpl(IntPtr impl)
        {
            base.SetImpl(impl);
            TransformAnimatorImpl_ = new HandleRef(this, impl);
        }

        /// <summary>
        /// The distance and step getters and setters pass doubles through with no range or NaN
        /// checks; the native side alone decides what is accepted.
        /// </summary>
        public double GetDistance()
        {
            return TransformAnimator_GetDistance(TransformAnimatorImpl_);
        }

        public void SetDistance(double val)
        {
            TransformAnimator_SetDistance(TransformAnimatorImpl_, val);
        }

        public double GetStep()
        {
            return TransformAnimator_GetStep(TransformAnimatorImpl_);
        }

        public void SetStep(double val)
        {
            TransformAnimator_SetStep(TransformAnimatorImpl_, val);
        }

        /// <summary>
        /// Forwards the same flag to Animator.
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

        private HandleRef TransformAnimatorImpl_;


    };
}

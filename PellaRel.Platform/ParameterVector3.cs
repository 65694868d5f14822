/*
 * Wraps a native three-component vector parameter as a ParameterValue subclass and keeps a typed
 * pointer to it. The base is built with null, then SetImpl sets the real pointer at this level
 * and, cast, in ParameterValue. No value accessors are declared here. Dispose frees nothing itself
 * and forwards to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public class ParameterVector3 : ParameterValue
    {
            /// <summary>
            /// A failure in SetImpl leaves succeeded false, so the base is disposed before the
            /// exception leaves.
            /// </summary>
            public unsafe ParameterVector3(global::PellaRel.API.ParameterVector3* implObject) : base(null)
        {
            bool succeeded = false;
            try
            {
                SetImpl(implObject);
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }
            public override unsafe bool IsNull()
        {
            return ParameterVector3Impl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.ParameterVector3* GetImpl()
        {
            return ParameterVector3Impl_;
        }
        /// <summary>
        /// Base first, then this field, so both levels point at the same native object.
        /// </summary>
        internal unsafe void SetImpl(global::PellaRel.API.ParameterVector3* impl)
        {
            base.SetImpl((global::PellaRel.API.ParameterValue*)impl);
            ParameterVector3Impl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.ParameterVector3* ParameterVector3Impl_ = null;
        #endregion
#endregion
        
#region overrides
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {

                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
#endregion
    }
}

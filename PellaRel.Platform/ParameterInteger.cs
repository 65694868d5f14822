/*
 * Wraps a native 32-bit integer parameter in the ParameterValue hierarchy. Construction gives the
 * base null, then SetImpl records the real pointer at both levels. GetValue and SetValue forward
 * that pointer, with the value, to the API. Dispose forwards its flag to the base.
 */
using System;
using PellaRel.API;

namespace PellaRel.Platform
{
    public class ParameterInteger : ParameterValue
    {
            /// <summary>
            /// If SetImpl throws, succeeded remains false and the base is disposed, so no partly
            /// set wrapper outlives the failed constructor.
            /// </summary>
            public unsafe ParameterInteger(global::PellaRel.API.ParameterInteger* implObject) : base(null)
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
            return ParameterIntegerImpl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.ParameterInteger* GetImpl()
        {
            return ParameterIntegerImpl_;
        }
        /// <summary>
        /// The base is set before this field, so both levels refer to one native object.
        /// </summary>
        internal unsafe void SetImpl(global::PellaRel.API.ParameterInteger* impl)
        {
            base.SetImpl((global::PellaRel.API.ParameterValue*)impl);
            ParameterIntegerImpl_ = impl;
        }
        #endregion
        #region export methods
        /// <summary>
        /// Reads the value through the stored pointer each time. A wrapper whose IsNull is true
        /// passes null to the API.
        /// </summary>
        public unsafe int GetValue()
        {
            return global::PellaRel.API.ParameterInteger.GetValue(ParameterIntegerImpl_);
        }
        public unsafe void SetValue(Int32 nValue)
        {
            global::PellaRel.API.ParameterInteger.SetValue(ParameterIntegerImpl_, nValue);
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.ParameterInteger* ParameterIntegerImpl_ = null;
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

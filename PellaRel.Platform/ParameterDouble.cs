/*
 * Wraps a native double parameter in the ParameterValue hierarchy. After the base is built with
 * null, SetImpl stores the typed pointer here and a cast copy in ParameterValue. GetValue and
 * SetValue pass that pointer to the matching API functions. Dispose frees nothing itself and
 * forwards to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public class ParameterDouble : ParameterValue
    {
            /// <summary>
            /// If SetImpl fails, the finally block disposes the base part; the exception is not
            /// caught and still reaches the caller.
            /// </summary>
            public unsafe ParameterDouble(global::PellaRel.API.ParameterDouble* implObject) : base(null)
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
            return ParameterDoubleImpl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.ParameterDouble* GetImpl()
        {
            return ParameterDoubleImpl_;
        }
        internal unsafe void SetImpl(global::PellaRel.API.ParameterDouble* impl)
        {
            base.SetImpl((global::PellaRel.API.ParameterValue*)impl);
            ParameterDoubleImpl_ = impl;
        }
        #endregion
        #region export methods
        /// <summary>
        /// The value lives in the native object and this class stores none, so each call reads it
        /// through the pointer, which is not checked for null.
        /// </summary>
        public unsafe double GetValue()
        {
            return global::PellaRel.API.ParameterDouble.GetValue(ParameterDoubleImpl_);
        }
        public unsafe void SetValue(double val)
        {
            global::PellaRel.API.ParameterDouble.SetValue(ParameterDoubleImpl_, val);
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.ParameterDouble* ParameterDoubleImpl_ = null;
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

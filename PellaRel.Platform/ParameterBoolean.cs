/*
 * Wraps a native boolean parameter as a ParameterValue subclass. The constructor builds the base
 * with null, then SetImpl stores the typed pointer. GetValue and SetValue pass that pointer to the
 * API, with the flag marked as a single byte. Dispose forwards to the base.
 */
using System.Runtime.InteropServices;
using PellaRel.API;

namespace PellaRel.Platform
{
    public class ParameterBoolean : ParameterValue
    {
            /// <summary>
            /// If SetImpl throws, the finally block disposes the base part before the exception
            /// escapes.
            /// </summary>
            public unsafe ParameterBoolean(global::PellaRel.API.ParameterBoolean* implObject) : base(null)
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
            return ParameterBooleanImpl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.ParameterBoolean* GetImpl()
        {
            return ParameterBooleanImpl_;
        }
        internal unsafe void SetImpl(global::PellaRel.API.ParameterBoolean* impl)
        {
            base.SetImpl((global::PellaRel.API.ParameterValue*)impl);
            ParameterBooleanImpl_ = impl;
        }
        #endregion
        #region export methods
        /// <summary>
        /// U1 marks the returned bool as one byte, matching the SetValue parameter. The pointer is
        /// not checked, so IsNull should be false before calling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetValue()
        {
            return global::PellaRel.API.ParameterBoolean.GetValue(ParameterBooleanImpl_);
        }
        public unsafe void SetValue([MarshalAs(UnmanagedType.U1)] bool nValue)
        {
            global::PellaRel.API.ParameterBoolean.SetValue(ParameterBooleanImpl_, nValue);
        }
        #endregion
        #region private fields
        /// <summary>
        /// Starts null and changes only through SetImpl.
        /// </summary>
        private unsafe global::PellaRel.API.ParameterBoolean* ParameterBooleanImpl_ = null;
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

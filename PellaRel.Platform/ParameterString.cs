/*
 * Wraps a native string parameter as a ParameterValue subclass and holds only a typed pointer to
 * it. The constructor passes null to the base, then SetImpl stores the real pointer here and in
 * ParameterValue. No value accessors are declared in this class. Dispose forwards its flag
 * unchanged to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public class ParameterString : ParameterValue
    {
            /// <summary>
            /// If SetImpl throws, the finally block disposes the base part before the exception
            /// propagates.
            /// </summary>
            public unsafe ParameterString(global::PellaRel.API.ParameterString* implObject) : base(null)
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
            /// <summary>
            /// True only when the wrapper was built from a null pointer.
            /// </summary>
            public override unsafe bool IsNull()
        {
            return ParameterStringImpl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.ParameterString* GetImpl()
        {
            return ParameterStringImpl_;
        }
        internal unsafe void SetImpl(global::PellaRel.API.ParameterString* impl)
        {
            base.SetImpl((global::PellaRel.API.ParameterValue*)impl);
            ParameterStringImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.ParameterString* ParameterStringImpl_ = null;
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

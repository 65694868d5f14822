/*
 * Wraps a native color parameter as a ParameterValue subclass, holding only a typed pointer to it.
 * The constructor gives the base null, then SetImpl stores the real pointer here and in
 * ParameterValue. No value accessors are declared in this class. Dispose hands its flag to the
 * base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public class ParameterColor : ParameterValue
    {
            /// <summary>
            /// A throw in SetImpl leaves succeeded false, so the base is disposed before the
            /// exception leaves the constructor.
            /// </summary>
            public unsafe ParameterColor(global::PellaRel.API.ParameterColor* implObject) : base(null)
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
            return ParameterColorImpl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.ParameterColor* GetImpl()
        {
            return ParameterColorImpl_;
        }
        internal unsafe void SetImpl(global::PellaRel.API.ParameterColor* impl)
        {
            base.SetImpl((global::PellaRel.API.ParameterValue*)impl);
            ParameterColorImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.ParameterColor* ParameterColorImpl_ = null;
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

/*
 * Wraps a native properties element on top of Element. It is the base for InstanceElement,
 * LayerElement and TypeElement in this document. The constructor gives Element null, then SetImpl
 * stores the typed pointer here and a cast copy in Element. Subclasses call this SetImpl from
 * their own, so the chain ends here before reaching Element. Dispose forwards to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public class PropertiesElement : Element
    {
            /// <summary>
            /// If SetImpl throws, the base part is disposed in the finally block and the exception
            /// still propagates.
            /// </summary>
            public unsafe PropertiesElement(global::PellaRel.API.PropertiesElement* implObject) : base(null)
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
            /// Checks this level's field, which SetImpl fills from the constructor argument.
            /// </summary>
            public override unsafe bool IsNull()
        {
            return PropertiesElementImpl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.PropertiesElement* GetImpl()
        {
            return PropertiesElementImpl_;
        }
        internal unsafe void SetImpl(global::PellaRel.API.PropertiesElement* impl)
        {
            base.SetImpl((global::PellaRel.API.Element*)impl);
            PropertiesElementImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.PropertiesElement* PropertiesElementImpl_ = null;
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

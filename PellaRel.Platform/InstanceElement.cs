/*
 * Wraps a native instance element between PropertiesElement and RenderableInstance and holds a
 * typed pointer to it. The constructor builds the base with null, then SetImpl sets the real
 * pointer at every level. The type id is read and written in native code by passing that pointer
 * to the API on each call. Dispose only forwards its flag to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public class InstanceElement : PropertiesElement
    {
            /// <summary>
            /// A throw inside SetImpl leaves succeeded false, so the base is disposed before the
            /// exception reaches the caller.
            /// </summary>
            public unsafe InstanceElement(global::PellaRel.API.InstanceElement* implObject) : base(null)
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
            return InstanceElementImpl_ == null;
        }
            
#region properties
        /// <summary>
        /// member
        /// <param name="_TypeId">[int]Id型数据</param>
        /// </summary>
        public unsafe void SetTypeId(int _TypeId)
        {
            // The stored pointer goes to the API unchecked, so callers rely on IsNull being false.
            global::PellaRel.API.InstanceElement.SetTypeId(InstanceElementImpl_, _TypeId);
        }
        public unsafe int GetTypeId()
        {
            return global::PellaRel.API.InstanceElement.GetTypeId(InstanceElementImpl_);
        }
        /// <summary>
        /// member
        /// <param name="_TypeId">[int]Id型数据</param>
        /// </summary>
        public int Property_TypeId
        {
            get { return GetTypeId(); }
            set { SetTypeId(value); }
        }
#endregion
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.InstanceElement* GetImpl()
        {
            return InstanceElementImpl_;
        }
        /// <summary>
        /// Sets the base pointer first, then this field. RenderableInstance.SetImpl calls this with
        /// a cast of its own pointer, so one native object backs all levels.
        /// </summary>
        internal unsafe void SetImpl(global::PellaRel.API.InstanceElement* impl)
        {
            base.SetImpl((global::PellaRel.API.PropertiesElement*)impl);
            InstanceElementImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.InstanceElement* InstanceElementImpl_ = null;
        #endregion
#endregion
        
#region overrides
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Frees nothing of its own; both branches pass the flag unchanged to the base.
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

/*
 * Wraps a native type element on top of PropertiesElement and holds a typed pointer to it. The
 * constructor hands null to the base, then SetImpl stores the real pointer here and, cast, at the
 * PropertiesElement level. RenderableType.SetImpl calls this with its own cast pointer. The type
 * GUID is read and written through an accessor pair on each access. Dispose forwards to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public partial class TypeElement : PropertiesElement
    {
            /// <summary>
            /// If SetImpl throws, succeeded stays false and the finally block disposes the base, so
            /// the failed object keeps no half-set pointers.
            /// </summary>
            public unsafe TypeElement(global::PellaRel.API.TypeElement* implObject) : base(null)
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
            return TypeElementImpl_ == null;
        }
            
#region properties
        /// <summary>
        /// member
        /// <param name="_TypeGUID">[string]GUID型数据</param>
        /// </summary>
        public string Property_TypeGUID
        {
            // No string is stored here; get and set pass through GetTypeGUID and SetTypeGUID every
            // time.
            get {
            {return GetTypeGUID();} }
            set { {SetTypeGUID(value);} }
        }
#endregion
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.TypeElement* GetImpl()
        {
            return TypeElementImpl_;
        }
        /// <summary>
        /// The base level is set first, then this field; both point at one native object.
        /// </summary>
        internal unsafe void SetImpl(global::PellaRel.API.TypeElement* impl)
        {
            base.SetImpl((global::PellaRel.API.PropertiesElement*)impl);
            TypeElementImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.TypeElement* TypeElementImpl_ = null;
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

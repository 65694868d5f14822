/*
 * Wraps a native asset-type object as a managed RenderableType and keeps a typed pointer to it.
 * The constructor passes null to the base constructor, then calls SetImpl with the real pointer.
 * SetImpl stores it here and passes it on through RenderableType, TypeElement and
 * PropertiesElement, so every level refers to the same native object. The URI, type text and
 * bounding box are read and written through accessor methods on each access. Dispose frees nothing
 * at this level and forwards to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public partial class AssetType : RenderableType
    {
            /// <summary>
            /// If SetImpl throws, succeeded stays false and the finally block disposes the base
            /// part before the exception leaves the constructor, so no half-set wrapper survives.
            /// </summary>
            public unsafe AssetType(global::PellaRel.API.AssetType* implObject) : base(null)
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
            /// Returns true when the object was built from a null pointer, since SetImpl stores
            /// whatever pointer it receives.
            /// </summary>
            public override unsafe bool IsNull()
        {
            return AssetTypeImpl_ == null;
        }
            
#region properties
        /// <summary>
        /// member
        /// <param name="_AssetURI">[string]URL地址</param>
        /// </summary>
        public string Property_AssetURI
        {
            // The property holds no value of its own; each get and set goes through the accessor
            // pair.
            get {
            {return GetAssetURI();} }
            set { {SetAssetURI(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_AssetType">[string]文本数据</param>
        /// </summary>
        public string Property_AssetType
        {
            get {
            {return GetAssetType();} }
            set { {SetAssetType(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_AssetBBox">[AABox]</param>
        /// </summary>
        public AABox Property_AssetBBox
        {
            get {
            {return GetAssetBBox();} }
            set { {SetAssetBBox(value);} }
        }
#endregion
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.AssetType* GetImpl()
        {
            return AssetTypeImpl_;
        }
        internal unsafe void SetImpl(global::PellaRel.API.AssetType* impl)
        {
            base.SetImpl((global::PellaRel.API.RenderableType*)impl);
            AssetTypeImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.AssetType* AssetTypeImpl_ = null;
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

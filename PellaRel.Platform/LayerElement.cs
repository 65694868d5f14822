/*
 * Wraps a native layer element on top of PropertiesElement and keeps a typed pointer to it. It
 * exposes the element-id set, two script ids, and the eye and look-at positions. The two script
 * ids call the API directly with the stored pointer. The other properties go through Get and Set
 * methods of the same partial class on every access. Construction gives the base null, then
 * SetImpl sets the real pointer at each level, and disposal forwards to the base.
 */
using System.Collections.Generic;
using PellaRel.API;

namespace PellaRel.Platform
{
    public partial class LayerElement : PropertiesElement
    {
            /// <summary>
            /// If SetImpl fails, succeeded is still false, so the finally block disposes the base
            /// before the exception escapes; on success nothing extra runs.
            /// </summary>
            public unsafe LayerElement(global::PellaRel.API.LayerElement* implObject) : base(null)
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
            return LayerElementImpl_ == null;
        }
            
#region properties
        /// <summary>
        /// member
        /// <param name="_ElementIds">[HashSet<int>]Id列表 TS:number[] C#:int</param>
        /// </summary>
        public System.Collections.Generic.HashSet<int> Property_ElementIds
        {
            // No HashSet is kept here. Each get returns whatever GetElementIds yields, and each
            // set hands the whole set to SetElementIds.
            get {
            {return GetElementIds();} }
            set { {SetElementIds(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_PropertyScriptId">[int]Id型数据</param>
        /// </summary>
        public unsafe void SetPropertyScriptId(int _PropertyScriptId)
        {
            // The pointer is passed without a null check, so a wrapper built from null hands null
            // to the API.
            global::PellaRel.API.LayerElement.SetPropertyScriptId(LayerElementImpl_, _PropertyScriptId);
        }
        public unsafe int GetPropertyScriptId()
        {
            return global::PellaRel.API.LayerElement.GetPropertyScriptId(LayerElementImpl_);
        }
        /// <summary>
        /// member
        /// <param name="_PropertyScriptId">[int]Id型数据</param>
        /// </summary>
        public int Property_PropertyScriptId
        {
            get { return GetPropertyScriptId(); }
            set { SetPropertyScriptId(value); }
        }
        /// <summary>
        /// member
        /// <param name="_TimerScriptId">[int]Id型数据</param>
        /// </summary>
        public unsafe void SetTimerScriptId(int _TimerScriptId)
        {
            // Same pattern as the property-script id: the value lives only in the native object
            // and is never cached in this class.
            global::PellaRel.API.LayerElement.SetTimerScriptId(LayerElementImpl_, _TimerScriptId);
        }
        public unsafe int GetTimerScriptId()
        {
            return global::PellaRel.API.LayerElement.GetTimerScriptId(LayerElementImpl_);
        }
        /// <summary>
        /// member
        /// <param name="_TimerScriptId">[int]Id型数据</param>
        /// </summary>
        public int Property_TimerScriptId
        {
            get { return GetTimerScriptId(); }
            set { SetTimerScriptId(value); }
        }
        /// <summary>
        /// member
        /// <param name="_EyePosition">[Vector3]</param>
        /// </summary>
        public Vector3 Property_EyePosition
        {
            get {
            {return GetEyePosition();} }
            set { {SetEyePosition(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_LookAtPosition">[Vector3]</param>
        /// </summary>
        public Vector3 Property_LookAtPosition
        {
            get {
            {return GetLookAtPosition();} }
            set { {SetLookAtPosition(value);} }
        }
#endregion
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.LayerElement* GetImpl()
        {
            return LayerElementImpl_;
        }
        /// <summary>
        /// Sets the PropertiesElement level first, then this field. Both refer to the same native
        /// object, the first through a cast pointer.
        /// </summary>
        internal unsafe void SetImpl(global::PellaRel.API.LayerElement* impl)
        {
            base.SetImpl((global::PellaRel.API.PropertiesElement*)impl);
            LayerElementImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.LayerElement* LayerElementImpl_ = null;
        #endregion
#endregion
        
#region overrides
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // No resources are freed at this level; true or false is passed through unchanged to
            // the base Dispose.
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

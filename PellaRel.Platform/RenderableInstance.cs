/*
 * Wraps a native renderable instance, built on InstanceElement, and holds a typed pointer to it.
 * Position, scale, rotation, orientation and name color go through Get and Set methods of the same
 * partial class. Visibility, name visibility, moveability and pickability call the API directly
 * with the stored pointer, each flag marked as one byte. The constructor passes null to the base,
 * then SetImpl sets the real pointer through InstanceElement and PropertiesElement.
 * SetTransformAnimator hands another wrapper's native pointer to this object. Dispose forwards to
 * the base.
 */
using System.Runtime.InteropServices;
using PellaRel.API;

namespace PellaRel.Platform
{
    public partial class RenderableInstance : InstanceElement
    {
            /// <summary>
            /// If SetImpl throws, succeeded stays false and the base is disposed in the finally
            /// block before the exception reaches the caller.
            /// </summary>
            public unsafe RenderableInstance(global::PellaRel.API.RenderableInstance* implObject) : base(null)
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
            return RenderableInstanceImpl_ == null;
        }
            
#region properties
        /// <summary>
        /// member
        /// <param name="_Position">[Vector3]</param>
        /// </summary>
        public Vector3 Property_Position
        {
            // The four transform properties keep no Vector3 of their own; each access goes through
            // the accessor pair, so two gets may see different values if native code changed in
            // between.
            get {
            {return GetPosition();} }
            set { {SetPosition(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_Scale">[Vector3]</param>
        /// </summary>
        public Vector3 Property_Scale
        {
            get {
            {return GetScale();} }
            set { {SetScale(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_Rotation">[Vector3]</param>
        /// </summary>
        public Vector3 Property_Rotation
        {
            get {
            {return GetRotation();} }
            set { {SetRotation(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_Orientation">[Vector3]</param>
        /// </summary>
        public Vector3 Property_Orientation
        {
            get {
            {return GetOrientation();} }
            set { {SetOrientation(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_Visible">[bool]布尔型数据</param>
        /// </summary>
        public unsafe void SetVisible([MarshalAs(UnmanagedType.U1)] bool _Visible)
        {
            // The pointer goes to the API unchecked, so IsNull should be false before any flag
            // setter or getter is called.
            global::PellaRel.API.RenderableInstance.SetVisible(RenderableInstanceImpl_, _Visible);
        }
        /// <summary>
        /// U1 marks the bool as one byte, matching the setter's parameter. The Name-visible,
        /// Moveable and Pickable pairs below follow the same pattern.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetVisible()
        {
            return global::PellaRel.API.RenderableInstance.GetVisible(RenderableInstanceImpl_);
        }
        /// <summary>
        /// member
        /// <param name="_Visible">[bool]布尔型数据</param>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Property_Visible
        {
            // The getter calls GetVisible and the setter SetVisible, so the property adds no state
            // or checks of its own.
            get {return GetVisible();}
            set { {SetVisible(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_NameVisible">[bool]布尔型数据</param>
        /// </summary>
        public unsafe void SetNameVisible([MarshalAs(UnmanagedType.U1)] bool _NameVisible)
        {
            global::PellaRel.API.RenderableInstance.SetNameVisible(RenderableInstanceImpl_, _NameVisible);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetNameVisible()
        {
            return global::PellaRel.API.RenderableInstance.GetNameVisible(RenderableInstanceImpl_);
        }
        /// <summary>
        /// member
        /// <param name="_NameVisible">[bool]布尔型数据</param>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Property_NameVisible
        {
            get {return GetNameVisible();}
            set { {SetNameVisible(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_Moveable">[bool]布尔型数据</param>
        /// </summary>
        public unsafe void SetMoveable([MarshalAs(UnmanagedType.U1)] bool _Moveable)
        {
            global::PellaRel.API.RenderableInstance.SetMoveable(RenderableInstanceImpl_, _Moveable);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetMoveable()
        {
            return global::PellaRel.API.RenderableInstance.GetMoveable(RenderableInstanceImpl_);
        }
        /// <summary>
        /// member
        /// <param name="_Moveable">[bool]布尔型数据</param>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Property_Moveable
        {
            get {return GetMoveable();}
            set { {SetMoveable(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_Pickable">[bool]布尔型数据</param>
        /// </summary>
        public unsafe void SetPickable([MarshalAs(UnmanagedType.U1)] bool _Pickable)
        {
            global::PellaRel.API.RenderableInstance.SetPickable(RenderableInstanceImpl_, _Pickable);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetPickable()
        {
            return global::PellaRel.API.RenderableInstance.GetPickable(RenderableInstanceImpl_);
        }
        /// <summary>
        /// member
        /// <param name="_Pickable">[bool]布尔型数据</param>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Property_Pickable
        {
            get {return GetPickable();}
            set { {SetPickable(value);} }
        }
        /// <summary>
        /// member
        /// <param name="_NameColor">[ColorValue]32位整型值RGBA</param>
        /// </summary>
        public ColorValue Property_NameColor
        {
            // The property holds no color value; every get and set passes through GetNameColor and
            // SetNameColor.
            get {
            {return GetNameColor();} }
            set { {SetNameColor(value);} }
        }
#endregion
#region other methods
        /// <summary>
        /// A separate API call from GetVisible; this class does not define how the two results
        /// relate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsVisible()
        {
            return global::PellaRel.API.RenderableInstance.IsVisible(RenderableInstanceImpl_);
        }
        /// <summary>
        /// val must not be null: val.GetImpl() runs before the API call, so null throws
        /// NullReferenceException and nothing reaches native code.
        /// </summary>
        public unsafe void SetTransformAnimator(Platform.TransformAnimator val)
        {
            global::PellaRel.API.RenderableInstance.SetTransformAnimator(RenderableInstanceImpl_, val.GetImpl());
        }
            #region internal methods
        internal unsafe global::PellaRel.API.RenderableInstance* GetImpl()
        {
            return RenderableInstanceImpl_;
        }
        /// <summary>
        /// Sets the InstanceElement level through a cast pointer first, then this field, so every
        /// level refers to the same native object.
        /// </summary>
        internal unsafe void SetImpl(global::PellaRel.API.RenderableInstance* impl)
        {
            base.SetImpl((global::PellaRel.API.InstanceElement*)impl);
            RenderableInstanceImpl_ = impl;
        }
        #endregion
        #region private fields
        /// <summary>
        /// Starts null and changes only through SetImpl; IsNull reads it.
        /// </summary>
        private unsafe global::PellaRel.API.RenderableInstance* RenderableInstanceImpl_ = null;
        #endregion
#endregion
        
#region overrides
        /// <summary>
        /// Frees nothing at this level; the flag goes unchanged to the base.
        /// </summary>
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

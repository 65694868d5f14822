/*
 * Wraps a native entity type pointer so managed code can attach an entity group and a geometry
 * script node Id to it. The constructor hands the pointer to SetImpl, which registers it with the
 * RenderableType layer and keeps a typed copy. Every accessor passes that typed pointer,
 * unchecked, to a NativeMethods call. The Property_ members only forward to the get and set
 * methods, so each read or write crosses into native code.
 */
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    /// <summary>
    /// 自定义实体类型，用于创建几何体
    /// </summary>
    public partial class EntityType : RenderableType
    {
        // Constructors

        unsafe public EntityType(PellaRel.API.EntityType* implObject) : base(null)
        {
            // Stays false if SetImpl throws, so the finally block disposes the partly built base
            // before the exception propagates.
            bool hasReturned = false;
            try
            {
                SetImpl(implObject);
                hasReturned = true;
            }
            finally
            {
                if (!hasReturned) base.Dispose(true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool IsNull()
        {
            return EntityTypeImpl_ == null;
        }


        unsafe private PellaRel.API.EntityType* EntityTypeImpl_;
        unsafe internal PellaRel.API.EntityType* GetImpl() { return EntityTypeImpl_; }
        unsafe internal void SetImpl(PellaRel.API.EntityType* impl)
        {
            // The base layer receives the same address first, cast to its own native type, so both
            // levels refer to one native object.
            base.SetImpl((PellaRel.API.RenderableType*)impl);
            EntityTypeImpl_ = impl;
        }

        /// <summary>
        /// 设置实体分组，参见 EntityGroup
        /// </summary>
        unsafe public void SetEntityGroup(PellaRel.Platform.EntityGroup _EntityGroup)
        {
            // A null group argument throws NullReferenceException at GetImpl, before the native
            // call is reached.
            NativeMethods.EntityType_SetEntityGroup(EntityTypeImpl_, _EntityGroup.GetImpl());
        }
        public PellaRel.Platform.EntityGroup Property_EntityGroup { get { return GetEntityGroup(); } set { SetEntityGroup(value); } }

        /// <summary>
        /// 设置几何体脚本节点 Id，几何体的创建参数，通过脚本节点设置
        /// </summary>
        unsafe public void SetGeometryScriptId(int _GeometryScriptId)
        {
            NativeMethods.EntityType_SetGeometryScriptId(EntityTypeImpl_, _GeometryScriptId);
        }

        /// <summary>
        /// 返回几何体脚本节点 Id
        /// </summary>
        unsafe public int GetGeometryScriptId()
        {
            return NativeMethods.EntityType_GetGeometryScriptId(EntityTypeImpl_);
        }
        public int Property_GeometryScriptId { get { return GetGeometryScriptId(); } set { SetGeometryScriptId(value); } }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // called via myClass.Dispose(). 
                    // OK to use any private object references
                }
                finally
                {
                    // Sits in finally so the base cleanup still runs even if code added to the try
                    // block throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                // do not reference other objects here
                // called via finalizer only

                base.Dispose(disposing);
            }
        }
    }
}

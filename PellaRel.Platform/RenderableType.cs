/*
 * Wraps a native renderable type, sitting between TypeElement and AssetType, and holds a typed
 * pointer to it. The constructor gives TypeElement null, then SetImpl stores the real pointer here
 * and, cast, in the base. AssetType.SetImpl calls this with its own cast pointer. Dispose frees
 * nothing at this level and forwards to the base.
 */
using PellaRel.API;

namespace PellaRel.Platform
{
    public class RenderableType : TypeElement
    {
            /// <summary>
            /// If SetImpl throws, the finally block disposes the base part before the exception
            /// escapes.
            /// </summary>
            public unsafe RenderableType(global::PellaRel.API.RenderableType* implObject) : base(null)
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
            return RenderableTypeImpl_ == null;
        }
            
#region other methods
        #region internal methods
        internal unsafe global::PellaRel.API.RenderableType* GetImpl()
        {
            return RenderableTypeImpl_;
        }
        internal unsafe void SetImpl(global::PellaRel.API.RenderableType* impl)
        {
            base.SetImpl((global::PellaRel.API.TypeElement*)impl);
            RenderableTypeImpl_ = impl;
        }
        #endregion
        #region private fields
        private unsafe global::PellaRel.API.RenderableType* RenderableTypeImpl_ = null;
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

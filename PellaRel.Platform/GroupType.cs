/*
 * Wraps a native group type so managed code can read and set the group's property script node Id,
 * its timer script node Id and whether its timer is enabled, along with the set of instance Ids.
 * The constructor attaches the pointer through SetImpl, which also registers it with the
 * RenderableType layer. Each method forwards the stored pointer to one NativeMethods call. The
 * Property_ members only forward to the matching get and set methods, so each access crosses into
 * native code and no value is cached on the managed side.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    public partial class GroupType : RenderableType
    {
        // Constructors

        unsafe public GroupType(PellaRel.API.GroupType* implObject) : base(null)
        {
            bool hasReturned = false;
            try
            {
                SetImpl(implObject);
                hasReturned = true;
            }
            finally
            {
                // Runs only if SetImpl threw, disposing the base so a half-initialized wrapper is
                // not left holding state.
                if (!hasReturned) base.Dispose(true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool IsNull()
        {
            return GroupTypeImpl_ == null;
        }


        unsafe private PellaRel.API.GroupType* GroupTypeImpl_;
        unsafe internal PellaRel.API.GroupType* GetImpl() { return GroupTypeImpl_; }
        unsafe internal void SetImpl(PellaRel.API.GroupType* impl)
        {
            // The same address is given to the base as a RenderableType pointer before the typed
            // field is stored.
            base.SetImpl((PellaRel.API.RenderableType*)impl);
            GroupTypeImpl_ = impl;
        }

        /// <summary>
        /// 获取当前组包含的实例（Instance）集合
        /// </summary>
        public HashSet<int> Property_InstanceIds { get { return GetInstanceIds(); } set { SetInstanceIds(value); } }
        /// <summary>
        /// 设置组节点对应的属性脚本节点 Id
        /// </summary>
        unsafe public void SetPropertyScriptId(int _PropertyScriptId)
        {
            // The Id is passed to native code as given, and no range or existence check is made
            // here.
            NativeMethods.GroupType_SetPropertyScriptId(GroupTypeImpl_, _PropertyScriptId);
        }

        /// <summary>
        /// 返回当前组节点对应的属性脚本节点 Id
        /// </summary>
        unsafe public int GetPropertyScriptId()
        {
            return NativeMethods.GroupType_GetPropertyScriptId(GroupTypeImpl_);
        }
        public int Property_PropertyScriptId { get { return GetPropertyScriptId(); } set { SetPropertyScriptId(value); } }

        /// <summary>
        /// 设置组节点对应的定时器脚本节点 Id，当定时器启用时、每隔一段时间将执行脚本节点
        /// </summary>
        unsafe public void SetTimerScriptId(int _TimerScriptId)
        {
            // Only the node Id is stored by this call. Whether the timer actually runs is set
            // separately through SetTimerEnabled.
            NativeMethods.GroupType_SetTimerScriptId(GroupTypeImpl_, _TimerScriptId);
        }

        /// <summary>
        /// 返回当前组节点对应的定时器脚本节点 Id
        /// </summary>
        unsafe public int GetTimerScriptId()
        {
            return NativeMethods.GroupType_GetTimerScriptId(GroupTypeImpl_);
        }
        public int Property_TimerScriptId { get { return GetTimerScriptId(); } set { SetTimerScriptId(value); } }

        /// <summary>
        /// 设置定时器是否启用
        /// </summary>
        unsafe public void SetTimerEnabled([MarshalAs(UnmanagedType.U1)] bool _TimerEnabled)
        {
            // The MarshalAs attribute declares the flag as a one-byte boolean.
            NativeMethods.GroupType_SetTimerEnabled(GroupTypeImpl_, _TimerEnabled);
        }

        /// <summary>
        /// 返回定时器是否启用
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetTimerEnabled()
        {
            return NativeMethods.GroupType_GetTimerEnabled(GroupTypeImpl_);
        }
        /// <summary>
        /// The accessors carry the same one-byte marshaling attributes as GetTimerEnabled and
        /// SetTimerEnabled.
        /// </summary>
        public bool Property_TimerEnabled { [return: MarshalAs(UnmanagedType.U1)] get { return GetTimerEnabled(); } [param: MarshalAs(UnmanagedType.U1)] set { SetTimerEnabled(value); } }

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
                    // Placed in finally so base cleanup runs even if code added to the try block
                    // throws.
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

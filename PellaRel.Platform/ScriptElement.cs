/*
 * Wraps a native script node so managed code can check whether its script is set up and execute
 * it. The constructor attaches the pointer through SetImpl, which also registers it with the
 * Element layer. IsValidScript and RunScript each forward the stored pointer to one native call
 * and return its boolean result. Language, Content and EngineName are exposed as properties that
 * forward to get and set methods.
 */
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
    /// <summary>
    /// 脚本节点，可执行自定义的客户端脚本
    /// 
    /// `IsValidScript` 判断脚本命令是否已正确设置，而 `RunScript` 函数执行一次脚本。
    /// </summary>
    public partial class ScriptElement : Element
    {
        // Constructors

        unsafe public ScriptElement(PellaRel.API.ScriptElement* implObject) : base(null)
        {
            bool hasReturned = false;
            try
            {
                SetImpl(implObject);
                hasReturned = true;
            }
            finally
            {
                // Reached with hasReturned false only when SetImpl threw, so the base is disposed
                // before the exception leaves.
                if (!hasReturned) base.Dispose(true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool IsNull()
        {
            return ScriptElementImpl_ == null;
        }


        unsafe private PellaRel.API.ScriptElement* ScriptElementImpl_;
        unsafe internal PellaRel.API.ScriptElement* GetImpl() { return ScriptElementImpl_; }
        unsafe internal void SetImpl(PellaRel.API.ScriptElement* impl)
        {
            // The base Element layer gets the same address first, so both levels refer to one
            // native script node.
            base.SetImpl((PellaRel.API.Element*)impl);
            ScriptElementImpl_ = impl;
        }

        /// <summary>
        /// 脚本语言
        /// </summary>
        public string Property_Language { get { return GetLanguage(); } set { SetLanguage(value); } }
        /// <summary>
        /// 脚本执行时的内容
        /// </summary>
        public string Property_Content { get { return GetContent(); } set { SetContent(value); } }
        /// <summary>
        /// 用于执行脚本节点的引擎名称
        /// </summary>
        public string Property_EngineName { get { return GetEngineName(); } set { SetEngineName(value); } }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsValidScript()
        {
            // Returns the native verdict directly, and nothing here looks at the properties
            // itself.
            return NativeMethods.ScriptElement_IsValidScript(ScriptElementImpl_);
        }

        /// <summary>
        /// 运行脚本内容，执行 `Content` 中的脚本命令
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool RunScript()
        {
            // Executes once per call, and the bool is the native result with no retry or exception
            // on false.
            return NativeMethods.ScriptElement_RunScript(ScriptElementImpl_);
        }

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
                    // Explicit disposal reaches base cleanup through this finally block, while the
                    // finalizer path below calls it directly.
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

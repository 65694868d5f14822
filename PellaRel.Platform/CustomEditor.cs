/*
 * Lets managed code define an interactive editor: a subclass overrides the empty On* event
 * methods, and the default constructor builds a native bridge object that receives this managed
 * instance. The same native pointer is stored twice, in the DocViewEditor base as a DocViewEditor
 * pointer and here as a CustomEditor pointer, and SetImpl keeps the two in step. If construction
 * throws, the base is disposed before the exception leaves.
 */
namespace PellaRel.Platform;

public class CustomEditor : DocViewEditor {
    private unsafe PellaRel.API.CustomEditor* CustomEditorImpl_;
    public unsafe CustomEditor(PellaRel.API.CustomEditor* implObject) : base(null) {
        // Starts true and is cleared only after SetImpl returns, so any exception leaves it set
        // and the finally block disposes the base.
        bool crashed = true;
        try
        {
            SetImpl(implObject);
            crashed = false;
        }
        finally
        {
            if (crashed)
            {
                base.Dispose(true);
            }
        }
    }
    public unsafe CustomEditor() : base(null) {
        bool crashed = true;
        try
        {
            PellaRel.API.CustomEditorBridge* baseObj;
            // Raw native allocation for the bridge. A null result leaves both stored pointers
            // null, and the editor then reports IsNull.
            PellaRel.API.CustomEditorBridge* bridgePtr = (PellaRel.API.CustomEditorBridge*)NativeMethods.@new(40u);
            bool crashedInCtor = true;
            try
            {
                if (bridgePtr != null)
                {
                    baseObj = NativeMethods.CustomEditorBridge_ctor(bridgePtr, this);
                    crashedInCtor = false;
                }
                else
                {
                    baseObj = null;
                    crashedInCtor = false;
                }
            }
            finally
            {
                if (crashedInCtor)
                {
                    // Frees the block only when the bridge constructor threw, so a half-built
                    // bridge is not leaked.
                    NativeMethods.delete((void*)bridgePtr);
                }
            }
            base.SetImpl((PellaRel.API.DocViewEditor*)baseObj);
            CustomEditorImpl_ = (PellaRel.API.CustomEditor*)baseObj;
            crashed = false;
        }
        finally
        {
            if (crashed)
            {
                base.Dispose(true);
            }
        }
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool IsNull() {
        return CustomEditorImpl_ == null;
    }
    internal unsafe PellaRel.API.CustomEditor* GetImpl() {
        return CustomEditorImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.CustomEditor* impl) {
        base.SetImpl((PellaRel.API.DocViewEditor*)impl);
        CustomEditorImpl_ = impl;
    }
    /// <summary>
    /// Empty by default; subclasses override only the events they need.
    /// </summary>
    public virtual void OnButtonDownEvent(InputEvent evt) {
    }
    public virtual void OnButtonUpEvent(InputEvent evt) {
    }
    public virtual void OnMouseMoveEvent(InputEvent evt) {
    }
    public virtual void OnStartEvent() {
    }
    public virtual void OnExitEvent() {
    }
    public unsafe void Exit(int exitCode) {
        NativeMethods.CustomEditor_Exit(CustomEditorImpl_, exitCode);
    }
    public unsafe void RemoveAllTempNodes() {
        NativeMethods.CustomEditor_RemoveAllTempNodes(CustomEditorImpl_);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing)
        {
            base.Dispose(true);
        }
        else
        {
            base.Dispose(false);
        }
    }
}

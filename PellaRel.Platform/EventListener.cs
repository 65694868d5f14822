/*
 * Holds a pointer to a native listener object and offers overridable callbacks for document
 * changes, selection, cursor, mouse position, input prompts, event loops and file dialogs, each
 * doing nothing or returning a default until a subclass overrides it. The public constructor
 * passes 16 to Module1.@new, hands that block and this object to
 * Module1.EventListenerBridgeConstruct, and stores the returned pointer, while the internal
 * constructor adopts an existing pointer. Both Dispose paths end in _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{
    public partial class EventListener : IDisposable
    {
        /// <summary>
        /// Zero means there is no native object, which is exactly what IsNull tests.
        /// </summary>
        unsafe private IntPtr/*EventListener**/ EventListenerImpl_;
        unsafe internal EventListener(/*EventListener**/IntPtr implObject)
        {
            EventListenerImpl_ = implObject;
        }
        unsafe public EventListener()
        {
            // A zero result from Module1.@new does not throw here; it is handled by the else
            // branch.
            var/*::any::EventListenerBridge**/ bridgeMemory = new IntPtr(Module1.@new((uint)16));
            bool success = false;
            try
            {
                if ((bridgeMemory != IntPtr.Zero))
                {
                    // Module1.EventListenerBridgeConstruct receives both the block and this managed
                    // object, and success is set only after it returns, so an exception here leaves
                    // success false.
                    EventListenerImpl_ = new IntPtr(Module1.EventListenerBridgeConstruct(bridgeMemory.ToPointer(), this));
                    success = true;
                }
                else
                {
                    // A zero allocation yields a null listener; success is still set, so the
                    // finally block never passes the zero address to Module1.delete.
                    EventListenerImpl_ = System.IntPtr.Zero;
                    success = true;
                }
            }
            finally
            {
                // Reached only when Module1.EventListenerBridgeConstruct threw, so the block from
                // Module1.@new goes to Module1.delete before the exception propagates.
                if ((!success))
                {
                    Module1.delete(bridgeMemory.ToPointer());
                }
            }
        }
        unsafe private void dtor()
        {
            _Destroy();
        }
        unsafe private void scalarDeletingDtor()
        {
            _Destroy();
        }
        virtual public bool IsNull()
        {
            return (System.IntPtr.Zero == EventListenerImpl_);
        }
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal IntPtr/*EventListener**/ GetImpl()
        {
            return EventListenerImpl_;
        }
        unsafe internal void SetImpl(IntPtr/*EventListener**/ impl)
        {
            EventListenerImpl_ = impl;
        }
        public virtual void OnDocumentModified(DocumentChangeArgs args)
        {
        }
        public virtual void OnSelectionChanged(SelectionChangeArgs args)
        {
        }
        public virtual void OnDebugWarning(System.String msg)
        {
        }
        /// <summary>
        /// The default returns an empty Path rather than null, so callers always get an object.
        /// </summary>
        public virtual Path OnGetOpenFileName(System.String caption, System.String filter)
        {
            return new Path();
        }
        public virtual Path OnGetSaveFileName(System.String caption, System.String defaultName, System.String filter)
        {
            return new Path();
        }
        public virtual int OnGotExistingElement(System.String docId, ElementId newId, System.Collections.Generic.HashSet<ElementId> existingIds)
        {
            return 0;
        }
        public virtual void OnTraceEditor(System.String commandId, int status)
        {
        }
        public virtual void OnChangeCursor(System.String commandId, System.String cursorHint)
        {
        }
        public virtual void OnMousePositionChanged(Vector3 worldPos)
        {
        }
        public virtual int OnExecuteEventLoop(int loopId)
        {
            return 0;
        }
        public virtual void OnExitLoopEvent(int loopId, int code)
        {
        }
        public virtual string OnGetInput(string description, int valueType, string defaultValue, int id)
        {
            return "";
        }
        public virtual void OnShowCommandContextUI(bool bShow, View pView)
        {
        }
        [HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Destroy();
            }
            else
            {
                dtor();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

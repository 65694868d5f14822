/*
 * Wraps a native bridge object that is built with a reference to this managed instance, so the
 * bridge can call back into it. The constructor allocates and constructs the bridge, then wraps
 * the context the bridge exposes. The virtual On* methods do nothing by default, and subclasses
 * override only the ones they need. Dispose chooses a release routine depending on whether it was
 * called explicitly.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace PellaRel.Platform
{
    public partial class ITopoShapeReaderContext : System.IDisposable
    {
        private TopoShapeReaderContext m_Context;
        unsafe private PellaRel.API.TopoShapeReaderContextBridge* m_pBridge;
        unsafe public ITopoShapeReaderContext()
        {
            PellaRel.API.TopoShapeReaderContextBridge* bridge = null;
            // Raw memory is allocated first and the bridge is constructed in place inside it.
            PellaRel.API.TopoShapeReaderContextBridge* memory = (PellaRel.API.TopoShapeReaderContextBridge*)Module1.@new(28u);
            bool constructed = false;
            try
            {
                if (memory != null)
                {
                    bridge = Module1.TopoShapeReaderContextBridgeConstruct(memory, this);
                }
                // If construction throws, this flag stays false and the finally block frees the
                // memory, while the exception still propagates.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete((void*)memory);
                }
            }
            m_pBridge = bridge;
            // The context is read through the bridge, so this must run after m_pBridge is
            // assigned.
            m_Context = new TopoShapeReaderContext(Module1.ITopoShapeReaderContextBridgeGetContext((PellaRel.API.ITopoShapeReaderContextBridge*)m_pBridge));
        }
        public virtual void OnBeginGroup(string name)
        { }
        public virtual void OnEndGroup()
        { }
        public virtual void OnCompound(TopoShape shape)
        { }
        public virtual void OnSolid(TopoShape shape)
        { }
        public virtual void OnFace(TopoShape shape)
        { }
        public virtual void OnShell(TopoShape shape)
        { }
        public virtual void OnWire(TopoShape shape)
        { }
        public virtual void OnEdge(TopoShape shape)
        { }
        public virtual void OnPoint(TopoShape shape)
        { }
        public virtual void OnSetFaceColor(ColorValue clr)
        { }
        public virtual void OnSetEdgeColor(ColorValue clr)
        { }
        public TopoShapeReaderContext GetContext()
        {
            // Every call returns the same wrapper that the constructor created.
            return m_Context;
        }
        //检测已损坏的进程状态
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                delITopoShapeReaderContext();
            }
            else
            {
                delITopoShapeReaderContextOp();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running for an instance that has already been disposed.
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Wraps a native wire-classifier pointer supplied by internal code; beyond holding that handle,
 * testing it for zero and disposing it, the class adds no behavior.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{
    public partial class WireClassifier : IDisposable
    {
        unsafe private IntPtr/*WireClassifier**/ WireClassifierImpl_;
        unsafe internal WireClassifier(/*WireClassifier**/ IntPtr implObject)
        {
            WireClassifierImpl_ = implObject;
        }
        unsafe private void dtor()
        {
            _Destroy();
        }
        unsafe private void scalarDeletingDtor()
        {
            _Destroy();
        }
        public virtual bool IsNull()
        {
            return (System.IntPtr.Zero == WireClassifierImpl_);
        }
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal IntPtr/*WireClassifier**/ GetImpl()
        {
            return WireClassifierImpl_;
        }
        /// <summary>
        /// Overwrites the handle with no call on the old one, so the caller keeps responsibility
        /// for the previous pointer.
        /// </summary>
        unsafe internal void SetImpl(IntPtr/*WireClassifier**/ impl)
        {
            WireClassifierImpl_ = impl;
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
        /// <summary>
        /// Calls Dispose(true) and then suppresses finalization, so the runtime does not queue this
        /// wrapper for a finalizer pass.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

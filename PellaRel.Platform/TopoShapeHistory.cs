/*
 * Wraps a native shape-history pointer handed in by internal code; this class never allocates one
 * itself, it only adopts, exposes and replaces the pointer through the internal constructor,
 * GetImpl and SetImpl. IsNull treats a zero pointer as no object, and Dispose(true) and
 * Dispose(false) both lead to _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{
    public partial class TopoShapeHistory : IDisposable
    {
        unsafe private IntPtr/*TopoShapeHistory**/ TopoShapeHistoryImpl_;
        unsafe internal TopoShapeHistory(/*TopoShapeHistory**/ IntPtr implObject)
        {
            TopoShapeHistoryImpl_ = implObject;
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
            return (System.IntPtr.Zero == TopoShapeHistoryImpl_);
        }
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal IntPtr/*TopoShapeHistory**/ GetImpl()
        {
            return TopoShapeHistoryImpl_;
        }
        /// <summary>
        /// Replaces the pointer without any call on the previous one, so the caller stays
        /// responsible for whatever was held before.
        /// </summary>
        unsafe internal void SetImpl(IntPtr/*TopoShapeHistory**/ impl)
        {
            TopoShapeHistoryImpl_ = impl;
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

/*
 * Wraps a native edge-classifier pointer adopted through the internal constructor; the class has
 * no classification calls of its own, only the handle, its null test and disposal.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{
    public partial class EdgeClassifier : IDisposable
    {
        /// <summary>
        /// Zero means there is no native object; IsNull and IsValid read only this field.
        /// </summary>
        unsafe private IntPtr/*EdgeClassifier**/ EdgeClassifierImpl_;
        unsafe internal EdgeClassifier(/*EdgeClassifier**/ IntPtr implObject)
        {
            EdgeClassifierImpl_ = implObject;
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
            return (System.IntPtr.Zero == EdgeClassifierImpl_);
        }
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal IntPtr/*EdgeClassifier**/ GetImpl()
        {
            return EdgeClassifierImpl_;
        }
        unsafe internal void SetImpl(IntPtr/*EdgeClassifier**/ impl)
        {
            EdgeClassifierImpl_ = impl;
        }
        /// <summary>
        /// Both values of disposing end in the same _Destroy call, the false path going through dtor, so
        /// explicit and non-explicit disposal behave alike.
        /// </summary>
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

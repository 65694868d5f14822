/*
 * Wraps a native record of an edge shared by two faces and reads or writes its two integer face
 * indices, one for the base face and one for the wall face. Each getter and setter hands the
 * pointer straight to the Module1 call named after it, such as
 * SharedEdgeShape_GetIndexOnBaseFace. No copy of the indices is kept in the managed wrapper, so
 * every read and write goes to the native object.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{
    public partial class SharedEdgeShape : IDisposable
    {
        unsafe private IntPtr/*SharedEdgeShape**/ SharedEdgeShapeImpl_;
        unsafe internal SharedEdgeShape(/*SharedEdgeShape**/ IntPtr implObject)
        {
            SharedEdgeShapeImpl_ = implObject;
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
            return (System.IntPtr.Zero == SharedEdgeShapeImpl_);
        }
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal IntPtr/*SharedEdgeShape**/ GetImpl()
        {
            return SharedEdgeShapeImpl_;
        }
        unsafe internal void SetImpl(IntPtr/*SharedEdgeShape**/ impl)
        {
            SharedEdgeShapeImpl_ = impl;
        }
        unsafe public int GetIndexOnBaseFace()
        {
            return Module1.SharedEdgeShape_GetIndexOnBaseFace(SharedEdgeShapeImpl_);
        }
        /// <summary>
        /// idx is forwarded unchanged, with no range or sign check done here.
        /// </summary>
        unsafe public void SetIndexOnBaseFace(int idx)
        {
            Module1.SharedEdgeShape_SetIndexOnBaseFace(SharedEdgeShapeImpl_, idx);
        }
        unsafe public int GetIndexOnWallFace()
        {
            return Module1.SharedEdgeShape_GetIndexOnWallFace(SharedEdgeShapeImpl_);
        }
        unsafe public void SetIndexOnWallFace(int idx)
        {
            Module1.SharedEdgeShape_SetIndexOnWallFace(SharedEdgeShapeImpl_, idx);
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

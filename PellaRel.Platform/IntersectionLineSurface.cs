/*
 * Wraps a pointer to a native line–surface intersection result. After a count from GetPointCount,
 * it reads the U, V and W parameters of a point for each index. The pointer is set by the internal
 * constructor or SetImpl and passed unchecked to every native call. Release goes through _Destroy
 * from Dispose or the finalizer, and Dispose suppresses finalization so the finalizer does not
 * repeat it.
 */
namespace PellaRel.Platform
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Security;

    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Text;

    using global::System.Runtime.CompilerServices;
    using global::System.Security.Permissions;
    using cli = global::System;

    public unsafe partial class IntersectionLineSurface : System.IDisposable
    {
        //=======================================================================

        unsafe API.IntersectionLineSurface* IntersectionLineSurfaceImpl_;

        internal unsafe IntersectionLineSurface(API.IntersectionLineSurface* implObject)
        {
            // Stores the pointer only; a null pointer is accepted and reported later by IsNull.
            IntersectionLineSurfaceImpl_ = implObject;
        }

        ~IntersectionLineSurface()
        {
            _Destroy();
        }

        private void _DestroyUnManaged()
        {
            // Same release as the disposing path, so both Dispose branches behave alike.
            _Destroy();
        }

        //=======================================================================

        public virtual bool IsNull()
        {
            return IntersectionLineSurfaceImpl_ == null;
        }

        //=======================================================================

        public bool IsValid()
        {
            return !IsNull();
        }

        internal unsafe API.IntersectionLineSurface* GetImpl()
        {
            return IntersectionLineSurfaceImpl_;
        }
        internal unsafe void SetImpl(API.IntersectionLineSurface* impl)
        {
            // Overwrites the pointer; the object held before is not released here.
            IntersectionLineSurfaceImpl_ = impl;
        }

        //=======================================================================

        public int GetPointCount()
        {
            return API.ACI_IntersectionLineSurface_GetPointCount(IntersectionLineSurfaceImpl_);
        }

        public double GetParameterU(int idx)
        {
            // idx reaches the native call unchecked; GetPointCount gives the number of points to
            // read.
            return API.ACI_IntersectionLineSurface_GetParameterU(IntersectionLineSurfaceImpl_, idx);
        }

        public double GetParameterV(int idx)
        {
            return API.ACI_IntersectionLineSurface_GetParameterV(IntersectionLineSurfaceImpl_, idx);
        }

        public double GetParameterW(int idx)
        {
            return API.ACI_IntersectionLineSurface_GetParameterW(IntersectionLineSurfaceImpl_, idx);
        }

        #region IDisposable members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                _Destroy();
            else
                _DestroyUnManaged();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

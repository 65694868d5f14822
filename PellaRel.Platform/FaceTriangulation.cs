/*
 * Wraps a pointer to a native face triangulation object and forwards tolerance reads and writes to
 * native API functions. The pointer comes from the internal constructor or SetImpl and is handed
 * unchecked to each native call, so IsValid should hold before calling them. Release goes through
 * _Destroy, reached from Dispose or from the finalizer; Dispose suppresses finalization so the
 * finalizer does not repeat it.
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

    public unsafe partial class FaceTriangulation : System.IDisposable
    {
        //=======================================================================

        unsafe API.FaceTriangulation* FaceTriangulationImpl_;

        internal unsafe FaceTriangulation(API.FaceTriangulation* implObject)
        {
            // Only stores the pointer and makes no native call, so a null pointer is accepted here
            // and shows up later through IsNull.
            FaceTriangulationImpl_ = implObject;
        }

        ~FaceTriangulation()
        {
            _Destroy();
        }

        private void _DestroyUnManaged()
        {
            // Runs the same _Destroy as the disposing path, so Dispose(false) and Dispose(true)
            // release alike.
            _Destroy();
        }

        //=======================================================================

        public virtual bool IsNull()
        {
            return FaceTriangulationImpl_ == null;
        }

        //=======================================================================

        public bool IsValid()
        {
            return !IsNull();
        }

        internal unsafe API.FaceTriangulation* GetImpl()
        {
            return FaceTriangulationImpl_;
        }
        internal unsafe void SetImpl(API.FaceTriangulation* impl)
        {
            // Overwrites the stored pointer; the object held before is not released here.
            FaceTriangulationImpl_ = impl;
        }

        //=======================================================================

        public double GetTolerance()
        {
            return API.ACI_FaceTriangulation_GetTolerance(FaceTriangulationImpl_);
        }

        public void SetTolerance(double tol)
        {
            API.ACI_FaceTriangulation_SetTolerance(FaceTriangulationImpl_, tol);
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

/*
 * Wraps a pointer to a native line–curve intersection result and reads its points: first a count,
 * then a parameter and a squared distance for each index. The pointer comes from the internal
 * constructor or SetImpl and goes unchecked into every native call. Release runs through _Destroy,
 * from Dispose or from the finalizer. Dispose suppresses finalization so that path does not run it
 * twice.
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

    public unsafe partial class IntersectionLineCurve : System.IDisposable
    {
        //=======================================================================

        unsafe API.IntersectionLineCurve* IntersectionLineCurveImpl_;

        internal unsafe IntersectionLineCurve(API.IntersectionLineCurve* implObject)
        {
            IntersectionLineCurveImpl_ = implObject;
        }

        ~IntersectionLineCurve()
        {
            // Finalizer path: releases the native object when Dispose was never called.
            _Destroy();
        }

        private void _DestroyUnManaged()
        {
            _Destroy();
        }

        //=======================================================================

        public virtual bool IsNull()
        {
            return IntersectionLineCurveImpl_ == null;
        }

        //=======================================================================

        public bool IsValid()
        {
            return !IsNull();
        }

        internal unsafe API.IntersectionLineCurve* GetImpl()
        {
            return IntersectionLineCurveImpl_;
        }
        internal unsafe void SetImpl(API.IntersectionLineCurve* impl)
        {
            // Replaces the pointer without releasing the old one.
            IntersectionLineCurveImpl_ = impl;
        }

        //=======================================================================

        public int GetPointCount()
        {
            return API.ACI_IntersectionLineCurve_GetPointCount(IntersectionLineCurveImpl_);
        }

        public double GetParameter(int idx)
        {
            // idx is passed to the native call unchecked; GetPointCount tells how many points
            // there are.
            return API.ACI_IntersectionLineCurve_GetParameter(IntersectionLineCurveImpl_, idx);
        }

        //!< Returns the square distance corresponding to the intersection point of index Index.
        public double GetSquareDistance(int idx)
        {
            // The value is squared, so take Math.Sqrt for a distance: 2.25 gives 1.5.
            return API.ACI_IntersectionLineCurve_GetSquareDistance(IntersectionLineCurveImpl_, idx);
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
            // Keeps the finalizer from calling _Destroy again after this.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

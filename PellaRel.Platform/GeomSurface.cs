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

    public unsafe class GeomSurface : GeomBase
    {
        //=======================================================================

        unsafe API.GeomSurface* GeomSurfaceImpl_;

        public unsafe GeomSurface(API.GeomSurface* implObject)
        {
            try
            {
                this.SetImpl(implObject);
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        //=======================================================================

        public override bool IsNull()
        {
            return GeomSurfaceImpl_ == null;
        }

        internal unsafe API.GeomSurface* GetImpl()
        {
            return GeomSurfaceImpl_;
        }
        internal unsafe void SetImpl(API.GeomSurface* impl)
        {
            base.SetImpl((PellaRel.API.GeomBase*)(impl));
            GeomSurfaceImpl_ = impl;
        }

        //=======================================================================

        //!< Return the type of the surface.
        public unsafe EnumSurfaceType GetSurfaceType()
        {
            return (EnumSurfaceType)(API.ACI_GeomSurface_GetSurfaceType(GeomSurfaceImpl_));
        }

        //!< Return the max error value of the surface.
        public unsafe double Tolerance()
        {
            return API.ACI_GeomSurface_Tolerance(GeomSurfaceImpl_);
        }

        //!< Returns the first parameter of the surface.
        public unsafe double FirstUParameter()
        {
            return API.ACI_GeomSurface_FirstUParameter(GeomSurfaceImpl_);
        }

        //!< Returns the last parameter of the surface.
        public unsafe double LastUParameter()
        {
            return API.ACI_GeomSurface_LastUParameter(GeomSurfaceImpl_);
        }

        //!< Returns the first parameter of the surface.
        public unsafe double FirstVParameter()
        {
            return API.ACI_GeomSurface_FirstVParameter(GeomSurfaceImpl_);
        }

        //!< Returns the last parameter of the surface.
        public unsafe double LastVParameter()
        {
            return API.ACI_GeomSurface_LastVParameter(GeomSurfaceImpl_);
        }

        //!< Returns the highest Continuity degree of surface.
        public unsafe int UContinuity()
        {
            return API.ACI_GeomSurface_UContinuity(GeomSurfaceImpl_);
        }

        //!< Returns the highest Continuity degree of surface.
        public unsafe int VContinuity()
        {
            return API.ACI_GeomSurface_VContinuity(GeomSurfaceImpl_);
        }

        //!< Returns if the surface is closed along  U iso.
        public unsafe bool IsUClosed()
        {
            return API.ACI_GeomSurface_IsUClosed(GeomSurfaceImpl_);
        }

        //!< Returns if the surface is closed along  V iso.
        public unsafe bool IsVClosed()
        {
            return API.ACI_GeomSurface_IsVClosed(GeomSurfaceImpl_);
        }

        //!< Returns if the surface is periodic along  U iso.
        public unsafe bool IsUPeriodic()
        {
            return API.ACI_GeomSurface_IsUPeriodic(GeomSurfaceImpl_);
        }

        //!< Returns if the surface is periodic along  V iso.
        public unsafe bool IsVPeriodic()
        {
            return API.ACI_GeomSurface_IsVPeriodic(GeomSurfaceImpl_);
        }

        //!< Returns the period value in direction u.
        public unsafe double UPeriod()
        {
            return API.ACI_GeomSurface_UPeriod(GeomSurfaceImpl_);
        }

        //!< Returns the period value in direction v.
        public unsafe double VPeriod()
        {
            return API.ACI_GeomSurface_VPeriod(GeomSurfaceImpl_);
        }

        //=======================================================================

        #region IDisposable members

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try { }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #endregion
    }
}

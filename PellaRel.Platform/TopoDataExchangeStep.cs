/*
 * Holds a native data-exchange step pointer and ties its lifetime to the managed object through
 * the dispose pattern. Explicit Dispose and the finalizer both go through Dispose(bool), which
 * calls _Destroy on either path.
 */
using System;
using System.Security;

namespace PellaRel.Platform
{
    public unsafe partial class TopoDataExchangeStep : IDisposable
    {
        private API.TopoDataExchangeStep* TopoDataExchangeStepImpl_;


        [SecuritySafeCritical]
        internal TopoDataExchangeStep(API.TopoDataExchangeStep* implObject)
        {
            // Stored without a null check; IsNull reports that case.
            TopoDataExchangeStepImpl_ = implObject;
        }

        [SecuritySafeCritical]
        ~TopoDataExchangeStep()
        {
            Dispose(false);
        }

        public virtual bool IsNull()
        {
            return TopoDataExchangeStepImpl_ == null;
        }

        public bool IsValid()
        {
            // Goes through the virtual IsNull, so a subclass override also changes this result.
            return !IsNull();
        }

        internal API.TopoDataExchangeStep* GetImpl()
        {
            return TopoDataExchangeStepImpl_;
        }

        internal void SetImpl(API.TopoDataExchangeStep* impl)
        {
            TopoDataExchangeStepImpl_ = impl;
        }


        [SecuritySafeCritical]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Destroy();
            }
            else
            {
                _Destroy();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from calling Dispose(false) again after an explicit dispose.
            System.GC.SuppressFinalize(this);
        }
    }
}

/*
 * Holds a native STL data-exchange pointer and exposes four settings on it: deflection,
 * coefficient, relative mode and ASCII mode. Each getter and setter passes the stored pointer to
 * the matching native function and keeps no managed copy of the values. Lifetime follows the
 * dispose pattern: Dispose() or the finalizer reaches Dispose(bool), which calls _Destroy, and
 * Dispose() then suppresses the finalizer.
 */
using System;
using System.Security;

namespace PellaRel.Platform
{
    public unsafe partial class TopoDataExchangeStl : IDisposable
    {
        private API.TopoDataExchangeStl* TopoDataExchangeStlImpl_;


        [SecuritySafeCritical]
        internal TopoDataExchangeStl(API.TopoDataExchangeStl* implObject)
        {
            // No null check; a null pointer makes IsNull true and IsValid false.
            TopoDataExchangeStlImpl_ = implObject;
        }

        [SecuritySafeCritical]
        ~TopoDataExchangeStl()
        {
            Dispose(false);
        }

        public virtual bool IsNull()
        {
            return TopoDataExchangeStlImpl_ == null;
        }

        public bool IsValid()
        {
            return !IsNull();
        }

        internal API.TopoDataExchangeStl* GetImpl()
        {
            return TopoDataExchangeStlImpl_;
        }

        internal void SetImpl(API.TopoDataExchangeStl* impl)
        {
            TopoDataExchangeStlImpl_ = impl;
        }




        //
        // Function: GetDeflection
        //
         
        public double GetDeflection()
        {
            return API.TopoDataExchangeStl.GetDeflection(TopoDataExchangeStlImpl_);
        }
    
        //
        // Function: SetDeflection
        //
         
        public void SetDeflection(double val)
        {
            // The double goes to the native side exactly as given; this wrapper makes no range
            // check.
            API.TopoDataExchangeStl.SetDeflection(TopoDataExchangeStlImpl_, val);
        }
    
        //
        // Function: GetCoefficient
        //
         
        public double GetCoefficient()
        {
            return API.TopoDataExchangeStl.GetCoefficient(TopoDataExchangeStlImpl_);
        }
    
        //
        // Function: SetCoefficient
        //
         
        public void SetCoefficient(double val)
        {
            API.TopoDataExchangeStl.SetCoefficient(TopoDataExchangeStlImpl_, val);
        }
    
        //
        // Function: GetRelativeMode
        //
         
        public bool GetRelativeMode()
        {
            return API.TopoDataExchangeStl.GetRelativeMode(TopoDataExchangeStlImpl_);
        }
    
        //
        // Function: SetRelativeMode
        //
         
        public void SetRelativeMode(bool val)
        {
            API.TopoDataExchangeStl.SetRelativeMode(TopoDataExchangeStlImpl_, val);
        }
    
        //
        // Function: GetASCIIMode
        //
         
        public bool GetASCIIMode()
        {
            // Each call queries the native object again; no value is cached in this class.
            return API.TopoDataExchangeStl.GetASCIIMode(TopoDataExchangeStlImpl_);
        }
    
        //
        // Function: SetASCIIMode
        //
         
        public void SetASCIIMode(bool val)
        {
            API.TopoDataExchangeStl.SetASCIIMode(TopoDataExchangeStlImpl_, val);
        }


        [SecuritySafeCritical]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both branches call _Destroy, so the native side is handled the same whether
                // disposal came from Dispose() or from the finalizer.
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
            // Skips the finalizer once Dispose() has run, so Dispose(false) is not called on an
            // already disposed object.
            System.GC.SuppressFinalize(this);
        }
    }
}

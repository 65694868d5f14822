/*
 * Wraps a native principal-properties pointer and forwards symmetry queries to it: HasSymmetryAxis
 * goes to Module1.PrincipalProps_HasSymmetryAxis and HasSymmetryPoint to
 * Module1.PrincipalProps_HasSymmetryPoint, each in one form with a tolerance and one without. The
 * pointer is passed as it is, with no check for zero made here, so test IsValid
 * first. Disposal in either mode reaches _Destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace PellaRel.Platform
{
    public partial class PrincipalProps : IDisposable
    {
        unsafe private IntPtr/*PrincipalProps**/ PrincipalPropsImpl_;
        unsafe internal PrincipalProps(/*PrincipalProps**/ IntPtr implObject)
        {
            PrincipalPropsImpl_ = implObject;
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
            return (System.IntPtr.Zero == PrincipalPropsImpl_);
        }
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal IntPtr/*PrincipalProps**/ GetImpl()
        {
            return PrincipalPropsImpl_;
        }
        unsafe internal void SetImpl(IntPtr/*PrincipalProps**/ impl)
        {
            PrincipalPropsImpl_ = impl;
        }
        /// <summary>
        /// aTol is handed straight to Module1.PrincipalProps_HasSymmetryAxis, with no range check on
        /// it here.
        /// </summary>
        unsafe public bool HasSymmetryAxis(System.Double aTol)
        {
            return Module1.PrincipalProps_HasSymmetryAxis(PrincipalPropsImpl_, aTol);
        }
        /// <summary>
        /// No tolerance is passed, so the value used is whatever the parameterless
        /// Module1.PrincipalProps_HasSymmetryAxis applies.
        /// </summary>
        unsafe public bool HasSymmetryAxis()
        {
            return Module1.PrincipalProps_HasSymmetryAxis(PrincipalPropsImpl_);
        }
        unsafe public bool HasSymmetryPoint(System.Double aTol)
        {
            return Module1.PrincipalProps_HasSymmetryPoint(PrincipalPropsImpl_, aTol);
        }
        unsafe public bool HasSymmetryPoint()
        {
            return Module1.PrincipalProps_HasSymmetryPoint(PrincipalPropsImpl_);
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

/*
 * Exposes native shape-processing settings as managed calls: each public method forwards its
 * numeric or flag arguments, unchanged, to a NativeMethods function together with the stored
 * pointer. The wrapper keeps no values of its own, so the settings live only on the native side
 * until _Destroy runs on disposal. The usual null check and pointer accessors sit beside these
 * forwarders.
 */
namespace PellaRel.Platform;

public partial class ShapeProcessSettings : System.IDisposable {
    private unsafe PellaRel.API.ShapeProcessSettings* ShapeProcessSettingsImpl_;
    internal unsafe ShapeProcessSettings(PellaRel.API.ShapeProcessSettings* implObject) {
        ShapeProcessSettingsImpl_ = implObject;
    }
    private void ReleaseOnFinalize() {
        _Destroy();
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsNull() {
        return ShapeProcessSettingsImpl_ == null;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsValid() {
        return !IsNull();
    }
    internal unsafe PellaRel.API.ShapeProcessSettings* GetImpl() {
        return ShapeProcessSettingsImpl_;
    }
    internal unsafe void SetImpl(PellaRel.API.ShapeProcessSettings* impl) {
        ShapeProcessSettingsImpl_ = impl;
    }
    /// <summary>
    /// Neither tolerance is validated or range-checked here. The pointer is passed as stored, so a
    /// wrapper whose IsNull is true hands null to the native call.
    /// </summary>
    public unsafe void FixShape(double tolerance3d, double maxTolerance) {
        NativeMethods.ShapeProcessSettings_FixShape(ShapeProcessSettingsImpl_, tolerance3d, maxTolerance);
    }
    public unsafe void FixFaceSize(double tolerance) {
        NativeMethods.ShapeProcessSettings_FixFaceSize(ShapeProcessSettingsImpl_, tolerance);
    }
    public unsafe void DropSmallEdges(double tolerance) {
        NativeMethods.ShapeProcessSettings_DropSmallEdges(ShapeProcessSettingsImpl_, tolerance);
    }
    public unsafe void SplitAngle(double angle, double maxTolerance) {
        NativeMethods.ShapeProcessSettings_SplitAngle(ShapeProcessSettingsImpl_, angle, maxTolerance);
    }
    /// <summary>
    /// nbSplitPoints goes over as a plain int; zero or negative values are not filtered.
    /// </summary>
    public unsafe void SplitClosedFaces(int nbSplitPoints) {
        NativeMethods.ShapeProcessSettings_SplitClosedFaces(ShapeProcessSettingsImpl_, nbSplitPoints);
    }
    /// <summary>
    /// Each of the three mode flags is marshalled as a one-byte bool, matching the U1 attribute on
    /// its parameter.
    /// </summary>
    public unsafe void ToBezier([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool SurfaceMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool Curve3dMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool Curve2dMode, double MaxTolerance) {
        NativeMethods.ShapeProcessSettings_ToBezier(ShapeProcessSettingsImpl_, SurfaceMode, Curve3dMode, Curve2dMode, MaxTolerance);
    }
    public unsafe void SameParameter(double tolerance3d) {
        NativeMethods.ShapeProcessSettings_SameParameter(ShapeProcessSettingsImpl_, tolerance3d);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing)
        {
            _Destroy();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }
    /// <summary>
    /// Public entry for explicit disposal. After Dispose(true) the finalizer is suppressed, so
    /// _Destroy is not reached a second time through Dispose(false).
    /// </summary>
    public void Dispose() {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

/*
 * Wraps a native curve object at two levels. The constructor gives the base class the pointer
 * returned by IFCurve3d_SWIGUpcast and keeps the raw pointer itself, so each level holds its own
 * handle.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// The native curve interface between Curve3d and the concrete curves such as Arc3d.
/// </summary>
public class IFCurve3d : Curve3d {
  private HandleRef swigCPtr;

  internal IFCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.IFCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFCurve3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFCurve3d() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_IFCurve3d, so the inherited swigCMemOwn is already false
  /// when base.Dispose runs, last, under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_IFCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}

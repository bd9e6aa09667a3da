/*
 * Wraps a native record of two doubles, sthis and sother, which Curve2d.intersect returns with
 * ownership. Each property get or set goes straight to the native field, so nothing is cached in
 * managed memory.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class Curve2dIntersectionResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Curve2dIntersectionResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Curve2dIntersectionResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Curve2dIntersectionResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Curve2dIntersectionResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each access makes its own native call, so a value written through one wrapper is seen by any
  /// other wrapper of the same native record.
  /// </summary>
  public double sthis {
    set {
      geoPINVOKE.Curve2dIntersectionResult_sthis_set(swigCPtr, value);
    } 
    get {
      double ret = geoPINVOKE.Curve2dIntersectionResult_sthis_get(swigCPtr);
      return ret;
    } 
  }

  public double sother {
    set {
      geoPINVOKE.Curve2dIntersectionResult_sother_set(swigCPtr, value);
    } 
    get {
      double ret = geoPINVOKE.Curve2dIntersectionResult_sother_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns.
  /// </summary>
  public Curve2dIntersectionResult() : this(geoPINVOKE.new_Curve2dIntersectionResult(), true) {
  }

}

}

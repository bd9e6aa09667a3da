/*
 * Holds a start and an end as a native object. The public constructor creates and owns it, both
 * getters read it through native calls, and Dispose or the finalizer deletes it at most once.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// A closed range of stations, from start to end.
/// </summary>
public class Interval : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Interval(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Interval obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Interval() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Interval(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Takes only doubles, so no null can reach native code and no pending-exception check follows
  /// the call.
  /// </summary>
  public Interval(double start, double end) : this(geoPINVOKE.new_Interval(start, end), true) {
  }

  public double start {
    get {
      double ret = geoPINVOKE.Interval_start_get(swigCPtr);
      return ret;
    } 
  }

  public double end {
    get {
      double ret = geoPINVOKE.Interval_end_get(swigCPtr);
      return ret;
    } 
  }

}

}

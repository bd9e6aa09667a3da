/*
 * Holds a 2D vector's x and y in a native object that the public constructor creates and owns;
 * each getter is a native call, and Dispose or the finalizer deletes the object at most once.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// A 2D vector, held by value in native memory.
/// </summary>
public class Vector2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector2d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Vector2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Takes only doubles, so no pending-exception check follows the native call, unlike the
  /// constructors that take handles.
  /// </summary>
  public Vector2d(double x, double y) : this(geoPINVOKE.new_Vector2d(x, y), true) {
  }

  public double x {
    get {
      double ret = geoPINVOKE.Vector2d_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    get {
      double ret = geoPINVOKE.Vector2d_y_get(swigCPtr);
      return ret;
    } 
  }

}

}

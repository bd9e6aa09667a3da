/*
 * Holds x, y and z in a native object that the public constructor creates and owns; each getter is
 * a native call, and Dispose or the finalizer deletes the object at most once.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// A 3D point, held by value in native memory.
/// </summary>
public class Point3d : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays alive for the length of each
  /// native call; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Point3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Point3d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Point3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Point3d(double x, double y, double z) : this(geoPINVOKE.new_Point3d(x, y, z), true) {
  }

  public double x {
    get {
      double ret = geoPINVOKE.Point3d_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    get {
      double ret = geoPINVOKE.Point3d_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    get {
      double ret = geoPINVOKE.Point3d_z_get(swigCPtr);
      return ret;
    } 
  }

}

}

/*
 * Holds the x, y and z of a 3D vector in a native object that the public constructor creates and
 * owns; getters read it through native calls, and Dispose or the finalizer deletes it.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// A 3D vector, held by value in native memory.
/// </summary>
public class Vector3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Built with false, the wrapper only borrows the pointer, and Dispose just zeroes the handle
  /// without deleting anything.
  /// </summary>
  internal Vector3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Vector3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Vector3d(double x, double y, double z) : this(geoPINVOKE.new_Vector3d(x, y, z), true) {
  }

  public double x {
    get {
      double ret = geoPINVOKE.Vector3d_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    get {
      double ret = geoPINVOKE.Vector3d_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    get {
      double ret = geoPINVOKE.Vector3d_z_get(swigCPtr);
      return ret;
    } 
  }

}

}

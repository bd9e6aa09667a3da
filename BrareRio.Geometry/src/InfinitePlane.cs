/*
 * Holds a plane as a native object reached through a HandleRef. The public constructor creates and
 * owns it, the getters read its point and normal, and Dispose or the finalizer deletes it at most
 * once.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// The plane through a point with a normal.
/// </summary>
public class InfinitePlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InfinitePlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InfinitePlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InfinitePlane() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_InfinitePlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null point or normal is passed on as a zero pointer; any error the native side raises
  /// through the registered callback is thrown here, right after the call.
  /// </summary>
  public InfinitePlane(Point3d point, Vector3d normal) : this(geoPINVOKE.new_InfinitePlane(Point3d.getCPtr(point), Vector3d.getCPtr(normal)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3d point {
    get {
      // Each read wraps the returned pointer in a new Point3d marked as owner, so that Point3d
      // deletes it when disposed or finalized.
      Point3d ret = new Point3d(geoPINVOKE.InfinitePlane_point_get(swigCPtr), true);
      return ret;
    } 
  }

  public Vector3d normal {
    get {
      Vector3d ret = new Vector3d(geoPINVOKE.InfinitePlane_normal_get(swigCPtr), true);
      return ret;
    } 
  }

}

}

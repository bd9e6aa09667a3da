/*
 * Wraps a native frame object. The plain constructor and the three-argument one each create and
 * own it, and the getters hand back the origin and axes as new wrappers over native pointers.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// A frame: an origin with an x and a z axis (y = z x x). The plain constructor gives the identity.
/// </summary>
public class Xform : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Xform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Xform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Xform() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Xform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Xform() : this(geoPINVOKE.new_Xform__SWIG_0(), true) {
  }

  public Xform(Point3d origin, Vector3d x, Vector3d z) : this(geoPINVOKE.new_Xform__SWIG_1(Point3d.getCPtr(origin), Vector3d.getCPtr(x), Vector3d.getCPtr(z)), true) {
    // Null arguments reach native code as zero pointers; an error reported through the registered
    // callback surfaces here as an exception after the call.
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3d origin {
    get {
      // Each read allocates a new Point3d that owns the returned pointer; callers that read many
      // times should dispose each result, or its finalizer will delete it later.
      Point3d ret = new Point3d(geoPINVOKE.Xform_origin_get(swigCPtr), true);
      return ret;
    } 
  }

  public Vector3d x {
    get {
      Vector3d ret = new Vector3d(geoPINVOKE.Xform_x_get(swigCPtr), true);
      return ret;
    } 
  }

  public Vector3d z {
    get {
      Vector3d ret = new Vector3d(geoPINVOKE.Xform_z_get(swigCPtr), true);
      return ret;
    } 
  }

}

}

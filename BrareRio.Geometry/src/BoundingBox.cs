/*
 * Exposes a native bounding box to managed code. Constructors build it from two corners, a center
 * with half-widths, or a point list. extendBy grows it in place by points, point lists or another
 * box, and the query methods test points and boxes against it, with or without a tolerance. Every
 * call passes the box's handle to a native entry point, and argument-taking calls rethrow any
 * exception the native side left pending. Corner queries return owned objects, while center and
 * halfwidth return wrappers that do not own their native objects.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class BoundingBox : IDisposable {
  /// <summary>
  /// Native box pointer, set to zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native box; Dispose clears it before deleting, so the
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal BoundingBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so the native side sees a null pointer rather than the call
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(BoundingBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoundingBox() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serializes an explicit Dispose against the finalizer, and zeroing the handle makes
    // repeat calls skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_BoundingBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BoundingBox() : this(geoPINVOKE.new_BoundingBox__SWIG_0(), true) {
  }

  /// <summary>
  /// Both corners go to native code. An argument error raised there surfaces as the pending
  /// exception checked in the body, which runs after the wrapper is already constructed.
  /// </summary>
  public BoundingBox(Point3d min, Point3d max) : this(geoPINVOKE.new_BoundingBox__SWIG_1(Point3d.getCPtr(min), Point3d.getCPtr(max)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoundingBox(Point3d center, Vector3d halfwidth) : this(geoPINVOKE.new_BoundingBox__SWIG_2(Point3d.getCPtr(center), Vector3d.getCPtr(halfwidth)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoundingBox(Point3d_Vector points) : this(geoPINVOKE.new_BoundingBox__SWIG_3(Point3d_Vector.getCPtr(points)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Grows this box in place; the overloads differ only by argument type and native entry point,
  /// and a 2D point is accepted too.
  /// </summary>
  public void extendBy(Point2d pt) {
    geoPINVOKE.BoundingBox_extendBy__SWIG_0(swigCPtr, Point2d.getCPtr(pt));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void extendBy(Point3d pt) {
    geoPINVOKE.BoundingBox_extendBy__SWIG_1(swigCPtr, Point3d.getCPtr(pt));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void extendBy(Point2d_Vector arg0) {
    geoPINVOKE.BoundingBox_extendBy__SWIG_2(swigCPtr, Point2d_Vector.getCPtr(arg0));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void extendBy(Point3d_Vector arg0) {
    geoPINVOKE.BoundingBox_extendBy__SWIG_3(swigCPtr, Point3d_Vector.getCPtr(arg0));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void extendBy(BoundingBox other) {
    geoPINVOKE.BoundingBox_extendBy__SWIG_4(swigCPtr, BoundingBox.getCPtr(other));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3d minimumCorner() {
    // Wrapped with ownership, so disposing the returned point deletes its native object.
    Point3d ret = new Point3d(geoPINVOKE.BoundingBox_minimumCorner(swigCPtr), true);
    return ret;
  }

  public Point3d maximumCorner() {
    Point3d ret = new Point3d(geoPINVOKE.BoundingBox_maximumCorner(swigCPtr), true);
    return ret;
  }

  public Point3d center() {
    // Wrapped without ownership, unlike the corners, so disposing the returned point does not
    // delete the native object behind it.
    Point3d ret = new Point3d(geoPINVOKE.BoundingBox_center__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vector3d halfwidth() {
    Vector3d ret = new Vector3d(geoPINVOKE.BoundingBox_halfwidth__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The tolerance-free overloads of intersects and contains call separate native entries, so any
  /// default tolerance is chosen natively rather than here.
  /// </summary>
  public bool intersects(Point3d pt, double tol) {
    bool ret = geoPINVOKE.BoundingBox_intersects__SWIG_0(swigCPtr, Point3d.getCPtr(pt), tol);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(Point3d pt) {
    bool ret = geoPINVOKE.BoundingBox_intersects__SWIG_1(swigCPtr, Point3d.getCPtr(pt));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(BoundingBox other, double tol) {
    bool ret = geoPINVOKE.BoundingBox_intersects__SWIG_2(swigCPtr, BoundingBox.getCPtr(other), tol);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(BoundingBox other) {
    bool ret = geoPINVOKE.BoundingBox_intersects__SWIG_3(swigCPtr, BoundingBox.getCPtr(other));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(Point3d pt, double tol) {
    bool ret = geoPINVOKE.BoundingBox_contains__SWIG_0(swigCPtr, Point3d.getCPtr(pt), tol);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(Point3d pt) {
    bool ret = geoPINVOKE.BoundingBox_contains__SWIG_1(swigCPtr, Point3d.getCPtr(pt));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(BoundingBox other, double tol) {
    bool ret = geoPINVOKE.BoundingBox_contains__SWIG_2(swigCPtr, BoundingBox.getCPtr(other), tol);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(BoundingBox other) {
    bool ret = geoPINVOKE.BoundingBox_contains__SWIG_3(swigCPtr, BoundingBox.getCPtr(other));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native space curve and routes every query and edit through its handle to native entry
 * points. Queries cover the parameter domain, extents, evaluation at a parameter, nearest point,
 * plane intersection and polygonal approximation, while reverse, transform, trim and split act on
 * the curve. Ownership of returned wrappers varies: extents, domain, endpoints, derivative,
 * approximations and the split pair are owned, while duplicate and trim are not. Calls that take
 * object arguments rethrow any exception native code left pending.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class Curve3d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native curve; it is cleared before the delete, so the delete
  /// runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Curve3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Curve3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Curve3d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Curve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual Curve3d.Type objectType() {
    Curve3d.Type ret = (Curve3d.Type)geoPINVOKE.Curve3d_objectType(swigCPtr);
    return ret;
  }

  public virtual Curve3d duplicate() {
    IntPtr cPtr = geoPINVOKE.Curve3d_duplicate(swigCPtr);
    // The copy is always wrapped as the base Curve3d without ownership, whatever the native type;
    // objectType reports its kind.
    Curve3d ret = (cPtr == IntPtr.Zero) ? null : new Curve3d(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native flag directly, and unlike most methods here it does not check for a pending
  /// native exception.
  /// </summary>
  public virtual bool writeCdb(int icdb, int kwh, int kwl) {
    bool ret = geoPINVOKE.Curve3d_writeCdb(swigCPtr, icdb, kwh, kwl);
    return ret;
  }

  public virtual Interval domain() {
    Interval ret = new Interval(geoPINVOKE.Curve3d_domain(swigCPtr), true);
    return ret;
  }

  public virtual BoundingBox extents() {
    BoundingBox ret = new BoundingBox(geoPINVOKE.Curve3d_extents(swigCPtr), true);
    return ret;
  }

  public virtual bool eval(double s, Point3d v, Vector3d dv, Curve3d.EvaluationMode mode) {
    bool ret = geoPINVOKE.Curve3d_eval__SWIG_0(swigCPtr, s, Point3d.getCPtr(v), Vector3d.getCPtr(dv), (int)mode);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool eval(double s, Point3d v, Vector3d dv) {
    bool ret = geoPINVOKE.Curve3d_eval__SWIG_1(swigCPtr, s, Point3d.getCPtr(v), Vector3d.getCPtr(dv));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This pair of overloads writes into an Xform rather than into a point and a vector.
  /// </summary>
  public virtual bool eval(double s, Xform ta, Curve3d.EvaluationMode mode) {
    bool ret = geoPINVOKE.Curve3d_eval__SWIG_2(swigCPtr, s, Xform.getCPtr(ta), (int)mode);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool eval(double s, Xform ta) {
    bool ret = geoPINVOKE.Curve3d_eval__SWIG_3(swigCPtr, s, Xform.getCPtr(ta));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Point3d startPoint() {
    Point3d ret = new Point3d(geoPINVOKE.Curve3d_startPoint(swigCPtr), true);
    return ret;
  }

  public virtual Point3d endPoint() {
    Point3d ret = new Point3d(geoPINVOKE.Curve3d_endPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Acts on this curve through its handle and returns only the native success flag.
  /// </summary>
  public virtual bool reverse() {
    bool ret = geoPINVOKE.Curve3d_reverse(swigCPtr);
    return ret;
  }

  public virtual void transform(Xform arg0) {
    geoPINVOKE.Curve3d_transform(swigCPtr, Xform.getCPtr(arg0));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Curve3d trim(Interval range) {
    IntPtr cPtr = geoPINVOKE.Curve3d_trim(swigCPtr, Interval.getCPtr(range));
    // The trimmed curve is wrapped without ownership, so disposing it leaves its native object
    // alive; a zero pointer becomes null.
    Curve3d ret = (cPtr == IntPtr.Zero) ? null : new Curve3d(cPtr, false);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Point3d_Vector getPolygonalApproximation(double max_tol) {
    // Returns a new owned point vector, unlike Curve2d, which fills a caller's vector and returns
    // a flag.
    Point3d_Vector ret = new Point3d_Vector(geoPINVOKE.Curve3d_getPolygonalApproximation__SWIG_0(swigCPtr, max_tol), true);
    return ret;
  }

  public Point3d_Vector getPolygonalApproximation() {
    Point3d_Vector ret = new Point3d_Vector(geoPINVOKE.Curve3d_getPolygonalApproximation__SWIG_1(swigCPtr), true);
    return ret;
  }

  public Point3d_Vector getPolygonalApproximation(Interval range, double max_tol) {
    Point3d_Vector ret = new Point3d_Vector(geoPINVOKE.Curve3d_getPolygonalApproximation__SWIG_2(swigCPtr, Interval.getCPtr(range), max_tol), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Point3d_Vector getPolygonalApproximation(Interval range) {
    Point3d_Vector ret = new Point3d_Vector(geoPINVOKE.Curve3d_getPolygonalApproximation__SWIG_3(swigCPtr, Interval.getCPtr(range)), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__pairT_elbenor__geo__Curve3d_p_elbenor__geo__Curve3d_p_t split(double s) {
    // The pair comes back as an opaque owned wrapper of the native pair type, which this class
    // does not unpack into its two curves.
    SWIGTYPE_p_std__pairT_elbenor__geo__Curve3d_p_elbenor__geo__Curve3d_p_t ret = new SWIGTYPE_p_std__pairT_elbenor__geo__Curve3d_p_elbenor__geo__Curve3d_p_t(geoPINVOKE.Curve3d_split(swigCPtr, s), true);
    return ret;
  }

  public double getParamAtPoint(Point3d pt) {
    double ret = geoPINVOKE.Curve3d_getParamAtPoint(swigCPtr, Point3d.getCPtr(pt));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d getFirstDerivAtParam(double s) {
    Vector3d ret = new Vector3d(geoPINVOKE.Curve3d_getFirstDerivAtParam(swigCPtr, s), true);
    return ret;
  }

  public bool nearest(Point3d pt, ref double station, ref double distance) {
    // station and distance are passed by reference, so native code can write the parameter and the
    // distance into the caller's variables; the bool reports success.
    bool ret = geoPINVOKE.Curve3d_nearest__SWIG_0(swigCPtr, Point3d.getCPtr(pt), ref station, ref distance);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool nearest(Point3d pt, ref double station, ref double distance, Curve3d.EvaluationMode mode) {
    bool ret = geoPINVOKE.Curve3d_nearest__SWIG_1(swigCPtr, Point3d.getCPtr(pt), ref station, ref distance, (int)mode);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the same ref-based outputs as nearest, tested against an InfinitePlane; the mode
  /// overload passes the enum as an integer.
  /// </summary>
  public bool intersectWith(InfinitePlane plane, ref double station, ref double distance) {
    bool ret = geoPINVOKE.Curve3d_intersectWith__SWIG_0(swigCPtr, InfinitePlane.getCPtr(plane), ref station, ref distance);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersectWith(InfinitePlane plane, ref double station, ref double distance, Curve3d.EvaluationMode mode) {
    bool ret = geoPINVOKE.Curve3d_intersectWith__SWIG_1(swigCPtr, InfinitePlane.getCPtr(plane), ref station, ref distance, (int)mode);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Apart from Undef at 0, each value is a distinct power of two.
  /// </summary>
  public enum Type { Undef=0, Line=1, Arc=2, Nurbs=4, Alignment=8, SecondaryCurve=16, PolyCurve=256, };
  /// <summary>
  /// The implicit values 0, 1 and 2 are what reach native code after the int cast, unlike the 1, 2
  /// and 4 of Curve2d.EvaluationMode.
  /// </summary>
  public enum EvaluationMode { evalOnDomain, evalExtrapolateOnTangents, evalExtrapolateOnCurveDef, };
}

}

/*
 * Wraps a native planar curve and forwards each query and edit to native code through the curve's
 * handle. Most methods are virtual. Overloads without a mode or tolerance call distinct native
 * entry points rather than supplying defaults here. Evaluation, nearest-point and approximation
 * calls work on caller-supplied objects and return a success flag, while endpoint, direction and
 * domain queries return newly owned wrappers. Calls that take object arguments rethrow any
 * exception native code left pending.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class Curve2d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native curve; it is cleared before the delete, so the delete
  /// happens once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Curve2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Curve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Curve2d() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls, including the finalizer after an explicit call, find a zero handle and do
  /// nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Curve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual Curve2d.Type type() {
    Curve2d.Type ret = (Curve2d.Type)geoPINVOKE.Curve2d_type(swigCPtr);
    return ret;
  }

  public virtual Curve2d duplicate() {
    IntPtr cPtr = geoPINVOKE.Curve2d_duplicate(swigCPtr);
    // The copy is always wrapped as the base Curve2d with ownership off, whatever the native curve
    // type, so disposing it does not free it; type() reports its kind.
    Curve2d ret = (cPtr == IntPtr.Zero) ? null : new Curve2d(cPtr, false);
    return ret;
  }

  public virtual Interval domain() {
    Interval ret = new Interval(geoPINVOKE.Curve2d_domain(swigCPtr), true);
    return ret;
  }

  public virtual double length() {
    double ret = geoPINVOKE.Curve2d_length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The mode is passed as its integer value, so the numbers 1, 2 and 4 reach native code
  /// unchanged.
  /// </summary>
  public virtual bool eval(double s, Point2d v, Vector2d dv, Curve2d.EvaluationMode mode) {
    bool ret = geoPINVOKE.Curve2d_eval__SWIG_0(swigCPtr, s, Point2d.getCPtr(v), Vector2d.getCPtr(dv), (int)mode);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool eval(double s, Point2d v, Vector2d dv) {
    bool ret = geoPINVOKE.Curve2d_eval__SWIG_1(swigCPtr, s, Point2d.getCPtr(v), Vector2d.getCPtr(dv));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameter and distance travel through pointer wrappers here, whereas Curve3d.nearest uses ref
  /// doubles.
  /// </summary>
  public virtual bool nearest(Point2d p, SWIGTYPE_p_double s, SWIGTYPE_p_double dist, Curve2d.EvaluationMode mode) {
    bool ret = geoPINVOKE.Curve2d_nearest__SWIG_0(swigCPtr, Point2d.getCPtr(p), SWIGTYPE_p_double.getCPtr(s), SWIGTYPE_p_double.getCPtr(dist), (int)mode);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool nearest(Point2d p, SWIGTYPE_p_double s, SWIGTYPE_p_double dist) {
    bool ret = geoPINVOKE.Curve2d_nearest__SWIG_1(swigCPtr, Point2d.getCPtr(p), SWIGTYPE_p_double.getCPtr(s), SWIGTYPE_p_double.getCPtr(dist));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Point2d startPoint() {
    Point2d ret = new Point2d(geoPINVOKE.Curve2d_startPoint(swigCPtr), true);
    return ret;
  }

  public virtual Point2d endPoint() {
    Point2d ret = new Point2d(geoPINVOKE.Curve2d_endPoint(swigCPtr), true);
    return ret;
  }

  public virtual Vector2d directionAtStart() {
    Vector2d ret = new Vector2d(geoPINVOKE.Curve2d_directionAtStart(swigCPtr), true);
    return ret;
  }

  public virtual Vector2d directionAtEnd() {
    Vector2d ret = new Vector2d(geoPINVOKE.Curve2d_directionAtEnd(swigCPtr), true);
    return ret;
  }

  public virtual void transform(Xform arg0) {
    geoPINVOKE.Curve2d_transform(swigCPtr, Xform.getCPtr(arg0));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the caller's vector by handle to native code and returns the native success flag; the
  /// range overloads also pass an Interval.
  /// </summary>
  public virtual bool getPolygonalApproximation(Point2d_Vector points, double max_tol) {
    bool ret = geoPINVOKE.Curve2d_getPolygonalApproximation__SWIG_0(swigCPtr, Point2d_Vector.getCPtr(points), max_tol);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getPolygonalApproximation(Point2d_Vector points) {
    bool ret = geoPINVOKE.Curve2d_getPolygonalApproximation__SWIG_1(swigCPtr, Point2d_Vector.getCPtr(points));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getPolygonalApproximation(Point2d_Vector points, Interval range, double max_tol) {
    bool ret = geoPINVOKE.Curve2d_getPolygonalApproximation__SWIG_2(swigCPtr, Point2d_Vector.getCPtr(points), Interval.getCPtr(range), max_tol);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getPolygonalApproximation(Point2d_Vector points, Interval range) {
    bool ret = geoPINVOKE.Curve2d_getPolygonalApproximation__SWIG_3(swigCPtr, Point2d_Vector.getCPtr(points), Interval.getCPtr(range));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Curve2dIntersectionResult intersect(Curve2d other) {
    // The result is wrapped with ownership, so disposing it deletes the native result.
    Curve2dIntersectionResult ret = new Curve2dIntersectionResult(geoPINVOKE.Curve2d_intersect(swigCPtr, Curve2d.getCPtr(other)), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are flag-like values 1, 2 and 4, which differ from the implicit 0, 1 and 2 of
  /// Curve3d.EvaluationMode, so the two enums cannot be converted by number.
  /// </summary>
  public enum EvaluationMode { evalOnDomain=1, evalExtrapolateOnTangents=2, evalExtrapolateOnCurveDef=4, };
  /// <summary>
  /// Line, Arc and PolyCurve have the same numbers (1, 2, 256) as the matching members of
  /// Curve3d.Type.
  /// </summary>
  public enum Type { Line=1, Arc=2, PolyCurve=256, };
}

}

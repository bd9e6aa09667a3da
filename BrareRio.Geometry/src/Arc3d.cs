/*
 * Wraps a native 3D arc in a managed class: each method passes its arguments as handles to a
 * native entry point and converts the result back. The constructor gives the base class an upcast
 * pointer, while this class keeps its own arc pointer. Dispose releases the arc first and then
 * lets the base class release its part. Native errors are recorded as pending and rethrown after
 * the call returns.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class Arc3d : IFCurve3d {
  /// <summary>
  /// Native arc pointer; the HandleRef keeps this wrapper alive for the length of each native call
  /// that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  internal Arc3d(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.Arc3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  internal static HandleRef getCPtr(Arc3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Arc3d() {
    Dispose();
  }

  public override void Dispose() {
    // The handle is reset to zero after the first run, so a later explicit Dispose or the
    // finalizer does nothing native; the arc is deleted only when this wrapper owns it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Arc3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override Curve3d.Type objectType() {
    Curve3d.Type ret = (Curve3d.Type)geoPINVOKE.Arc3d_objectType(swigCPtr);
    return ret;
  }

  public Arc3d() : this(geoPINVOKE.new_Arc3d(), true) {
  }

  public override Curve3d duplicate() {
    IntPtr cPtr = geoPINVOKE.Arc3d_duplicate(swigCPtr);
    // The copy is wrapped with ownership off, so disposing it does not delete the native copy; a
    // zero pointer becomes null.
    Arc3d ret = (cPtr == IntPtr.Zero) ? null : new Arc3d(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Fills this existing arc and returns the native success flag; the other three overloads differ
  /// only in their arguments and in which native variant they call.
  /// </summary>
  public bool createArc(Point3d pa, Point3d pe, Point3d center, Vector3d normal, double s_start) {
    bool ret = geoPINVOKE.Arc3d_createArc__SWIG_0(swigCPtr, Point3d.getCPtr(pa), Point3d.getCPtr(pe), Point3d.getCPtr(center), Vector3d.getCPtr(normal), s_start);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createArc(Point3d pa, Point3d pe, Point3d center, Vector3d normal) {
    bool ret = geoPINVOKE.Arc3d_createArc__SWIG_1(swigCPtr, Point3d.getCPtr(pa), Point3d.getCPtr(pe), Point3d.getCPtr(center), Vector3d.getCPtr(normal));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createArc(Point3d pa, Point3d pe, Point3d pthird, double s_start) {
    bool ret = geoPINVOKE.Arc3d_createArc__SWIG_2(swigCPtr, Point3d.getCPtr(pa), Point3d.getCPtr(pe), Point3d.getCPtr(pthird), s_start);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createArc(Point3d pa, Point3d pe, Point3d pthird) {
    bool ret = geoPINVOKE.Arc3d_createArc__SWIG_3(swigCPtr, Point3d.getCPtr(pa), Point3d.getCPtr(pe), Point3d.getCPtr(pthird));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Arc3d create(Point3d pa, Point3d pe, Point3d center, Vector3d normal) {
    IntPtr cPtr = geoPINVOKE.Arc3d_create__SWIG_0(Point3d.getCPtr(pa), Point3d.getCPtr(pe), Point3d.getCPtr(center), Vector3d.getCPtr(normal));
    // Unlike duplicate, the result owns its native arc, so Dispose or the finalizer deletes it; a
    // zero pointer gives null.
    Arc3d ret = (cPtr == IntPtr.Zero) ? null : new Arc3d(cPtr, true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Arc3d create(Point3d pa, Point3d pe, Point3d pthird) {
    IntPtr cPtr = geoPINVOKE.Arc3d_create__SWIG_1(Point3d.getCPtr(pa), Point3d.getCPtr(pe), Point3d.getCPtr(pthird));
    Arc3d ret = (cPtr == IntPtr.Zero) ? null : new Arc3d(cPtr, true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

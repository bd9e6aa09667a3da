/*
 * Grows a native list of 2D points. Add passes a point's handle to native code, Count asks native
 * code for the size, and the indexer checks bounds against Count before fetching one element.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// A native std::vector of Point2d.
/// </summary>
public class Point2d_Vector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Point2d_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point2d_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Point2d_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Point2d_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Point2d_Vector() : this(geoPINVOKE.new_Point2d_Vector(), true) {
  }

  public void Add(Point2d x) {
    geoPINVOKE.Point2d_Vector_Add(swigCPtr, Point2d.getCPtr(x));
    // A null point arrives as a zero pointer; an error the native side reports for it is thrown
    // here.
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      return geoPINVOKE.Point2d_Vector_size(swigCPtr);
    }
  }

  /// <summary>
  /// Each read hands out a copy that the caller owns.
  /// </summary>
  public Point2d this[int index] {
    get {
      // With Count 3, indexes 0 to 2 pass and 3 or -1 throw, so getitem only sees an index below
      // the size just reported.
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      return new Point2d(geoPINVOKE.Point2d_Vector_getitem(swigCPtr, index), true);
    }
  }

}

}

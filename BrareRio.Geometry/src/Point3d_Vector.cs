/*
 * Grows a native list of 3D points. Add hands a point's handle to native code, Count reads the
 * native size, and the indexer checks bounds against Count before fetching one element.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// A native std::vector of Point3d.
/// </summary>
public class Point3d_Vector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Point3d_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point3d_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Point3d_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Point3d_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Point3d_Vector() : this(geoPINVOKE.new_Point3d_Vector(), true) {
  }

  public void Add(Point3d x) {
    geoPINVOKE.Point3d_Vector_Add(swigCPtr, Point3d.getCPtr(x));
    // A null x is passed as a zero pointer; an error the native side raises for it is thrown here,
    // after the call.
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      return geoPINVOKE.Point3d_Vector_size(swigCPtr);
    }
  }

  /// <summary>
  /// Each read hands out a copy that the caller owns.
  /// </summary>
  public Point3d this[int index] {
    get {
      // Each read makes two native calls, one for Count and one for getitem; an out-of-range
      // index, such as Count itself, throws before getitem is reached.
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      return new Point3d(geoPINVOKE.Point3d_Vector_getitem(swigCPtr, index), true);
    }
  }

}

}

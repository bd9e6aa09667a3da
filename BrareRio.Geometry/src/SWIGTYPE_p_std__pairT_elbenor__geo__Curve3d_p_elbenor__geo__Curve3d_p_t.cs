/*
 * Carries a native pointer it never frees, since no finalizer or Dispose exists. The protected
 * constructor gives subclasses a zero handle, and getCPtr maps a null wrapper to a zero handle for
 * native calls.
 */
namespace BrareRio.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__pairT_elbenor__geo__Curve3d_p_elbenor__geo__Curve3d_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__pairT_elbenor__geo__Curve3d_p_elbenor__geo__Curve3d_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__pairT_elbenor__geo__Curve3d_p_elbenor__geo__Curve3d_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_elbenor__geo__Curve3d_p_elbenor__geo__Curve3d_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Binds the wrappers to the native library named geo and carries native errors back to managed
 * code. At type initialization the exception helper registers a callback with the library. When
 * native code reports a null argument, the callback stores an ArgumentNullException in a
 * per-thread slot; after the native call returns, the wrapper sees Pending and throws what
 * Retrieve hands back. Everything else is an extern declaration: objects go in as HandleRef, new
 * objects come out as IntPtr for the wrappers to own, and plain values return as double, int or
 * bool.
 */
namespace BrareRio.Geometry {

/// <summary>
/// The intermediary class of module geo: one extern for each native entry point that the wrappers
/// call, and the pending exception that a native error leaves for the wrapper to throw.
/// </summary>
class geoPINVOKE {

  /// <summary>
  /// Exists for its static constructor: constructing one, as the swigExceptionHelper field does,
  /// runs the callback registration once, when geoPINVOKE is initialized.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// The parameter order, message then parameter name, is the order in which the callback
    /// receives them; SetPendingArgumentNullException swaps them for the ArgumentNullException
    /// constructor.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Held in a static field so the delegate stays reachable for the whole process; native code
    /// keeps only its function pointer, and a collected delegate would leave that pointer dangling.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Only this one callback is registered, so the only exception type this helper turns native
    /// errors into is ArgumentNullException.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_geo")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_geo(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// ArgumentNullException takes the parameter name first and the message second, the reverse of
    /// this callback's order. With message "x is null" and paramName "x", the stored exception's
    /// ParamName is "x".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs on the first use of SWIGExceptionHelper, which the swigExceptionHelper field
    /// initializer triggers. If the library named geo cannot be loaded, the registration call
    /// throws here. The failure then reaches callers as a TypeInitializationException, after which
    /// geoPINVOKE stays unusable for the rest of the process.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_geo(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Its initializer constructs a helper, which runs the helper's static constructor, and with it
  /// the callback registration, as part of initializing geoPINVOKE.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Moves a native error from the callback to the wrapper that made the call. Set stores the
  /// error, and the wrapper checks Pending after the call returns and throws what Retrieve gives
  /// back.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error raised during a native call is seen only by the
    /// check on that same thread. The null initializer runs only on the thread that initializes the
    /// type; other threads start from the default, which is also null.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Refuses to overwrite. If Set(A) was never retrieved and Set(B) follows, this throws an
    /// ApplicationException whose message names A and whose inner exception is B, and A stays in
    /// the slot.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
    }

    /// <summary>
    /// Clears the slot before returning, so the next native call starts with nothing pending. With
    /// nothing stored it returns null, which is why callers test Pending first: throw null would
    /// raise NullReferenceException.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// An explicit static constructor, even an empty one, removes the beforefieldinit flag. The field
  /// initializers, and with them the callback registration, therefore run exactly when geoPINVOKE
  /// is first touched, including by its first extern call.
  /// </summary>
  static geoPINVOKE() {
  }

  /// <summary>
  /// Allocates a native point and returns its pointer; the Point3d constructor wraps it with
  /// ownership, so delete_Point3d is later called on it from Dispose or the finalizer. The library
  /// name geo is probed with the platform's usual prefix and suffix, such as geo.dll or libgeo.so.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Point3d")]
  public static extern global::System.IntPtr new_Point3d(double jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Each delete_ entry takes a HandleRef, which keeps the wrapper reachable until the call
  /// returns, so the garbage collector cannot finalize that wrapper in the middle of the delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Point3d")]
  public static extern void delete_Point3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Coordinate getters return doubles by value, so reading x, y or z allocates nothing on the
  /// managed side and needs no disposal.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point3d_x_get")]
  public static extern double Point3d_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point3d_y_get")]
  public static extern double Point3d_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point3d_z_get")]
  public static extern double Point3d_z_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Vector3d")]
  public static extern global::System.IntPtr new_Vector3d(double jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Vector3d")]
  public static extern void delete_Vector3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Vector3d_x_get")]
  public static extern double Vector3d_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Vector3d_y_get")]
  public static extern double Vector3d_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Vector3d_z_get")]
  public static extern double Vector3d_z_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The 2D allocators take two doubles and return a pointer that the public constructor of Point2d
  /// or Vector2d owns; no handle is passed, so nothing here can receive a null.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Point2d")]
  public static extern global::System.IntPtr new_Point2d(double jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Point2d")]
  public static extern void delete_Point2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point2d_x_get")]
  public static extern double Point2d_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point2d_y_get")]
  public static extern double Point2d_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Vector2d")]
  public static extern global::System.IntPtr new_Vector2d(double jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Vector2d")]
  public static extern void delete_Vector2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Vector2d_x_get")]
  public static extern double Vector2d_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Vector2d_y_get")]
  public static extern double Vector2d_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// start and end are passed over in this order and are not compared on the managed side, so an
  /// Interval with start above end reaches native code as given.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Interval")]
  public static extern global::System.IntPtr new_Interval(double jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Interval")]
  public static extern void delete_Interval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Interval_start_get")]
  public static extern double Interval_start_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Interval_end_get")]
  public static extern double Interval_end_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_n suffix tells overloads of one native function apart. Here _0 takes no arguments
  /// and backs Xform(), and _1 takes the origin, x and z handles and backs the three-argument
  /// constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Xform__SWIG_0")]
  public static extern global::System.IntPtr new_Xform__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Xform__SWIG_1")]
  public static extern global::System.IntPtr new_Xform__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Xform")]
  public static extern void delete_Xform(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The Xform getters return pointers rather than values, and the wrappers mark each one as owned,
  /// so every read yields a pointer that its new wrapper will delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Xform_origin_get")]
  public static extern global::System.IntPtr Xform_origin_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Xform_x_get")]
  public static extern global::System.IntPtr Xform_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Xform_z_get")]
  public static extern global::System.IntPtr Xform_z_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the point and normal as handles; getCPtr turns a null wrapper into a zero pointer, and
  /// the InfinitePlane constructor checks Pending as soon as this returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_InfinitePlane")]
  public static extern global::System.IntPtr new_InfinitePlane(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_InfinitePlane")]
  public static extern void delete_InfinitePlane(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like the Xform getters, these return pointers that InfinitePlane wraps as owned Point3d and
  /// Vector3d objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_InfinitePlane_point_get")]
  public static extern global::System.IntPtr InfinitePlane_point_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_InfinitePlane_normal_get")]
  public static extern global::System.IntPtr InfinitePlane_normal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates an empty native list; the Point3d_Vector constructor owns it, and
  /// delete_Point3d_Vector frees it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Point3d_Vector")]
  public static extern global::System.IntPtr new_Point3d_Vector();

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Point3d_Vector")]
  public static extern void delete_Point3d_Vector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The element goes in by handle; Point3d_Vector.Add checks Pending after this returns, so a
  /// native error for a null element surfaces as an exception there.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point3d_Vector_Add")]
  public static extern void Point3d_Vector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the element count as a 32-bit int; Count calls it on every read and keeps no managed
  /// cache, so the count always reflects the native list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point3d_Vector_size")]
  public static extern int Point3d_Vector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Receives only indexes that the managed indexer has already checked against size, and returns a
  /// pointer that the indexer wraps as an owned element.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point3d_Vector_getitem")]
  public static extern global::System.IntPtr Point3d_Vector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The entries for the 2D list match the 3D ones one for one, with Point2d handles in place of
  /// Point3d.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Point2d_Vector")]
  public static extern global::System.IntPtr new_Point2d_Vector();

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Point2d_Vector")]
  public static extern void delete_Point2d_Vector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point2d_Vector_Add")]
  public static extern void Point2d_Vector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point2d_Vector_size")]
  public static extern int Point2d_Vector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Point2d_Vector_getitem")]
  public static extern global::System.IntPtr Point2d_Vector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Four constructor overloads, told apart by suffix: _0 takes nothing, _1 and _2 take two handles
  /// each, and _3 takes one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_BoundingBox__SWIG_0")]
  public static extern global::System.IntPtr new_BoundingBox__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_BoundingBox__SWIG_1")]
  public static extern global::System.IntPtr new_BoundingBox__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_BoundingBox__SWIG_2")]
  public static extern global::System.IntPtr new_BoundingBox__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_BoundingBox__SWIG_3")]
  public static extern global::System.IntPtr new_BoundingBox__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_BoundingBox")]
  public static extern void delete_BoundingBox(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// All five extendBy overloads share one extern signature, the box handle followed by one
  /// argument handle, so only the suffix picks the native overload. The caller must pass the handle
  /// type that suffix expects, since a HandleRef carries no type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_extendBy__SWIG_0")]
  public static extern void BoundingBox_extendBy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_extendBy__SWIG_1")]
  public static extern void BoundingBox_extendBy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_extendBy__SWIG_2")]
  public static extern void BoundingBox_extendBy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_extendBy__SWIG_3")]
  public static extern void BoundingBox_extendBy__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_extendBy__SWIG_4")]
  public static extern void BoundingBox_extendBy__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// These return pointers rather than coordinates; at the wrapper level a corner comes back as a
  /// Point3d, which Program passes to Show.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_minimumCorner")]
  public static extern global::System.IntPtr BoundingBox_minimumCorner(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_maximumCorner")]
  public static extern global::System.IntPtr BoundingBox_maximumCorner(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_center__SWIG_0")]
  public static extern global::System.IntPtr BoundingBox_center__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_halfwidth__SWIG_0")]
  public static extern global::System.IntPtr BoundingBox_halfwidth__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The intersects and contains overloads come in pairs, one with a trailing double and one
  /// without. The bool result is marshalled by default as a 4-byte Win32 BOOL, so the native entry
  /// points have to return that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_intersects__SWIG_0")]
  public static extern bool BoundingBox_intersects__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_intersects__SWIG_1")]
  public static extern bool BoundingBox_intersects__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_intersects__SWIG_2")]
  public static extern bool BoundingBox_intersects__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_intersects__SWIG_3")]
  public static extern bool BoundingBox_intersects__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_contains__SWIG_0")]
  public static extern bool BoundingBox_contains__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_contains__SWIG_1")]
  public static extern bool BoundingBox_contains__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_contains__SWIG_2")]
  public static extern bool BoundingBox_contains__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_BoundingBox_contains__SWIG_3")]
  public static extern bool BoundingBox_contains__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Curve objects come back from entries below, such as duplicate and trim, as raw pointers;
  /// whoever wraps them decides whether delete_Curve3d is later called on them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Curve3d")]
  public static extern void delete_Curve3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the type code as an int by value; Arc3d_objectType is a separate entry point for the
  /// same query on arcs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_objectType")]
  public static extern int Curve3d_objectType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_duplicate")]
  public static extern global::System.IntPtr Curve3d_duplicate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_writeCdb")]
  public static extern bool Curve3d_writeCdb(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Returns a pointer rather than two doubles, so reading the bounds means wrapping the pointer
  /// and calling its getters; Program reads start and end this way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_domain")]
  public static extern global::System.IntPtr Curve3d_domain(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_extents")]
  public static extern global::System.IntPtr Curve3d_extents(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Four eval overloads: _0 passes a point handle, a second handle and an int; _1 drops the int;
  /// _2 drops the second handle; _3 passes the point handle alone. The objects go in by handle, so
  /// the caller allocates them before the call, as Program does with middle and a zero vector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_eval__SWIG_0")]
  public static extern bool Curve3d_eval__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_eval__SWIG_1")]
  public static extern bool Curve3d_eval__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_eval__SWIG_2")]
  public static extern bool Curve3d_eval__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_eval__SWIG_3")]
  public static extern bool Curve3d_eval__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_startPoint")]
  public static extern global::System.IntPtr Curve3d_startPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_endPoint")]
  public static extern global::System.IntPtr Curve3d_endPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bool rather than a new pointer; transform likewise returns nothing and takes the
  /// Xform by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_reverse")]
  public static extern bool Curve3d_reverse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_transform")]
  public static extern void Curve3d_transform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_trim")]
  public static extern global::System.IntPtr Curve3d_trim(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The four Curve3d overloads return a pointer; _0 and _2 take a trailing double that _1 and _3
  /// omit, and _2 and _3 add a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_getPolygonalApproximation__SWIG_0")]
  public static extern global::System.IntPtr Curve3d_getPolygonalApproximation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_getPolygonalApproximation__SWIG_1")]
  public static extern global::System.IntPtr Curve3d_getPolygonalApproximation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_getPolygonalApproximation__SWIG_2")]
  public static extern global::System.IntPtr Curve3d_getPolygonalApproximation__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_getPolygonalApproximation__SWIG_3")]
  public static extern global::System.IntPtr Curve3d_getPolygonalApproximation__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_split")]
  public static extern global::System.IntPtr Curve3d_split(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns a double directly with no bool result, unlike nearest, which returns a bool and writes
  /// its numbers through ref parameters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_getParamAtPoint")]
  public static extern double Curve3d_getParamAtPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_getFirstDerivAtParam")]
  public static extern global::System.IntPtr Curve3d_getFirstDerivAtParam(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// ref double parameters are marshalled as pointers to the caller's variables, so native code
  /// writes the two numbers straight into them; Program passes station and distance this way and
  /// reads both after the call. _1 adds a trailing int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_nearest__SWIG_0")]
  public static extern bool Curve3d_nearest__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref double jarg3, ref double jarg4);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_nearest__SWIG_1")]
  public static extern bool Curve3d_nearest__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref double jarg3, ref double jarg4, int jarg5);

  /// <summary>
  /// Follows the same pattern as nearest: a second handle, two doubles returned through ref, a bool
  /// result, and an _1 form with an extra int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_intersectWith__SWIG_0")]
  public static extern bool Curve3d_intersectWith__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref double jarg3, ref double jarg4);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve3d_intersectWith__SWIG_1")]
  public static extern bool Curve3d_intersectWith__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref double jarg3, ref double jarg4, int jarg5);

  /// <summary>
  /// IFCurve3d.Dispose calls this with the raw pointer that IFCurve3d keeps, not with the converted
  /// one given to the base constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_IFCurve3d")]
  public static extern void delete_IFCurve3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a bare IntPtr, not a HandleRef, because it is called in the base-constructor
  /// argument, before the wrapper has a handle of its own. The pointer it returns is the one the
  /// base class is built from, and it need not equal the one passed in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_IFCurve3d_SWIGUpcast")]
  public static extern global::System.IntPtr IFCurve3d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_SWIGUpcast")]
  public static extern global::System.IntPtr Arc3d_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Creates an arc from no geometry arguments, unlike the createArc and create entries below,
  /// which take their inputs as handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Arc3d")]
  public static extern global::System.IntPtr new_Arc3d();

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Arc3d")]
  public static extern void delete_Arc3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_objectType")]
  public static extern int Arc3d_objectType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_duplicate")]
  public static extern global::System.IntPtr Arc3d_duplicate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The createArc overloads report success as a bool: _0 takes five handles and a double, _1 drops
  /// the double, _2 takes four handles and a double, and _3 drops the double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_createArc__SWIG_0")]
  public static extern bool Arc3d_createArc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_createArc__SWIG_1")]
  public static extern bool Arc3d_createArc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_createArc__SWIG_2")]
  public static extern bool Arc3d_createArc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_createArc__SWIG_3")]
  public static extern bool Arc3d_createArc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// create returns a pointer instead of a bool; _0 takes four handles and _1 takes three.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_create__SWIG_0")]
  public static extern global::System.IntPtr Arc3d_create__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Arc3d_create__SWIG_1")]
  public static extern global::System.IntPtr Arc3d_create__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// A small native record holding two doubles, sthis and sother; its two set entries are the only
  /// setters declared here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_new_Curve2dIntersectionResult")]
  public static extern global::System.IntPtr new_Curve2dIntersectionResult();

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Curve2dIntersectionResult")]
  public static extern void delete_Curve2dIntersectionResult(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2dIntersectionResult_sthis_set")]
  public static extern void Curve2dIntersectionResult_sthis_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2dIntersectionResult_sthis_get")]
  public static extern double Curve2dIntersectionResult_sthis_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2dIntersectionResult_sother_set")]
  public static extern void Curve2dIntersectionResult_sother_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2dIntersectionResult_sother_get")]
  public static extern double Curve2dIntersectionResult_sother_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The Curve2d entries follow the Curve3d ones, but read their type through Curve2d_type and add
  /// length, directionAtStart and directionAtEnd.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_delete_Curve2d")]
  public static extern void delete_Curve2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_type")]
  public static extern int Curve2d_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_duplicate")]
  public static extern global::System.IntPtr Curve2d_duplicate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_domain")]
  public static extern global::System.IntPtr Curve2d_domain(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the length directly as a double, whereas Program's Curve3d printout subtracts the
  /// domain's start from its end.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_length")]
  public static extern double Curve2d_length(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Only two eval forms exist here, _0 with a trailing int and _1 without, and each takes two
  /// handles after the station.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_eval__SWIG_0")]
  public static extern bool Curve2d_eval__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_eval__SWIG_1")]
  public static extern bool Curve2d_eval__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Unlike the Curve3d form, this one has no ref doubles: it takes three handles after the curve,
  /// with an extra int in _0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_nearest__SWIG_0")]
  public static extern bool Curve2d_nearest__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_nearest__SWIG_1")]
  public static extern bool Curve2d_nearest__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_startPoint")]
  public static extern global::System.IntPtr Curve2d_startPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_endPoint")]
  public static extern global::System.IntPtr Curve2d_endPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_directionAtStart")]
  public static extern global::System.IntPtr Curve2d_directionAtStart(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_directionAtEnd")]
  public static extern global::System.IntPtr Curve2d_directionAtEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_transform")]
  public static extern void Curve2d_transform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The Curve2d versions return bool and take one more handle than the matching Curve3d versions,
  /// which return a pointer instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_getPolygonalApproximation__SWIG_0")]
  public static extern bool Curve2d_getPolygonalApproximation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_getPolygonalApproximation__SWIG_1")]
  public static extern bool Curve2d_getPolygonalApproximation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_getPolygonalApproximation__SWIG_2")]
  public static extern bool Curve2d_getPolygonalApproximation__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_getPolygonalApproximation__SWIG_3")]
  public static extern bool Curve2d_getPolygonalApproximation__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes two handles and returns a pointer, which its caller wraps like the results of the other
  /// pointer-returning entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("geo", EntryPoint="CSharp_Curve2d_intersect")]
  public static extern global::System.IntPtr Curve2d_intersect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

}

}

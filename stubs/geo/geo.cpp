// Stand-in for the native geometry library that BrareRio.Geometry wraps, which is not shipped.
// It exports the CSharp_ entry points that shipped code can reach, with real geometry behind them:
// points, vectors, intervals, frames, planes, bounding boxes and circular arcs. Curve2d is not here,
// since no shipped code creates one; writeCdb writes into the host program's database, which is not
// here either, so it answers false.
#include <algorithm>
#include <cmath>
#include <limits>
#include <utility>
#include <vector>

namespace {

const double kPi = 3.14159265358979323846;
const double kEps = 1e-9;
const double kDefaultTolerance = 1e-9;  // intersects and contains without a tolerance
const double kDefaultChord = 1e-3;      // polygonal approximation without a tolerance

struct V3 { double x, y, z; };
struct V2 { double x, y; };
struct Interval { double a, b; };
struct Xform { V3 o, x, z; };
struct Plane { V3 p, n; };
struct Box { V3 c, h; };  // center and halfwidth; empty while h.x < 0
struct IntersectionResult { double sthis, sother; };

V3 operator+(V3 a, V3 b) { return {a.x + b.x, a.y + b.y, a.z + b.z}; }
V3 operator-(V3 a, V3 b) { return {a.x - b.x, a.y - b.y, a.z - b.z}; }
V3 operator*(V3 a, double k) { return {a.x * k, a.y * k, a.z * k}; }
double dot(V3 a, V3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
V3 cross(V3 a, V3 b) { return {a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x}; }
double norm(V3 a) { return std::sqrt(dot(a, a)); }
V3 unit(V3 a) { double n = norm(a); return n > 0 ? a * (1 / n) : a; }

// Maps a point or vector given in the frame's coordinates into the world.
V3 toWorld(const Xform& t, V3 p, bool point) {
  V3 x = unit(t.x), z = unit(t.z), y = cross(z, x);
  return (point ? t.o : V3{0, 0, 0}) + x * p.x + y * p.y + z * p.z;
}

bool emptyBox(const Box& b) { return b.h.x < 0; }
void extend(Box& b, V3 p) {
  if (emptyBox(b)) { b.c = p; b.h = {0, 0, 0}; return; }
  V3 lo = b.c - b.h, hi = b.c + b.h;
  lo = {std::min(lo.x, p.x), std::min(lo.y, p.y), std::min(lo.z, p.z)};
  hi = {std::max(hi.x, p.x), std::max(hi.y, p.y), std::max(hi.z, p.z)};
  b.c = (lo + hi) * 0.5;
  b.h = (hi - lo) * 0.5;
}
bool within(double d, double h, double tol) { return std::fabs(d) <= h + tol; }
bool intersects(const Box& b, V3 p, double tol) {
  V3 d = p - b.c;
  return !emptyBox(b) && within(d.x, b.h.x, tol) && within(d.y, b.h.y, tol) && within(d.z, b.h.z, tol);
}
bool intersects(const Box& a, const Box& b, double tol) {
  V3 d = b.c - a.c, h = a.h + b.h;
  return !emptyBox(a) && !emptyBox(b) && within(d.x, h.x, tol) && within(d.y, h.y, tol) && within(d.z, h.z, tol);
}
bool contains(const Box& a, const Box& b, double tol) {
  return !emptyBox(b) && intersects(a, b.c - b.h, tol) && intersects(a, b.c + b.h, tol);
}

enum Mode { kOnDomain = 0, kOnTangents = 1, kOnCurveDef = 2 };

struct Curve3d {
  virtual ~Curve3d() {}
  virtual int objectType() const = 0;
  virtual Curve3d* duplicate() const = 0;
  virtual Interval domain() const = 0;
  virtual Box extents() const = 0;
  virtual bool eval(double s, V3& p, V3& d, int mode) const = 0;
  virtual void reverse() = 0;
  virtual void transform(const Xform& t) = 0;
  virtual Curve3d* trim(double a, double b) const = 0;
  virtual std::vector<V3>* polygon(double a, double b, double tol) const = 0;
  virtual bool nearest(V3 pt, double& s, double& dist, int mode) const = 0;
  virtual bool intersect(const Plane& plane, double& s, double& dist, int mode) const = 0;
  virtual V3 normal() const = 0;
};

struct IFCurve3d : Curve3d {};

// A circular arc parametrised by arc length: center c, radius r, in the plane of u and v (n = u x v),
// from the point c + r u through the angle sweep, its stations starting at s0.
struct Arc3d : IFCurve3d {
  V3 c{0, 0, 0}, u{1, 0, 0}, v{0, 1, 0}, n{0, 0, 1};
  double r = 0, sweep = 0, s0 = 0;

  double s1() const { return s0 + r * sweep; }
  V3 at(double s) const { double f = (s - s0) / r; return c + (u * std::cos(f) + v * std::sin(f)) * r; }
  V3 tangent(double s) const { double f = (s - s0) / r; return v * std::cos(f) - u * std::sin(f); }

  bool create(V3 pa, V3 pe, V3 center, V3 normal, double start) {
    V3 a = pa - center, e = pe - center;
    double radius = norm(a);
    if (radius < kEps || norm(normal) < kEps) return false;
    V3 nn = unit(normal);
    double tol = kEps * std::max(1.0, radius) * 1e3;
    if (std::fabs(dot(a, nn)) > tol || std::fabs(dot(e, nn)) > tol || std::fabs(norm(e) - radius) > tol) return false;
    c = center; r = radius; n = nn; u = a * (1 / r); v = cross(n, u); s0 = start;
    sweep = std::atan2(dot(e, v), dot(e, u));
    if (sweep <= kEps) sweep += 2 * kPi;
    return true;
  }
  // Through pa, a third point pm on the arc, and pe.
  bool create(V3 pa, V3 pe, V3 pm, double start) {
    V3 ab = pm - pa, ac = pe - pa, nn = cross(ab, ac);
    double n2 = dot(nn, nn);
    if (n2 <= kEps * kEps * dot(ab, ab) * dot(ac, ac)) return false;
    V3 center = pa + (cross(nn, ab) * dot(ac, ac) + cross(ac, nn) * dot(ab, ab)) * (1 / (2 * n2));
    return create(pa, pe, center, nn, start);
  }
  Arc3d part(double a, double b) const {
    Arc3d x = *this;
    x.u = unit(at(a) - c); x.v = cross(n, x.u); x.s0 = a; x.sweep = (b - a) / r;
    return x;
  }

  int objectType() const override { return 2; }
  V3 normal() const override { return n; }
  Curve3d* duplicate() const override { return new Arc3d(*this); }
  Interval domain() const override { return {s0, s1()}; }
  Box extents() const override {
    Box b{{0, 0, 0}, {-1, -1, -1}};
    extend(b, at(s0));
    extend(b, at(s1()));
    double axis[3][2] = {{u.x, v.x}, {u.y, v.y}, {u.z, v.z}};
    for (auto& k : axis)
      for (int m = 0; m < 2; m++) {
        double f = std::atan2(k[1], k[0]) + m * kPi;
        f = std::fmod(f + 4 * kPi, 2 * kPi);
        if (f <= sweep) extend(b, at(s0 + r * f));
      }
    return b;
  }
  bool eval(double s, V3& p, V3& d, int mode) const override {
    double tol = kEps * std::max(1.0, std::fabs(s));
    if (s < s0 - tol || s > s1() + tol) {
      if (mode == kOnDomain) return false;
      if (mode == kOnTangents) {
        double end = s < s0 ? s0 : s1();
        d = tangent(end);
        p = at(end) + d * (s - end);
        return true;
      }
    }
    p = at(s);
    d = tangent(s);
    return true;
  }
  void reverse() override {
    u = unit(at(s1()) - c); n = n * -1; v = cross(n, u);
  }
  void transform(const Xform& t) override {
    c = toWorld(t, c, true); u = toWorld(t, u, false); v = toWorld(t, v, false); n = toWorld(t, n, false);
  }
  Curve3d* trim(double a, double b) const override {
    a = std::max(a, s0); b = std::min(b, s1());
    return b > a + kEps ? new Arc3d(part(a, b)) : nullptr;
  }
  std::vector<V3>* polygon(double a, double b, double tol) const override {
    auto* points = new std::vector<V3>();
    a = std::max(a, s0); b = std::min(b, s1());
    if (b < a) return points;
    if (tol <= 0) tol = kDefaultChord;
    // The chord of angle step leaves the arc by r (1 - cos(step / 2)) at most.
    double step = tol < r ? 2 * std::acos(1 - tol / r) : kPi / 2;
    int count = std::max(1, (int)std::ceil((b - a) / r / step));
    for (int i = 0; i <= count; i++) points->push_back(at(a + (b - a) * i / count));
    return points;
  }
  bool nearest(V3 pt, double& s, double& dist, int mode) const override {
    V3 w = pt - c;
    double f = std::atan2(dot(w, v), dot(w, u));
    if (f < 0) f += 2 * kPi;
    std::vector<double> candidates{s0, s1()};
    if (f <= sweep || mode == kOnCurveDef) candidates.push_back(s0 + r * f);
    if (mode == kOnCurveDef) candidates.push_back(s0 + r * (f - 2 * kPi));
    if (mode == kOnTangents) {
      double before = dot(pt - at(s0), tangent(s0)), after = dot(pt - at(s1()), tangent(s1()));
      if (before < 0) candidates.push_back(s0 + before);
      if (after > 0) candidates.push_back(s1() + after);
    }
    dist = std::numeric_limits<double>::infinity();
    for (double candidate : candidates) {
      V3 p, d;
      if (eval(candidate, p, d, mode) && norm(pt - p) < dist) { dist = norm(pt - p); s = candidate; }
    }
    return true;
  }
  bool intersect(const Plane& plane, double& s, double& dist, int mode) const override {
    V3 pn = unit(plane.n);
    double d0 = dot(c - plane.p, pn), a = dot(u, pn) * r, b = dot(v, pn) * r, amp = std::hypot(a, b);
    std::vector<double> found;  // stations where the circle or the end tangents cross the plane
    if (amp > kEps && std::fabs(d0) <= amp) {
      double alpha = std::atan2(b, a), delta = std::acos(std::max(-1.0, std::min(1.0, -d0 / amp)));
      for (double f : {alpha + delta, alpha - delta}) {
        f = std::fmod(f + 4 * kPi, 2 * kPi);
        if (f <= sweep + kEps) found.push_back(s0 + r * f);
        else if (mode == kOnCurveDef) { found.push_back(s0 + r * f); found.push_back(s0 + r * (f - 2 * kPi)); }
      }
    }
    if (mode == kOnTangents) {
      double slope0 = dot(tangent(s0), pn), slope1 = dot(tangent(s1()), pn);
      if (std::fabs(slope0) > kEps && dot(at(s0) - plane.p, pn) / slope0 > 0) found.push_back(s0 - dot(at(s0) - plane.p, pn) / slope0);
      if (std::fabs(slope1) > kEps && -dot(at(s1()) - plane.p, pn) / slope1 > 0) found.push_back(s1() - dot(at(s1()) - plane.p, pn) / slope1);
    }
    if (found.empty()) return false;
    // The first crossing: on the arc the lowest station, else the one nearest to the domain.
    auto gap = [&](double x) { return x < s0 ? s0 - x : x > s1() ? x - s1() : 0.0; };
    s = *std::min_element(found.begin(), found.end(), [&](double x, double y) { return gap(x) < gap(y) || (gap(x) == gap(y) && x < y); });
    V3 p, d;
    eval(s, p, d, mode);
    dist = std::fabs(dot(p - plane.p, pn));
    return true;
  }
};

typedef void (*ArgumentNullCallback)(const char* message, const char* param);
ArgumentNullCallback argumentNull = nullptr;

// Reports a null object argument to the wrappers as an ArgumentNullException.
bool isNull(const void* p, const char* param) {
  if (p) return false;
  if (argumentNull) argumentNull("Attempt to dereference null object", param);
  return true;
}

typedef std::pair<Curve3d*, Curve3d*> CurvePair;

}  // namespace

#define NULL_ARG(p, ret) if (isNull(p, #p)) return ret
#define NEW(T, ...) return new T{__VA_ARGS__}

extern "C" {

void SWIGRegisterExceptionArgumentCallbacks_geo(ArgumentNullCallback callback) { argumentNull = callback; }

void* CSharp_new_Point3d(double x, double y, double z) { NEW(V3, x, y, z); }
void* CSharp_new_Vector3d(double x, double y, double z) { NEW(V3, x, y, z); }
void CSharp_delete_Point3d(V3* p) { delete p; }
void CSharp_delete_Vector3d(V3* p) { delete p; }
double CSharp_Point3d_x_get(V3* p) { return p->x; }
double CSharp_Point3d_y_get(V3* p) { return p->y; }
double CSharp_Point3d_z_get(V3* p) { return p->z; }
double CSharp_Vector3d_x_get(V3* p) { return p->x; }
double CSharp_Vector3d_y_get(V3* p) { return p->y; }
double CSharp_Vector3d_z_get(V3* p) { return p->z; }
void* CSharp_new_Point2d(double x, double y) { NEW(V2, x, y); }
void* CSharp_new_Vector2d(double x, double y) { NEW(V2, x, y); }
void CSharp_delete_Point2d(V2* p) { delete p; }
void CSharp_delete_Vector2d(V2* p) { delete p; }
double CSharp_Point2d_x_get(V2* p) { return p->x; }
double CSharp_Point2d_y_get(V2* p) { return p->y; }
double CSharp_Vector2d_x_get(V2* p) { return p->x; }
double CSharp_Vector2d_y_get(V2* p) { return p->y; }

void* CSharp_new_Interval(double a, double b) { NEW(Interval, a, b); }
void CSharp_delete_Interval(Interval* i) { delete i; }
double CSharp_Interval_start_get(Interval* i) { return i->a; }
double CSharp_Interval_end_get(Interval* i) { return i->b; }

void* CSharp_new_Xform__SWIG_0() { NEW(Xform, {0, 0, 0}, {1, 0, 0}, {0, 0, 1}); }
void* CSharp_new_Xform__SWIG_1(V3* origin, V3* x, V3* z) {
  NULL_ARG(origin, nullptr); NULL_ARG(x, nullptr); NULL_ARG(z, nullptr);
  NEW(Xform, *origin, *x, *z);
}
void CSharp_delete_Xform(Xform* t) { delete t; }
void* CSharp_Xform_origin_get(Xform* t) { NEW(V3, t->o); }
void* CSharp_Xform_x_get(Xform* t) { NEW(V3, t->x); }
void* CSharp_Xform_z_get(Xform* t) { NEW(V3, t->z); }

void* CSharp_new_InfinitePlane(V3* point, V3* normal) {
  NULL_ARG(point, nullptr); NULL_ARG(normal, nullptr);
  NEW(Plane, *point, *normal);
}
void CSharp_delete_InfinitePlane(Plane* p) { delete p; }
void* CSharp_InfinitePlane_point_get(Plane* p) { NEW(V3, p->p); }
void* CSharp_InfinitePlane_normal_get(Plane* p) { NEW(V3, p->n); }

void* CSharp_new_Point3d_Vector() { return new std::vector<V3>(); }
void CSharp_delete_Point3d_Vector(std::vector<V3>* v) { delete v; }
void CSharp_Point3d_Vector_Add(std::vector<V3>* v, V3* p) { NULL_ARG(p, ); v->push_back(*p); }
int CSharp_Point3d_Vector_size(std::vector<V3>* v) { return (int)v->size(); }
void* CSharp_Point3d_Vector_getitem(std::vector<V3>* v, int i) { NEW(V3, v->at(i)); }
void* CSharp_new_Point2d_Vector() { return new std::vector<V2>(); }
void CSharp_delete_Point2d_Vector(std::vector<V2>* v) { delete v; }
void CSharp_Point2d_Vector_Add(std::vector<V2>* v, V2* p) { NULL_ARG(p, ); v->push_back(*p); }
int CSharp_Point2d_Vector_size(std::vector<V2>* v) { return (int)v->size(); }
void* CSharp_Point2d_Vector_getitem(std::vector<V2>* v, int i) { NEW(V2, v->at(i)); }

void* CSharp_new_BoundingBox__SWIG_0() { NEW(Box, {0, 0, 0}, {-1, -1, -1}); }
void* CSharp_new_BoundingBox__SWIG_1(V3* min, V3* max) {
  NULL_ARG(min, nullptr); NULL_ARG(max, nullptr);
  Box* b = new Box{{0, 0, 0}, {-1, -1, -1}};
  extend(*b, *min); extend(*b, *max);
  return b;
}
void* CSharp_new_BoundingBox__SWIG_2(V3* center, V3* halfwidth) {
  NULL_ARG(center, nullptr); NULL_ARG(halfwidth, nullptr);
  NEW(Box, *center, *halfwidth);
}
void* CSharp_new_BoundingBox__SWIG_3(std::vector<V3>* points) {
  NULL_ARG(points, nullptr);
  Box* b = new Box{{0, 0, 0}, {-1, -1, -1}};
  for (V3 p : *points) extend(*b, p);
  return b;
}
void CSharp_delete_BoundingBox(Box* b) { delete b; }
void CSharp_BoundingBox_extendBy__SWIG_0(Box* b, V2* p) { NULL_ARG(p, ); extend(*b, {p->x, p->y, 0}); }
void CSharp_BoundingBox_extendBy__SWIG_1(Box* b, V3* p) { NULL_ARG(p, ); extend(*b, *p); }
void CSharp_BoundingBox_extendBy__SWIG_2(Box* b, std::vector<V2>* v) { NULL_ARG(v, ); for (V2 p : *v) extend(*b, {p.x, p.y, 0}); }
void CSharp_BoundingBox_extendBy__SWIG_3(Box* b, std::vector<V3>* v) { NULL_ARG(v, ); for (V3 p : *v) extend(*b, p); }
void CSharp_BoundingBox_extendBy__SWIG_4(Box* b, Box* other) {
  NULL_ARG(other, );
  if (!emptyBox(*other)) { extend(*b, other->c - other->h); extend(*b, other->c + other->h); }
}
void* CSharp_BoundingBox_minimumCorner(Box* b) { NEW(V3, b->c - b->h); }
void* CSharp_BoundingBox_maximumCorner(Box* b) { NEW(V3, b->c + b->h); }
void* CSharp_BoundingBox_center__SWIG_0(Box* b) { return &b->c; }
void* CSharp_BoundingBox_halfwidth__SWIG_0(Box* b) { return &b->h; }
unsigned CSharp_BoundingBox_intersects__SWIG_0(Box* b, V3* p, double tol) { NULL_ARG(p, 0); return intersects(*b, *p, tol); }
unsigned CSharp_BoundingBox_intersects__SWIG_1(Box* b, V3* p) { NULL_ARG(p, 0); return intersects(*b, *p, kDefaultTolerance); }
unsigned CSharp_BoundingBox_intersects__SWIG_2(Box* b, Box* o, double tol) { NULL_ARG(o, 0); return intersects(*b, *o, tol); }
unsigned CSharp_BoundingBox_intersects__SWIG_3(Box* b, Box* o) { NULL_ARG(o, 0); return intersects(*b, *o, kDefaultTolerance); }
unsigned CSharp_BoundingBox_contains__SWIG_0(Box* b, V3* p, double tol) { NULL_ARG(p, 0); return intersects(*b, *p, tol); }
unsigned CSharp_BoundingBox_contains__SWIG_1(Box* b, V3* p) { NULL_ARG(p, 0); return intersects(*b, *p, kDefaultTolerance); }
unsigned CSharp_BoundingBox_contains__SWIG_2(Box* b, Box* o, double tol) { NULL_ARG(o, 0); return contains(*b, *o, tol); }
unsigned CSharp_BoundingBox_contains__SWIG_3(Box* b, Box* o) { NULL_ARG(o, 0); return contains(*b, *o, kDefaultTolerance); }

void CSharp_delete_Curve3d(Curve3d* c) { delete c; }
int CSharp_Curve3d_objectType(Curve3d* c) { return c->objectType(); }
void* CSharp_Curve3d_duplicate(Curve3d* c) { return c->duplicate(); }
unsigned CSharp_Curve3d_writeCdb(Curve3d*, int, int, int) { return 0; }
void* CSharp_Curve3d_domain(Curve3d* c) { NEW(Interval, c->domain()); }
void* CSharp_Curve3d_extents(Curve3d* c) { NEW(Box, c->extents()); }
unsigned CSharp_Curve3d_eval__SWIG_0(Curve3d* c, double s, V3* p, V3* d, int mode) {
  NULL_ARG(p, 0); NULL_ARG(d, 0);
  return c->eval(s, *p, *d, mode);
}
unsigned CSharp_Curve3d_eval__SWIG_1(Curve3d* c, double s, V3* p, V3* d) { return CSharp_Curve3d_eval__SWIG_0(c, s, p, d, kOnDomain); }
// The frame at the station: origin the point, x the tangent, z the curve's normal.
unsigned CSharp_Curve3d_eval__SWIG_2(Curve3d* c, double s, Xform* t, int mode) {
  NULL_ARG(t, 0);
  V3 p, d;
  if (!c->eval(s, p, d, mode)) return 0;
  t->o = p;
  t->x = unit(d);
  t->z = c->normal();
  return 1;
}
unsigned CSharp_Curve3d_eval__SWIG_3(Curve3d* c, double s, Xform* t) { return CSharp_Curve3d_eval__SWIG_2(c, s, t, kOnDomain); }
void* CSharp_Curve3d_startPoint(Curve3d* c) { V3 p, d; c->eval(c->domain().a, p, d, kOnDomain); NEW(V3, p); }
void* CSharp_Curve3d_endPoint(Curve3d* c) { V3 p, d; c->eval(c->domain().b, p, d, kOnDomain); NEW(V3, p); }
unsigned CSharp_Curve3d_reverse(Curve3d* c) { c->reverse(); return 1; }
void CSharp_Curve3d_transform(Curve3d* c, Xform* t) { NULL_ARG(t, ); c->transform(*t); }
void* CSharp_Curve3d_trim(Curve3d* c, Interval* range) { NULL_ARG(range, nullptr); return c->trim(range->a, range->b); }
void* CSharp_Curve3d_getPolygonalApproximation__SWIG_0(Curve3d* c, double tol) { Interval i = c->domain(); return c->polygon(i.a, i.b, tol); }
void* CSharp_Curve3d_getPolygonalApproximation__SWIG_1(Curve3d* c) { return CSharp_Curve3d_getPolygonalApproximation__SWIG_0(c, kDefaultChord); }
void* CSharp_Curve3d_getPolygonalApproximation__SWIG_2(Curve3d* c, Interval* range, double tol) { NULL_ARG(range, nullptr); return c->polygon(range->a, range->b, tol); }
void* CSharp_Curve3d_getPolygonalApproximation__SWIG_3(Curve3d* c, Interval* range) { return CSharp_Curve3d_getPolygonalApproximation__SWIG_2(c, range, kDefaultChord); }
void* CSharp_Curve3d_split(Curve3d* c, double s) {
  Interval i = c->domain();
  if (s <= i.a || s >= i.b) return nullptr;
  return new CurvePair(c->trim(i.a, s), c->trim(s, i.b));
}
double CSharp_Curve3d_getParamAtPoint(Curve3d* c, V3* p) { NULL_ARG(p, 0); double s = 0, dist = 0; c->nearest(*p, s, dist, kOnDomain); return s; }
void* CSharp_Curve3d_getFirstDerivAtParam(Curve3d* c, double s) { V3 p, d; c->eval(s, p, d, kOnCurveDef); NEW(V3, d); }
unsigned CSharp_Curve3d_nearest__SWIG_1(Curve3d* c, V3* p, double* s, double* dist, int mode) { NULL_ARG(p, 0); return c->nearest(*p, *s, *dist, mode); }
unsigned CSharp_Curve3d_nearest__SWIG_0(Curve3d* c, V3* p, double* s, double* dist) { return CSharp_Curve3d_nearest__SWIG_1(c, p, s, dist, kOnDomain); }
unsigned CSharp_Curve3d_intersectWith__SWIG_1(Curve3d* c, Plane* plane, double* s, double* dist, int mode) { NULL_ARG(plane, 0); return c->intersect(*plane, *s, *dist, mode); }
unsigned CSharp_Curve3d_intersectWith__SWIG_0(Curve3d* c, Plane* plane, double* s, double* dist) { return CSharp_Curve3d_intersectWith__SWIG_1(c, plane, s, dist, kOnDomain); }

void CSharp_delete_IFCurve3d(IFCurve3d* c) { delete c; }
Curve3d* CSharp_IFCurve3d_SWIGUpcast(IFCurve3d* c) { return c; }
IFCurve3d* CSharp_Arc3d_SWIGUpcast(Arc3d* a) { return a; }
void* CSharp_new_Arc3d() { return new Arc3d(); }
void CSharp_delete_Arc3d(Arc3d* a) { delete a; }
int CSharp_Arc3d_objectType(Arc3d* a) { return a->objectType(); }
void* CSharp_Arc3d_duplicate(Arc3d* a) { return a->duplicate(); }
unsigned CSharp_Arc3d_createArc__SWIG_0(Arc3d* a, V3* pa, V3* pe, V3* center, V3* normal, double s_start) {
  NULL_ARG(pa, 0); NULL_ARG(pe, 0); NULL_ARG(center, 0); NULL_ARG(normal, 0);
  return a->create(*pa, *pe, *center, *normal, s_start);
}
unsigned CSharp_Arc3d_createArc__SWIG_1(Arc3d* a, V3* pa, V3* pe, V3* center, V3* normal) { return CSharp_Arc3d_createArc__SWIG_0(a, pa, pe, center, normal, 0); }
unsigned CSharp_Arc3d_createArc__SWIG_2(Arc3d* a, V3* pa, V3* pe, V3* pthird, double s_start) {
  NULL_ARG(pa, 0); NULL_ARG(pe, 0); NULL_ARG(pthird, 0);
  return a->create(*pa, *pe, *pthird, s_start);
}
unsigned CSharp_Arc3d_createArc__SWIG_3(Arc3d* a, V3* pa, V3* pe, V3* pthird) { return CSharp_Arc3d_createArc__SWIG_2(a, pa, pe, pthird, 0); }
void* CSharp_Arc3d_create__SWIG_0(V3* pa, V3* pe, V3* center, V3* normal) {
  Arc3d* a = new Arc3d();
  if (CSharp_Arc3d_createArc__SWIG_1(a, pa, pe, center, normal)) return a;
  delete a;
  return nullptr;
}
void* CSharp_Arc3d_create__SWIG_1(V3* pa, V3* pe, V3* pthird) {
  Arc3d* a = new Arc3d();
  if (CSharp_Arc3d_createArc__SWIG_3(a, pa, pe, pthird)) return a;
  delete a;
  return nullptr;
}

void* CSharp_new_Curve2dIntersectionResult() { NEW(IntersectionResult, 0, 0); }
void CSharp_delete_Curve2dIntersectionResult(IntersectionResult* r) { delete r; }
void CSharp_Curve2dIntersectionResult_sthis_set(IntersectionResult* r, double s) { r->sthis = s; }
double CSharp_Curve2dIntersectionResult_sthis_get(IntersectionResult* r) { return r->sthis; }
void CSharp_Curve2dIntersectionResult_sother_set(IntersectionResult* r, double s) { r->sother = s; }
double CSharp_Curve2dIntersectionResult_sother_get(IntersectionResult* r) { return r->sother; }

}  // extern "C"

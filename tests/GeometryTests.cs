/*
 * Unit tests for the geometry library's bounding boxes and 3D arcs, checked against hand-computed
 * coordinates. Most arc tests start from HalfCircle, whose stations run from 10 rather than 0, so
 * any result that confuses a station with an angle or an offset from zero fails. Evaluation
 * outputs are passed in as objects and then read back, because eval fills the Point3d, Vector3d or
 * Xform it is given.
 */
using System;
using System.Linq;
using BrareRio.Geometry;
using Xunit;

public class GeometryTests
{
    /// <summary>
    /// Used as the margin on either side of an exact tolerance edge, and as the comparison bound
    /// wherever stations and distances must match closely.
    /// </summary>
    const double Tol = 1e-9;

    /// <summary>
    /// Compares all three coordinates at once within 1e-7, which is looser than Tol, so
    /// trigonometric rounding in arc results does not fail exact-looking checks.
    /// </summary>
    static void AssertAt(Point3d p, double x, double y, double z)
    {
        Assert.Equal(new[] { x, y, z }, new[] { p.x, p.y, p.z }, (a, b) => Math.Abs(a - b) < 1e-7);
    }

    /// <summary>
    /// Copies the vector into a Point3d so both kinds go through one comparison.
    /// </summary>
    static void AssertAt(Vector3d v, double x, double y, double z)
    {
        AssertAt(new Point3d(v.x, v.y, v.z), x, y, z);
    }

    // The upper half of the unit circle in the xy plane, from (1,0,0) to (-1,0,0), stations 10 to 10 + pi.
    static Arc3d HalfCircle()
    {
        var arc = new Arc3d();
        // The last argument is the start station; with radius 1 the arc length, and so the station
        // span, is pi.
        Assert.True(arc.createArc(new Point3d(1, 0, 0), new Point3d(-1, 0, 0), new Point3d(0, 0, 0), new Vector3d(0, 0, 1), 10));
        return arc;
    }

    [Fact]
    public void BoundingBoxesAreBuiltExtendedAndTested()
    {
        // A default box holds no points, so even the origin is outside it until the box is
        // extended.
        var empty = new BoundingBox();
        Assert.False(empty.intersects(new Point3d(0, 0, 0)));
        // Extending by a 2D point puts it at z = 0, which is what the minimum corner then shows.
        empty.extendBy(new Point2d(1, 2));
        AssertAt(empty.minimumCorner(), 1, 2, 0);

        var box = new BoundingBox(new Point3d(0, 0, 0), new Point3d(2, 2, 2));
        AssertAt(box.center(), 1, 1, 1);
        AssertAt(box.halfwidth(), 1, 1, 1);
        // The extensions trace as follows: (3,-1,0) lowers y to -1 and raises x to 3; (0,0,5)
        // raises z to 5; (-1,0) lowers x to -1; the box around (0,4,0) with half-width 0.5 lowers
        // z to -0.5 and raises y to 4.5.
        box.extendBy(new Point3d(3, -1, 0));
        var points = new Point3d_Vector();
        points.Add(new Point3d(0, 0, 5));
        box.extendBy(points);
        var flat = new Point2d_Vector();
        flat.Add(new Point2d(-1, 0));
        box.extendBy(flat);
        box.extendBy(new BoundingBox(new Point3d(0, 4, 0), new Vector3d(0.5, 0.5, 0.5)));
        AssertAt(box.minimumCorner(), -1, -1, -0.5);
        AssertAt(box.maximumCorner(), 3, 4.5, 5);

        var corners = new Point3d_Vector();
        corners.Add(new Point3d(0, 0, 0));
        corners.Add(new Point3d(1, 1, 1));
        var small = new BoundingBox(corners);
        Assert.True(box.contains(small));
        Assert.False(small.contains(box));
        Assert.True(small.intersects(box));
        // The maximum corner itself counts as contained, so the box boundaries are inclusive.
        Assert.True(box.contains(new Point3d(3, 4.5, 5)));
        // These boxes are a whole unit apart on each axis, so without a tolerance they do not
        // meet.
        Assert.False(small.intersects(new BoundingBox(new Point3d(2, 2, 2), new Point3d(3, 3, 3))));
    }

    [Fact]
    public void IntersectsAndContainsHoldUpToTheToleranceEdge()
    {
        var box = new BoundingBox(new Point3d(0, 0, 0), new Point3d(1, 1, 1));
        // The point lies 0.1 past the face x = 1. A tolerance just above that gap succeeds and one
        // just below fails, so the tolerance is measured against the gap itself and adds nothing
        // of its own.
        Assert.True(box.intersects(new Point3d(1.1, 0.5, 0.5), 0.1 + Tol));
        Assert.False(box.intersects(new Point3d(1.1, 0.5, 0.5), 0.1 - 1e-6));
        Assert.True(box.contains(new Point3d(-0.1, 0.5, 0.5), 0.1 + Tol));
        Assert.False(box.contains(new Point3d(-0.1, 0.5, 0.5)));
        // The same edge check between boxes: a 0.2 gap for intersects here, and a 0.2 overhang for
        // contains below.
        var beside = new BoundingBox(new Point3d(1.2, 0, 0), new Point3d(2, 1, 1));
        Assert.True(box.intersects(beside, 0.2 + Tol));
        Assert.False(box.intersects(beside, 0.2 - 1e-6));
        var wider = new BoundingBox(new Point3d(-0.2, 0, 0), new Point3d(1, 1, 1));
        Assert.True(box.contains(wider, 0.2 + Tol));
        Assert.False(box.contains(wider, 0.2 - 1e-6));
    }

    [Fact]
    public void ArcsAreMadeFromCenterOrThirdPointAndDuplicated()
    {
        var arc = HalfCircle();
        Assert.Equal(Curve3d.Type.Arc, arc.objectType());
        // The radius is 2 and the sweep is a quarter turn, so the arc is 2 × pi/2 = pi long. The
        // domain end of pi shows that stations count length from a default start of 0.
        var quarter = Arc3d.create(new Point3d(0, 2, 0), new Point3d(-2, 0, 0), new Point3d(0, 0, 0), new Vector3d(0, 0, 1));
        Assert.Equal(Math.PI, quarter.domain().end, 9);
        var third = new Arc3d();
        // The third point (0,-1,0) chooses the lower half, which is traversed clockwise about z,
        // so the tangent at the start station 5 points down.
        Assert.True(third.createArc(new Point3d(1, 0, 0), new Point3d(-1, 0, 0), new Point3d(0, -1, 0), 5));
        Assert.Equal(5, third.domain().start);
        AssertAt(third.getFirstDerivAtParam(5), 0, -1, 0);
        var copy = Arc3d.create(new Point3d(0, 0, 0), new Point3d(2, 0, 0), new Point3d(1, 1, 0)).duplicate();
        Assert.Equal(Curve3d.Type.Arc, copy.objectType());
        AssertAt(copy.endPoint(), 2, 0, 0);
        // A normal of -z makes the short clockwise turn from (0,1,0) to (1,0,0) a valid arc.
        Assert.True(new Arc3d().createArc(new Point3d(0, 1, 0), new Point3d(1, 0, 0), new Point3d(0, 0, 0), new Vector3d(0, 0, -1)));
    }

    [Fact]
    public void NoArcThroughCollinearPointsOrOffTheCircle()
    {
        // Three collinear points define no circle, so create gives null and createArc gives false.
        Assert.Null(Arc3d.create(new Point3d(0, 0, 0), new Point3d(2, 0, 0), new Point3d(1, 0, 0)));
        Assert.False(new Arc3d().createArc(new Point3d(0, 0, 0), new Point3d(2, 2, 2), new Point3d(1, 1, 1), 0));
        // The end point lies at radius 3 while the start lies at radius 1 around the same center,
        // so no arc fits.
        Assert.Null(Arc3d.create(new Point3d(1, 0, 0), new Point3d(0, 3, 0), new Point3d(0, 0, 0), new Vector3d(0, 0, 1)));
    }

    [Fact]
    public void ANullPointArgumentThrowsArgumentNullException()
    {
        Assert.Throws<ArgumentNullException>(() => Arc3d.create(null, new Point3d(1, 0, 0), new Point3d(0, 1, 0)));
        Assert.Throws<ArgumentNullException>(() => new BoundingBox().extendBy((Point3d)null));
        // The null check fires on the point argument before the ref outputs are used, so a shared
        // dummy field is enough for them.
        Assert.Throws<ArgumentNullException>(() => HalfCircle().nearest(null, ref Unused, ref Unused));
        // The pending exception was taken: the next call goes through.
        Assert.True(new BoundingBox(new Point3d(0, 0, 0), new Point3d(1, 1, 1)).contains(new Point3d(0.5, 0.5, 0.5)));
    }

    static double Unused;

    [Fact]
    public void CurveCallsOnAnArc()
    {
        var arc = HalfCircle();
        var domain = arc.domain();
        // Compared with Tol rather than exactly, since the end station is 10 + pi in floating
        // point.
        Assert.Equal(new[] { 10, 10 + Math.PI }, new[] { domain.start, domain.end }, (a, b) => Math.Abs(a - b) < Tol);
        // The upper half circle spans x from -1 to 1 and y from 0 to 1, all in the plane z = 0.
        var extents = arc.extents();
        AssertAt(extents.minimumCorner(), -1, 0, 0);
        AssertAt(extents.maximumCorner(), 1, 1, 0);
        AssertAt(arc.startPoint(), 1, 0, 0);
        AssertAt(arc.endPoint(), -1, 0, 0);

        var p = new Point3d(0, 0, 0);
        var d = new Vector3d(0, 0, 0);
        // A quarter of the way along, at station 10 + pi/2, the arc is at the top of the circle
        // and the unit tangent points in -x.
        Assert.True(arc.eval(10 + Math.PI / 2, p, d));
        AssertAt(p, 0, 1, 0);
        AssertAt(d, -1, 0, 0);
        var frame = new Xform();
        // The frame at the start has its origin at the start point, x along the tangent and z
        // along the arc's normal.
        Assert.True(arc.eval(10, frame));
        AssertAt(frame.origin, 1, 0, 0);
        AssertAt(frame.x, 0, 1, 0);
        AssertAt(frame.z, 0, 0, 1);
        AssertAt(arc.getFirstDerivAtParam(10 + Math.PI), 0, -1, 0);
        // A point off the circle is projected radially, so (0,5,0) maps to the station of (0,1,0).
        Assert.Equal(10 + Math.PI / 2, arc.getParamAtPoint(new Point3d(0, 5, 0)), 9);

        double station = 0, distance = 0;
        // The point (0,3,0) lies straight above the top of the arc, so the distance is 3 - 1 = 2.
        Assert.True(arc.nearest(new Point3d(0, 3, 0), ref station, ref distance));
        Assert.Equal(new[] { 10 + Math.PI / 2, 2 }, new[] { station, distance }, (a, b) => Math.Abs(a - b) < Tol);
        // (2,-1,0) lies below the start point, outside the arc's sweep, so the nearest station is
        // clamped to the start, 10.
        Assert.True(arc.nearest(new Point3d(2, -1, 0), ref station, ref distance));
        Assert.Equal(10, station, 9);
        // The plane x = 0.5 meets the unit circle where cos θ = 0.5, so θ = pi/3, the station is
        // 10 + pi/3 and the reported distance is 0.
        Assert.True(arc.intersectWith(new InfinitePlane(new Point3d(0.5, 0, 0), new Vector3d(1, 0, 0)), ref station, ref distance));
        Assert.Equal(new[] { 10 + Math.PI / 3, 0 }, new[] { station, distance }, (a, b) => Math.Abs(a - b) < Tol);
        // The plane y = -0.5 only crosses the lower half circle, which this arc does not include.
        Assert.False(arc.intersectWith(new InfinitePlane(new Point3d(0, -0.5, 0), new Vector3d(0, 1, 0)), ref station, ref distance));

        // Every vertex lies on the circle and the last one is the end point, so the polyline is
        // made of chords rather than an offset curve.
        var points = arc.getPolygonalApproximation(0.01);
        Assert.True(points.Count > 3);
        AssertAt(points[points.Count - 1], -1, 0, 0);
        for (int i = 0; i < points.Count; i++)
            Assert.Equal(1, Math.Sqrt(points[i].x * points[i].x + points[i].y * points[i].y), 9);
        // Without an argument the approximation gives more points than with 0.01, so its default
        // tolerance is finer.
        Assert.True(arc.getPolygonalApproximation().Count > points.Count);
        var half = arc.getPolygonalApproximation(new Interval(10, 10 + Math.PI / 2), 0.01);
        AssertAt(half[half.Count - 1], 0, 1, 0);
        Assert.True(arc.getPolygonalApproximation(new Interval(10, 10 + Math.PI / 2)).Count >= half.Count);

        // The interval runs past the domain end 10 + pi and is clipped there, so the trimmed arc
        // still ends at (-1,0,0).
        var trimmed = arc.trim(new Interval(10 + Math.PI / 2, 20));
        AssertAt(trimmed.startPoint(), 0, 1, 0);
        AssertAt(trimmed.endPoint(), -1, 0, 0);
        // An interval wholly outside the domain leaves nothing to trim to, so the result is null.
        Assert.Null(arc.trim(new Interval(20, 30)));
        Assert.NotNull(arc.split(11));
        Assert.False(arc.writeCdb(1, 2, 3));

        // The domain still starts at 10 after reversal, and the new start at (-1,0,0) heads
        // counterclockwise-reversed toward (0,1,0), so the tangent there is +y.
        Assert.True(arc.reverse());
        AssertAt(arc.startPoint(), -1, 0, 0);
        AssertAt(arc.getFirstDerivAtParam(10), 0, 1, 0);
        // The frame turns x onto y and lifts everything by 5. Its y axis is z × x = (-1,0,0), so
        // the new start (-1,0,0) maps to (0,-1,5) and the end (1,0,0) maps to (0,1,5).
        arc.transform(new Xform(new Point3d(0, 0, 5), new Vector3d(0, 1, 0), new Vector3d(0, 0, 1)));
        AssertAt(arc.startPoint(), 0, -1, 5);
        AssertAt(arc.endPoint(), 0, 1, 5);
    }

    [Fact]
    public void EvalOutsideTheDomainFollowsTheMode()
    {
        var arc = HalfCircle();
        var p = new Point3d(0, 0, 0);
        var d = new Vector3d(0, 0, 0);
        // This station lies pi/2 past the end of the domain.
        double beyond = 10 + Math.PI + Math.PI / 2;
        Assert.False(arc.eval(beyond, p, d, Curve3d.EvaluationMode.evalOnDomain));
        Assert.False(arc.eval(9, new Xform()));
        // Tangent extrapolation continues straight along the end tangent (0,-1,0) for pi/2, from
        // (-1,0,0) to (-1,-pi/2,0).
        Assert.True(arc.eval(beyond, p, d, Curve3d.EvaluationMode.evalExtrapolateOnTangents));
        AssertAt(p, -1, -Math.PI / 2, 0);
        AssertAt(d, 0, -1, 0);
        // Curve-definition extrapolation keeps going around the circle, a quarter turn past
        // (-1,0,0), to (0,-1,0) with tangent +x.
        Assert.True(arc.eval(beyond, p, d, Curve3d.EvaluationMode.evalExtrapolateOnCurveDef));
        AssertAt(p, 0, -1, 0);
        AssertAt(d, 1, 0, 0);
        double station = 0, distance = 0;
        Assert.True(arc.nearest(new Point3d(0, -1, 0), ref station, ref distance, Curve3d.EvaluationMode.evalExtrapolateOnCurveDef));
        Assert.Equal(0, distance, 9);
        // The start tangent is +y, so extrapolating backward runs in -y from (1,0,0) and reaches y
        // = -0.5 after 0.5, which is station 10 - 0.5 = 9.5.
        Assert.True(arc.intersectWith(new InfinitePlane(new Point3d(0, -0.5, 0), new Vector3d(0, 1, 0)), ref station, ref distance, Curve3d.EvaluationMode.evalExtrapolateOnTangents));
        Assert.Equal(9.5, station, 9);
    }

    [Fact]
    public void IntersectionResultsKeepTheirStations()
    {
        // The result keeps whatever stations are assigned, negative ones included.
        var result = new Curve2dIntersectionResult();
        result.sthis = 1.5;
        result.sother = -2;
        Assert.Equal(new[] { 1.5, -2 }, new[] { result.sthis, result.sother });
    }
}

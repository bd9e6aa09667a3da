/*
 * Builds a box from two corners, widens it by a third point and prints its corners. Then it makes
 * an arc from three points and prints three things: the span of the arc's domain, the point at the
 * middle of that domain, and the station and distance nearest to (2, 2, 0).
 */
using System;
using BrareRio.Geometry;

// A short tour of BrareRio.Geometry: a bounding box and an arc.
class GeometryExample
{
    static string Show(Point3d p)
    {
        return string.Format("({0:0.###}, {1:0.###}, {2:0.###})", p.x, p.y, p.z);
    }

    static void Main()
    {
        var box = new BoundingBox(new Point3d(0, 0, 0), new Point3d(2, 1, 0));
        box.extendBy(new Point3d(3, -1, 1));
        Console.WriteLine("box from {0} to {1}", Show(box.minimumCorner()), Show(box.maximumCorner()));

        var arc = Arc3d.create(new Point3d(1, 0, 0), new Point3d(-1, 0, 0), new Point3d(0, 1, 0));
        var domain = arc.domain();
        Console.WriteLine("arc length {0:0.####}", domain.end - domain.start);
        var middle = new Point3d(0, 0, 0);
        arc.eval((domain.start + domain.end) / 2, middle, new Vector3d(0, 0, 0));
        Console.WriteLine("point at the middle station {0}", Show(middle));
        // ref requires both variables to be assigned before the call; after nearest returns they
        // are printed as its results.
        double station = 0, distance = 0;
        arc.nearest(new Point3d(2, 2, 0), ref station, ref distance);
        Console.WriteLine("station nearest (2, 2, 0): {0:0.####}, at distance {1:0.####}", station, distance);
    }
}

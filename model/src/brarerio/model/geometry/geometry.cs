using System;
using System.Collections.Generic;
using System.Linq;
namespace brarerio.model.geometry
{
using Bond;
[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Vector3
{
    [Id(0)]
    public double x { get; set; }

    [Id(1)]
    public double y { get; set; }

    [Id(2)]
    public double z { get; set; }

    public Vector3() : this("brarerio.model.geometry.Vector3", "Vector3") {}

    protected Vector3(string fullName, string name)
    {
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Point3d
{
    [Id(0)]
    public double x { get; set; }

    [Id(1)]
    public double y { get; set; }

    [Id(2)]
    public double z { get; set; }

    public Point3d() : this("brarerio.model.geometry.Point3d", "Point3d") {}

    protected Point3d(string fullName, string name)
    {
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Vector2
{
    [Id(0)]
    public double x { get; set; }

    [Id(1)]
    public double y { get; set; }

    public Vector2() : this("brarerio.model.geometry.Vector2", "Vector2") {}

    protected Vector2(string fullName, string name)
    {
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Point2
{
    [Id(0)]
    public double x { get; set; }

    [Id(1)]
    public double y { get; set; }

    public Point2() : this("brarerio.model.geometry.Point2", "Point2") {}

    protected Point2(string fullName, string name)
    {
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class CoordinateSystem
{
    [Id(0)]
    public Point3d origin { get; set; }

    [Id(1)]
    public Vector3 x { get; set; }

    [Id(2)]
    public Vector3 z { get; set; }
    
    public CoordinateSystem() : this("brarerio.model.geometry.CoordinateSystem", "CoordinateSystem") {}

    protected CoordinateSystem(string fullName, string name)
    {
        origin = new Point3d();
        x = new Vector3();
        z = new Vector3();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Pair<A, B>
{
    [Id(0), Type(typeof(Bond.Tag.classT))]
    public A first { get; set; }

    [Id(1), Type(typeof(Bond.Tag.classT))]
    public B second { get; set; }

    public Pair() : this("brarerio.model.geometry.Pair", "Pair") {}

    protected Pair(string fullName, string name)
    {
        first = Bond.GenericFactory.Create<A>();
        second = Bond.GenericFactory.Create<B>();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Mesh
{
    [Id(0)]
    public List<int> indices { get; set; }

    [Id(1)]
    public List<Point3d> vertices { get; set; }

    [Id(2)]
    public List<Point3d> vertex_colors { get; set; }

    [Id(3)]
    public List<List<int>> outlines { get; set; }

    [Id(4)]
    public List<Point3d> baryo { get; set; }

    [Id(5)]
    public List<double> edge_exclude { get; set; }

    [Id(6)]
    public Dictionary<int, List<int>> node_to_vertices { get; set; }

    [Id(7)]
    public List<double> edge_exclude_outline { get; set; }

    [Id(8)]
    public List<Pair<int, int>> inner_edges { get; set; }

    public Mesh() : this("brarerio.model.geometry.Mesh", "Mesh") {}

    protected Mesh(string fullName, string name)
    {
        indices = new List<int>();
        vertices = new List<Point3d>();
        vertex_colors = new List<Point3d>();
        outlines = new List<List<int>>();
        baryo = new List<Point3d>();
        edge_exclude = new List<double>();
        node_to_vertices = new Dictionary<int, List<int>>();
        edge_exclude_outline = new List<double>();
        inner_edges = new List<Pair<int, int>>();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Curve
{
    [Id(0)]
    public CurveKind kind { get; set; }

    public Curve() : this("brarerio.model.geometry.Curve", "Curve") {}

    protected Curve(string fullName, string name)
    {
        kind = CurveKind.kLine;
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Line : Curve
{
    [Id(0)]
    public Point3d from { get; set; }

    [Id(1)]
    public Point3d to { get; set; }

    public Line() : this("brarerio.model.geometry.Line", "Line") {}

    protected Line(string fullName, string name)
        : base(fullName, name)    {
        from = new Point3d();
        to = new Point3d();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Arc : Curve
{
    [Id(0)]
    public Point3d from { get; set; }

    [Id(1)]
    public Point3d to { get; set; }

    [Id(2)]
    public Point3d third_point { get; set; }

    public Arc() : this("brarerio.model.geometry.Arc", "Arc") {}

    protected Arc(string fullName, string name)
        : base(fullName, name)    {
        from = new Point3d();
        to = new Point3d();
        third_point = new Point3d();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class NurbsCurve : Curve
{
    [Id(0)]
    public List<Point3d> control_points { get; set; }

    [Id(1)]
    public List<double> weights { get; set; }

    [Id(2)]
    public List<double> knots { get; set; }

    [Id(3)]
    public byte degree { get; set; }

    public NurbsCurve() : this("brarerio.model.geometry.NurbsCurve", "NurbsCurve") {}

    protected NurbsCurve(string fullName, string name)
        : base(fullName, name)
    {
        control_points = new List<Point3d>();
        weights = new List<double>();
        knots = new List<double>();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Polygon : Curve
{
    [Id(0)]
    public List<Point3d> points { get; set; }

    public Polygon() : this("brarerio.model.geometry.Polygon", "Polygon") {}

    protected Polygon(string fullName, string name)
        : base(fullName, name)    {
        points = new List<Point3d>();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class AnyCurve
{
    [Id(0), Type(typeof(Bond.Tag.nullable<Line>))]
    public Line line { get; set; }

    [Id(1), Type(typeof(Bond.Tag.nullable<Arc>))]
    public Arc arc { get; set; }

    [Id(2), Type(typeof(Bond.Tag.nullable<NurbsCurve>))]
    public NurbsCurve nurbs { get; set; }

    public AnyCurve() : this("brarerio.model.geometry.AnyCurve", "AnyCurve") {}

    protected AnyCurve(string fullName, string name)
    {
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class PolyCurve : Curve
{
    [Id(0)]
    public List<AnyCurve> curves { get; set; }

    public PolyCurve() : this("brarerio.model.geometry.PolyCurve", "PolyCurve") {}

    protected PolyCurve(string fullName, string name)
        : base(fullName, name)    {
        curves = new List<AnyCurve>();
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Loop
{
    [Id(0)]
    public List<AnyCurve> curves { get; set; }

    [Id(1)]
    public LoopKind kind { get; set; }

    public Loop() : this("brarerio.model.geometry.Loop", "Loop") {}

    protected Loop(string fullName, string name)
    {
        curves = new List<AnyCurve>();
        kind = LoopKind.kOuterLoop;
    }
}

[Schema]
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public class Surface
{
}
}

namespace brarerio.model.geometry {
[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public enum CurveKind
{
    kLine = 0,
    kArc = 1,
    kNurbsCurve = 2,
    kPolygon = 3,
}

[System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
public enum LoopKind
{
    kOuterLoop = 0,
    kInnerLoop = 1,
}
}

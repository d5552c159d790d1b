/*
 * Exercises the geometry library's tolerance comparisons, its 2D point and line tests, polygon
 * boolean operations and plane sections of model parts. Polygons are built flat from x,y pairs at
 * one z. Results are reduced to areas or printed points, so each expectation can be written as a
 * number or a string. The section test opens a model in a new random temporary folder and inserts
 * parts there before cutting them with planes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using cs_net_lib;
using cs_net_lib.Intersect;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

public class GeometryTests
{
    /// <summary>
    /// Reads xy as x,y pairs, so its length must be even; an odd count makes xy[i + 1] run past the
    /// end of the array.
    /// </summary>
    private static Polygon MakePolygon(double z, params double[] xy)
    {
        Polygon polygon = new Polygon();
        for (int i = 0; i < xy.Length; i += 2)
        {
            polygon.Points.Add(new Point(xy[i], xy[i + 1], z));
        }
        return polygon;
    }

    private static double Area(Polygon polygon)
    {
        return Area(polygon.Points);
    }

    /// <summary>
    /// Sums the cross products of consecutive position vectors, wrapping back to the first point,
    /// and halves the length of that sum, so the result does not depend on the origin, the
    /// polygon's plane or its winding. For the square 0,0 10,0 10,10 0,10 the z parts are 0, 100,
    /// 100 and 0, giving 200 / 2 = 100. A repeated closing point adds p × p = 0 and leaves the area
    /// unchanged. The result is rounded to 6 places.
    /// </summary>
    private static double Area(IList points)
    {
        List<Vector> p = points.Cast<Point>().Select(a => new Vector(a)).ToList();
        return Math.Round(p.Select((a, i) => a.Cross(p[(i + 1) % p.Count])).Aggregate(new Vector(), (a, b) => new Vector(a + b)).GetLength() / 2.0, 6);
    }

    private static string Describe(List<LineSegment> segments)
    {
        return string.Join(" ", segments.Select(s => s.Point1 + "-" + s.Point2));
    }

    [Fact]
    public void CompareWorksWithinAThousandthOfAMillimetre()
    {
        // The tolerance is a thousandth: values 0.0009 apart count as equal, values 0.0011 apart
        // do not.
        Assert.True(Compare.EQ(1.0, 1.0009) && Compare.NE(1.0, 1.0011));
        Assert.True(Compare.LT(1.0, 1.0011) && !Compare.LT(1.0, 1.0009));
        Assert.True(Compare.LE(1.0009, 1.0) && !Compare.LE(1.0011, 1.0));
        Assert.True(Compare.GT(1.0011, 1.0) && !Compare.GT(1.0009, 1.0));
        Assert.True(Compare.GE(1.0, 1.0009) && !Compare.GE(1.0, 1.0011));
        Assert.True(Compare.ZR(-0.0009) && Compare.NZ(0.0011));
    }

    [Fact]
    public void CutLineByPolygonKeepsThePiecesInsideInOrder()
    {
        // A 10 x 10 square with a notch from x 3 to 7 that is open at the top, so a horizontal
        // line at y 5 crosses the polygon twice.
        Polygon u = MakePolygon(0.0, 0, 0, 10, 0, 10, 10, 7, 10, 7, 3, 3, 3, 3, 10, 0, 10);

        // Z is interpolated along the cut line. From x -5 to 15 the z runs from 0 to 4, so x 0
        // lies a quarter of the way along with z 1, x 3 gives 1.6, x 7 gives 2.4 and x 10 gives 3.
        Assert.Equal("(0, 5, 1)-(3, 5, 1.6) (7, 5, 2.4)-(10, 5, 3)", Describe(Geo.CutLineByPolygon2D(new LineSegment(new Point(-5, 5, 0), new Point(15, 5, 4)), u, true, false)));
        // Reversed, the pieces come out in the line's own direction.
        Assert.Equal("(10, 5, 0)-(7, 5, 0) (3, 5, 0)-(0, 5, 0)", Describe(Geo.CutLineByPolygon2D(new LineSegment(new Point(12, 5), new Point(-2, 5)), u, true, false)));
        // A line along the bottom edge is kept as one piece, clipped to the edge's ends.
        Assert.Equal("(0, 0, 0)-(10, 0, 0)", Describe(Geo.CutLineByPolygon2D(new LineSegment(new Point(-5, 0), new Point(15, 0)), u, true, false)));
        // A start that lies inside the polygon is kept as the start of the piece.
        Assert.Equal("(2, 1, 0)-(2, 10, 0)", Describe(Geo.CutLineByPolygon2D(new LineSegment(new Point(2, 1), new Point(2, 20)), u, true, false)));
        // A segment that lies wholly inside the notch yields nothing.
        Assert.Empty(Geo.CutLineByPolygon2D(new LineSegment(new Point(4, 5), new Point(6, 8)), u, true, false));
        // This segment touches only the corner (10, 10), and it yields nothing.
        Assert.Empty(Geo.CutLineByPolygon2D(new LineSegment(new Point(8, 12), new Point(12, 8)), u, true, false));
    }

    [Fact]
    public void PointsSegmentsAndPolygonsAreTestedIn2D()
    {
        // Z is ignored and a 0.0005 offset is within tolerance, while a point 0.01 off the line or
        // past its end is not on the segment.
        Assert.True(Geo.IsPointInLineSegment2D(new Point(0, 0), new Point(10, 10), new Point(5, 5.0005, 9)));
        Assert.True(Geo.IsPointInLineSegment2D(new Point(0, 0), new Point(10, 10), new Point(10, 10)));
        Assert.False(Geo.IsPointInLineSegment2D(new Point(0, 0), new Point(10, 10), new Point(5, 5.01)));
        Assert.False(Geo.IsPointInLineSegment2D(new Point(0, 0), new Point(10, 10), new Point(10.01, 10.01)));

        // A square ring: the outline, then the hole reached through a bridge of no width.
        Polygon ring = MakePolygon(0.0, 0, 0, 10, 0, 10, 10, 0, 10, 0, 5, 3, 5, 3, 7, 7, 7, 7, 3, 3, 3, 3, 5, 0, 5);
        // The points lie in the ring, in the hole, outside, on the outer edge and on the hole's
        // edge; edge points count as inside only when true is passed.
        Assert.True(Geo.IsPointInsidePolygon2D(ring, new Point(1, 8)));
        Assert.True(Geo.IsPointInsidePolygon2D(ring, new Point(8, 5)));
        Assert.False(Geo.IsPointInsidePolygon2D(ring, new Point(5, 6)));
        Assert.False(Geo.IsPointInsidePolygon2D(ring, new Point(11, 5)));
        Assert.False(Geo.IsPointInsidePolygon2D(ring, new Point(10, 5)));
        Assert.True(Geo.IsPointInsidePolygon2D(ring, new Point(10, 5), true));
        Assert.True(Geo.IsPointInsidePolygon2D(ring, new Point(5, 7), true));

        // The 2D point comparison drops z but keeps the tolerance, while the 3D one sees the
        // difference in z.
        Assert.True(Geo.CompareTwoPoints2D(new Point(1, 2, 3), new Point(1.0009, 2, 8)) && !Geo.CompareTwoPoints3D(new Point(1, 2, 3), new Point(1, 2, 8)));
        LineSegment segment = new LineSegment(new Point(0, 0), new Point(10, 0));
        Assert.True(Geo.CompareTwoLinesSegment2D(segment, new LineSegment(new Point(0, 0, 5), new Point(10, 0, 5))));
        // The same segment reversed does not match, because the comparison takes the ends in
        // order.
        Assert.False(Geo.CompareTwoLinesSegment2D(segment, new LineSegment(new Point(10, 0), new Point(0, 0))));
        // The crossing segment passes 3 above the first one at x 5. With false the other pairs are
        // measured as segments, so their nearest ends (10, 0) and (20, 3) give sqrt(100 + 9). With
        // true the expected values are those of the full lines: 3 for the parallel pair and 0
        // where the lines cross at x 20.
        Assert.Equal(3.0, Geo.GetDistanceBetweenTwoLineSegments3D(segment.Point1, segment.Point2, new Point(5, -5, 3), new Point(5, 5, 3), false), 6);
        Assert.Equal(Math.Sqrt(109), Geo.GetDistanceBetweenTwoLineSegments3D(segment.Point1, segment.Point2, new Point(20, 3, 0), new Point(30, 3, 0), false), 6);
        Assert.Equal(3.0, Geo.GetDistanceBetweenTwoLineSegments3D(segment.Point1, segment.Point2, new Point(20, 3, 0), new Point(30, 3, 0), true), 6);
        Assert.Equal(0.0, Geo.GetDistanceBetweenTwoLineSegments3D(segment.Point1, segment.Point2, new Point(20, -5, 0), new Point(20, 5, 0), true), 6);
    }

    [Fact]
    public void PolygonOperationsKeepHolesAndZ()
    {
        PolygonOperation operation = new PolygonOperation();
        Polygon square = MakePolygon(250.0, 0, 0, 10, 0, 10, 10, 0, 10);

        // The hole is cut by a polygon at z 0, yet every point of the result keeps the square's z
        // of 250.
        List<PolygonOperation.PolygonWithHoles> difference = operation.PolygonOperations(square, MakePolygon(0.0, 3, 3, 7, 3, 7, 7, 3, 7), PolygonOperation.PolygonOperationsEnum.DIFFERENCE);
        Assert.Single(difference);
        Assert.Equal(100.0, Area(difference[0].contourPolygon), 6);
        Assert.Equal(16.0, Area(Assert.Single(difference[0].holePolygons)), 6);
        Assert.All(difference[0].holePolygons[0].Points.Cast<Point>().Concat(difference[0].contourPolygon.Points.Cast<Point>()), p => Assert.Equal(250.0, p.Z));

        // The two 10 x 10 squares overlap in a 5 x 5 corner, so the union is 100 + 100 - 25 = 175
        // and the intersection is 25; disjoint squares intersect in an empty list.
        List<PolygonOperation.PolygonWithHoles> union = operation.PolygonOperations(square, MakePolygon(0.0, 5, 5, 15, 5, 15, 15, 5, 15), PolygonOperation.PolygonOperationsEnum.UNION);
        Assert.Equal(175.0, Area(Assert.Single(union).contourPolygon), 6);
        Assert.Empty(union[0].holePolygons);

        Assert.Equal(25.0, Area(Assert.Single(operation.PolygonOperations(square, MakePolygon(0.0, 5, 5, 15, 5, 15, 15, 5, 15), PolygonOperation.PolygonOperationsEnum.INTERSECT)).contourPolygon), 6);
        Assert.Empty(operation.PolygonOperations(square, MakePolygon(0.0, 20, 0, 30, 0, 30, 10, 20, 10), PolygonOperation.PolygonOperationsEnum.INTERSECT));
    }

    // Each group as the areas of its loops, the outer loop first; every loop without a closing point.
    private static string Section(Part part, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3)
    {
        // The three points fix the cutting plane. The result is a list of groups of loops of
        // points. Each loop becomes "area/count", with "closed" added only if its first and last
        // points are equal.
        ArrayList groups = new PlaneSolidIntersect(new Model()).PlaneIntersectPolygonsWithHoles(part, new Point(x1, y1, z1), new Point(x2, y2, z2), new Point(x3, y3, z3), Solid.SolidCreationTypeEnum.FITTED);
        return string.Join(" | ", groups.Cast<ArrayList>().Select(g => string.Join(" ", g.Cast<ArrayList>().Select(loop => Area(loop) + "/" + loop.Count + (Point.AreEqual((Point)loop[0], (Point)loop[loop.Count - 1]) ? "closed" : "")))));
    }

    private static ContourPlate InsertPlate(string profile, params double[] xy)
    {
        ContourPlate plate = new ContourPlate();
        foreach (Point point in MakePolygon(0.0, xy).Points)
        {
            plate.AddContourPoint(new ContourPoint(point, null));
        }
        plate.Profile.ProfileString = profile;
        // The sections at z 0, 100 and 200 below expect a PL200 plate with this depth to fill z 0
        // to 200.
        plate.Position.Depth = Position.DepthEnum.FRONT;
        plate.Insert();
        return plate;
    }

    [Fact]
    public void SectionOfAPartGivesItsLoopsWithHoles()
    {
        // Opens the model in a new random folder, not in the temporary folder the other test files
        // open.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        new ModelHandler().Open(folder);
        Beam beam = new Beam(new Point(0, 0, 0), new Point(1000, 0, 0));
        beam.Profile.ProfileString = "500*300";
        beam.Insert();

        // The 500*300 beam along x is 300 wide in y. The z 0 plane gives 1000 x 300 and the plane
        // x 500 gives 500 x 300. The beam's top face at z 250 still gives the full area, while z
        // 300 misses the beam.
        Assert.Equal("300000/4", Section(beam, 0, 0, 0, 1000, 0, 0, 0, 1000, 0));
        Assert.Equal("150000/4", Section(beam, 500, 0, 0, 500, 1, 0, 500, 0, 1));
        Assert.Equal("300000/4", Section(beam, 0, 0, 250, 1000, 0, 250, 0, 1000, 250));
        Assert.Equal("", Section(beam, 0, 0, 300, 1000, 0, 300, 0, 1000, 300));

        // A plate with an opening, and a strip cut off its side: the larger piece, with its hole, comes first.
        ContourPlate plate = InsertPlate("PL200", 0, 0, 1000, 0, 1000, 1000, 0, 1000);
        // Both cutters are PL300, thicker than the plate, and the strip overruns the plate's edges
        // by 10, so both cut right through. Each cutter is deleted once its cut is inserted.
        foreach (ContourPlate cut in new[] { InsertPlate("PL300", 400, 400, 600, 400, 600, 600, 400, 600), InsertPlate("PL300", 850, -10, 900, -10, 900, 1010, 850, 1010) })
        {
            BooleanPart opening = new BooleanPart { Father = plate };
            opening.SetOperativePart(cut);
            Assert.True(opening.Insert());
            cut.Delete();
        }
        // The strip from x 850 to 900 splits the plate into an 850 x 1000 piece with the 200 x 200
        // opening, and a 100 x 1000 piece.
        string expected = "850000/4 40000/4 | 100000/4";
        // Mid-thickness, the top face and the bottom face all give the same loops.
        Assert.Equal(expected, Section(plate, 0, 0, 100, 1, 0, 100, 0, 1, 100));
        Assert.Equal(expected, Section(plate, 0, 0, 200, 1, 0, 200, 0, 1, 200));
        Assert.Equal(expected, Section(plate, 0, 0, 0, 1, 0, 0, 0, 1, 0));
    }
}

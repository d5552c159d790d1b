/*
 * Geometry tests for Tekla points, segments and polygons, where every 2D test ignores Z. Point
 * comparisons go through Compare.EQ. CutLineByPolygon2D splits a segment at the lines of the
 * polygon's edges, classifies each piece by its mid point with IsPointInsidePolygon2D, and that
 * test in turn uses IsPointInLineSegment2D to find points on the boundary. The 3D segment distance
 * finds the parameters of the nearest points, clamping them for finite segments.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    // Point, segment and polygon tests in the XY plane (2D) or in space (3D).
    public static class Geo
    {
        public static bool CompareTwoPoints2D(Point first, Point second)
        {
            return Compare.EQ(first.X, second.X) && Compare.EQ(first.Y, second.Y);
        }

        public static bool CompareTwoPoints3D(Point first, Point second)
        {
            return CompareTwoPoints2D(first, second) && Compare.EQ(first.Z, second.Z);
        }

        // The same end points in the same order.
        public static bool CompareTwoLinesSegment2D(LineSegment first, LineSegment second)
        {
            return CompareTwoPoints2D(first.Point1, second.Point1) && CompareTwoPoints2D(first.Point2, second.Point2);
        }

        // The pieces of the segment inside the polygon (outside: the pieces outside it), from Point1 to Point2;
        // includeBoundary: pieces on the polygon's edges count as inside.
        public static List<LineSegment> CutLineByPolygon2D(LineSegment segment, Polygon polygon, bool includeBoundary, bool outside)
        {
            Point start = segment.Point1;
            Vector direction = new Vector(segment.Point2 - start);
            // Only X and Y count, so a segment that changes only in Z has zero length here and
            // gives an empty list.
            double length2D = Math.Sqrt(direction.X * direction.X + direction.Y * direction.Y);
            List<LineSegment> result = new List<LineSegment>();
            if (Compare.ZR(length2D))
            {
                return result;
            }
            // Cuts are parameters along the segment, 0 at Point1 and 1 at Point2. The end values
            // make the whole segment covered even when no edge crosses it, and cuts outside 0..1
            // are clamped later.
            List<double> cuts = new List<double> { 0.0, 1.0 };
            int count = polygon.Points.Count;
            for (int i = 0; i < count; i++)
            {
                Point a = polygon.Points[i] as Point;
                Point b = polygon.Points[(i + 1) % count] as Point;
                double edgeX = b.X - a.X, edgeY = b.Y - a.Y;
                // This is the 2D cross product of the segment and the edge; it is near zero,
                // relative to both lengths, when they are parallel.
                double denominator = direction.X * edgeY - direction.Y * edgeX;
                // Where the edge's line crosses the segment (a parallel edge: where its start lies along it);
                // extra cuts are harmless, as the pieces are classified by their mid points and joined again.
                cuts.Add(Math.Abs(denominator) > 1e-9 * length2D * Math.Sqrt(edgeX * edgeX + edgeY * edgeY)
                    ? ((a.X - start.X) * edgeY - (a.Y - start.Y) * edgeX) / denominator
                    : ((a.X - start.X) * direction.X + (a.Y - start.Y) * direction.Y) / (length2D * length2D));
            }
            cuts.Sort();
            // -1 means no kept run is open. Kept neighbours merge: for (0,0)-(10,0) and the square
            // x 2..4, y -1..1, the sorted cuts are 0, 0.2, 0.2, 0.4, 0.4, 1, and only the piece
            // 0.2..0.4 is inside, giving (2,0)-(4,0).
            double pieceStart = -1.0;
            for (int i = 0; i + 1 < cuts.Count; i++)
            {
                double t1 = Math.Max(cuts[i], 0.0), t2 = Math.Min(cuts[i + 1], 1.0);
                // Skips empty pieces from duplicate or clamped cuts, and pieces shorter than the
                // tolerance.
                if (!Compare.GT((t2 - t1) * length2D, 0.0))
                {
                    continue;
                }
                bool keep = IsPointInsidePolygon2D(polygon, start + direction * ((t1 + t2) / 2.0), includeBoundary) != outside;
                if (keep && pieceStart < 0.0)
                {
                    pieceStart = t1;
                }
                else if (!keep && pieceStart >= 0.0)
                {
                    result.Add(new LineSegment(start + direction * pieceStart, start + direction * t1));
                    pieceStart = -1.0;
                }
            }
            if (pieceStart >= 0.0)
            {
                // The last run ends on a copy of Point2 itself, not on a computed point.
                result.Add(new LineSegment(start + direction * pieceStart, new Point(segment.Point2)));
            }
            return result;
        }

        // The shortest distance between two segments (infiniteLines: between the lines through them).
        public static double GetDistanceBetweenTwoLineSegments3D(Point start1, Point end1, Point start2, Point end2, bool infiniteLines)
        {
            Vector d1 = new Vector(end1 - start1);
            Vector d2 = new Vector(end2 - start2);
            Vector r = new Vector(start1 - start2);
            double a = d1.Dot(d1), e = d2.Dot(d2), f = d2.Dot(r);
            double s = 0.0, t = 0.0;
            // Both segments are points, so the distance is between their starts.
            if (a <= 1e-12 && e <= 1e-12)
            {
                return r.GetLength();
            }
            // The first segment is a point: t projects it onto the second line and is clamped
            // below for segments.
            if (a <= 1e-12)
            {
                t = f / e;
            }
            else
            {
                double c = d1.Dot(r);
                if (e <= 1e-12)
                {
                    s = -c / a;
                }
                else
                {
                    double b = d1.Dot(d2), denominator = a * e - b * b;
                    // For parallel lines, s is set to 0 and t follows from it.
                    s = denominator > 1e-9 * a * e ? (b * f - c * e) / denominator : 0.0;
                    if (!infiniteLines)
                    {
                        s = Math.Min(Math.Max(s, 0.0), 1.0);
                    }
                    t = (b * s + f) / e;
                    // When t leaves the second segment, it is clamped and s is found again for
                    // that t; the final clamp then keeps s in range.
                    if (!infiniteLines && (t < 0.0 || t > 1.0))
                    {
                        t = Math.Min(Math.Max(t, 0.0), 1.0);
                        s = (t * b - c) / a;
                    }
                }
            }
            if (!infiniteLines)
            {
                s = Math.Min(Math.Max(s, 0.0), 1.0);
                t = Math.Min(Math.Max(t, 0.0), 1.0);
            }
            return Distance.PointToPoint(start1 + d1 * s, start2 + d2 * t);
        }

        // The point lies on the segment, end points included.
        public static bool IsPointInLineSegment2D(Point start, Point end, Point point)
        {
            double dx = end.X - start.X, dy = end.Y - start.Y;
            double length2 = dx * dx + dy * dy;
            // t is the projection of the point onto the segment, kept in 0..1, and a zero-length
            // segment uses its start. For (0,0)-(10,0) and (12,0), t becomes 1 and the offset is
            // 2, so the result is false.
            double t = length2 > 0.0 ? Math.Min(Math.Max(((point.X - start.X) * dx + (point.Y - start.Y) * dy) / length2, 0.0), 1.0) : 0.0;
            double offsetX = start.X + dx * t - point.X, offsetY = start.Y + dy * t - point.Y;
            return Compare.ZR(Math.Sqrt(offsetX * offsetX + offsetY * offsetY));
        }

        // Even-odd rule; a point on an edge counts as inside only when includeBoundary is set.
        public static bool IsPointInsidePolygon2D(Polygon polygon, Point point, bool includeBoundary = false)
        {
            bool inside = false;
            int count = polygon.Points.Count;
            for (int i = 0, j = count - 1; i < count; j = i++)
            {
                Point a = polygon.Points[i] as Point;
                Point b = polygon.Points[j] as Point;
                if (IsPointInLineSegment2D(a, b, point))
                {
                    // A point on an edge returns at once, whatever crossings were counted before.
                    return includeBoundary;
                }
                // The ray runs towards +X. The half-open test on Y counts a vertex shared by two
                // edges once, and it leaves out horizontal edges, so b.Y - a.Y is never zero in
                // the division.
                if ((a.Y > point.Y) != (b.Y > point.Y) && point.X < a.X + (point.Y - a.Y) * (b.X - a.X) / (b.Y - a.Y))
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}

/*
 * Geometry and attribute helpers for a drawer that builds blocks from beam outlines. Beam outline
 * polygons that touch are merged with a matching `BeamEntries` item. The farthest-apart
 * non-collinear pair is picked from a set of cut edges, and edge directions are made consistent.
 * Outline edges are sorted into X- and Y-leaning lines, and block numbering and material come from
 * `Settings`, falling back to `BasePart`. Three-way class membership maps to per-class heights and
 * offsets. Outlines, segments and markers can also be drawn in the model view. The methods share
 * the class fields `BeamEntries`, `Outline`, `LinesAlongX`, `LinesAlongY`, `Info`, `Settings` and
 * `BasePart`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

internal partial class BearingBlockDrawer
{
    /// <summary>
    /// Returns the index in `BeamEntries` of the candidate that `entry` was merged into, or -1. On
    /// success `entry.Outline` and `entry.Holes` are replaced by the clipped union, which is why
    /// `entry` is passed by ref. A candidate qualifies only with equal `Shape`, equal `IsAlongY`,
    /// equal `Height` and a normal parallel to `entry.Normal` in either sense.
    /// </summary>
    private int MergeIntoCandidate(ref BeamEntry entry)
    {
        int result = -1;
        if (BeamEntries.Count <= 0)
        {
            return result;
        }
        Polygon add = entry.Outline;
        for (int index = 0; index < BeamEntries.Count; index++)
        {
            BeamEntry candidate = BeamEntries[index];
            if (entry.Shape != candidate.Shape || candidate.IsAlongY != entry.IsAlongY || !cs_net_lib.Compare.EQ(candidate.Height, entry.Height) || (!cs_net_lib.Geo.CompareTwoPoints2D(entry.Normal, candidate.Normal) && !cs_net_lib.Geo.CompareTwoPoints2D(entry.Normal, -1.0 * candidate.Normal)))
            {
                continue;
            }
            Polygon polygon = candidate.Outline;
            cs_net_lib.PolygonOperation polygonOperation = new cs_net_lib.PolygonOperation();
            // An intersection contour with more than two points means the outlines overlap with
            // area. In that case the whole search stops and -1 is returned, rather than trying
            // later candidates.
            List<cs_net_lib.PolygonOperation.PolygonWithHoles> results = polygonOperation.PolygonOperations(polygon, add, cs_net_lib.PolygonOperation.PolygonOperationsEnum.INTERSECT);
            if (results.Count > 0 && results[0].contourPolygon.Points.Count > 2)
            {
                break;
            }
            // Each edge of the new outline, including the closing edge from the last point to the
            // first, is tested against the candidate. The first edge that crosses it triggers a
            // union attempt.
            for (int i = 0; i < add.Points.Count; i++)
            {
                List<LineSegment> crossings = (i == 0) ? cs_net_lib.Geo.CutLineByPolygon2D(new LineSegment(add.Points[add.Points.Count - 1] as Point, add.Points[i] as Point), polygon, true, false) : cs_net_lib.Geo.CutLineByPolygon2D(new LineSegment(add.Points[i - 1] as Point, add.Points[i] as Point), polygon, true, false);
                if (crossings.Count <= 0)
                {
                    continue;
                }
                results = polygonOperation.PolygonOperations(polygon, add, cs_net_lib.PolygonOperation.PolygonOperationsEnum.UNION);
                if (results.Count <= 0)
                {
                    continue;
                }
                Polygon union = results[0].contourPolygon;
                RemoveCollinearPoints(ref union);
                List<Polygon> holes = new List<Polygon>();
                // The union is accepted only when `ClipToBoundary` succeeds. Otherwise the next
                // crossing edge is tried, which recomputes the same union.
                if (ClipToBoundary(ref union, ref holes))
                {
                    entry.Outline = union;
                    entry.Holes = holes;
                    result = index;
                    break;
                }
            }
            if (result >= 0)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Finds the two segments whose lines lie farthest apart and moves them to positions 0 and 1,
    /// keeping the rest in their old order after them. `first` and `second` report the pair's
    /// indices before that reordering. Both stay -1 when the list is empty or every pair is
    /// collinear, and then the list is not reordered.
    /// </summary>
    private void FindExtremeLinePair(ref List<CutSegment> segments, out int first, out int second)
    {
        first = -1;
        second = -1;
        if (segments.Count <= 0)
        {
            return;
        }
        double maxDistance = 0.0;
        for (int i = 0; i < segments.Count - 1; i++)
        {
            for (int j = i + 1; j < segments.Count; j++)
            {
                // A segment whose midpoint lies on line `i` is collinear with it. It is dropped
                // from the list itself, and `second` is shifted so it still points at the same
                // element.
                if (cs_net_lib.Compare.ZR(Distance.PointToLine(GetLineMidpoint(segments[i].Edge), segments[j].Edge)))
                {
                    segments.RemoveAt(j);
                    if (second == j)
                    {
                        second = i;
                    }
                    else if (second > j)
                    {
                        second--;
                    }
                    j--;
                    continue;
                }
                // The distance is measured from segment `j`'s midpoint to its foot on line `i`.
                // For example, line `i` along X through the origin and a midpoint at (5,3) give
                // foot (5,0) and distance 3.
                Vector vector = new Vector(segments[i].Edge.Direction);
                vector.Normalize();
                double projection = vector.Dot(new Vector(GetLineMidpoint(segments[j].Edge) - segments[i].Edge.Origin));
                Point point = new Point(segments[i].Edge.Origin + projection * vector);
                double distance = Distance.PointToPoint(GetLineMidpoint(segments[j].Edge), point);
                if (cs_net_lib.Compare.GT(distance, maxDistance))
                {
                    maxDistance = distance;
                    first = i;
                    second = j;
                }
            }
        }
        if (first < 0)
        {
            return;
        }
        List<CutSegment> list = new List<CutSegment>();
        list.Add(segments[first]);
        list.Add(segments[second]);
        for (int j = 0; j < segments.Count; j++)
        {
            if (j != first && j != second)
            {
                list.Add(segments[j]);
            }
        }
        segments = list;
    }

    /// <summary>
    /// Reverses any segment running downward, or running horizontally toward smaller X, so that
    /// every edge runs from lower Y to higher Y (ties broken by X). `Edge` and `EdgeSegment` are
    /// reversed together so they stay in the same direction. Null `first` or `second` are left
    /// alone.
    /// </summary>
    private void OrientSegmentsUpward(ref List<CutSegment> segments, ref LineSegment first, ref LineSegment second)
    {
        for (int i = 0; i < segments.Count; i++)
        {
            Point origin = segments[i].Edge.Origin;
            Point point = origin + segments[i].Edge.Direction;
            if (cs_net_lib.Compare.GT(origin.Y, point.Y) || (cs_net_lib.Compare.EQ(origin.Y, point.Y) && cs_net_lib.Compare.GT(origin.X, point.X)))
            {
                CutSegment value = segments[i];
                value.Edge = new Line(point, origin);
                value.EdgeSegment = new LineSegment(segments[i].EdgeSegment.Point2, segments[i].EdgeSegment.Point1);
                segments[i] = value;
            }
        }
        if (first != null)
        {
            Point point1 = first.Point1;
            Point point2 = first.Point2;
            if (cs_net_lib.Compare.GT(point1.Y, point2.Y) || (cs_net_lib.Compare.EQ(point1.Y, point2.Y) && cs_net_lib.Compare.GT(point1.X, point2.X)))
            {
                first = new LineSegment(point2, point1);
            }
        }
        if (second != null)
        {
            Point point3 = second.Point1;
            Point point4 = second.Point2;
            if (cs_net_lib.Compare.GT(point3.Y, point4.Y) || (cs_net_lib.Compare.EQ(point3.Y, point4.Y) && cs_net_lib.Compare.GT(point3.X, point4.X)))
            {
                second = new LineSegment(point4, point3);
            }
        }
    }

    /// <summary>
    /// Narrows `edges` to the two lines farthest apart, or to one edge when a non-null `reference`
    /// is given. The list is sorted longest-first, so among equally distant pairs the earlier,
    /// longer edges win in `FindExtremeLinePair`.
    /// </summary>
    private void SelectBestEdgePair(ref List<CutSegment> edges, ref LineSegment reference, ref LineSegment secondary, bool alongY)
    {
        if (edges.Count > 1)
        {
            edges.Sort(CompareEdges);
        }
        int first;
        int second;
        FindExtremeLinePair(ref edges, out first, out second);
        // With a reference, slot 0 is replaced by any later edge parallel to it that lies farther
        // from the reference. Everything past index 1 is then discarded.
        if (edges.Count > 2)
        {
            if (reference != null)
            {
                double distance = cs_net_lib.Geo.GetDistanceBetweenTwoLineSegments3D(edges[0].EdgeSegment.Point1, edges[0].EdgeSegment.Point2, reference.Point1, reference.Point2, false);
                for (int j = 2; j < edges.Count; j++)
                {
                    Vector vector = new Vector(edges[0].Edge.Direction);
                    vector.Normalize();
                    Vector vector2 = new Vector(edges[j].Edge.Direction);
                    vector2.Normalize();
                    if (cs_net_lib.Geo.CompareTwoPoints2D(vector, vector2) || cs_net_lib.Geo.CompareTwoPoints2D(vector, vector2 * -1.0))
                    {
                        double candidateDistance = cs_net_lib.Geo.GetDistanceBetweenTwoLineSegments3D(edges[j].EdgeSegment.Point1, edges[j].EdgeSegment.Point2, reference.Point1, reference.Point2, false);
                        if (cs_net_lib.Compare.GT(candidateDistance, distance))
                        {
                            edges[0] = edges[j];
                            distance = candidateDistance;
                        }
                    }
                }
            }
            edges.RemoveRange(2, edges.Count - 2);
        }
        if (edges.Count != 2 || reference == null)
        {
            return;
        }
        double secondDistance = cs_net_lib.Geo.GetDistanceBetweenTwoLineSegments3D(edges[1].EdgeSegment.Point1, edges[1].EdgeSegment.Point2, reference.Point1, reference.Point2, false);
        double firstDistance = cs_net_lib.Geo.GetDistanceBetweenTwoLineSegments3D(edges[0].EdgeSegment.Point1, edges[0].EdgeSegment.Point2, reference.Point1, reference.Point2, false);
        // When both remaining edges touch the reference, `reference` and `secondary` are cleared
        // and both edges are kept.
        if (cs_net_lib.Compare.ZR(secondDistance) && cs_net_lib.Compare.ZR(firstDistance))
        {
            reference = null;
            secondary = null;
            return;
        }
        // Otherwise the edge touching the reference is removed, or else the nearer one. With equal
        // distances the edge at index 0 is kept.
        if (cs_net_lib.Compare.ZR(secondDistance) || cs_net_lib.Compare.ZR(firstDistance))
        {
            if (cs_net_lib.Compare.ZR(secondDistance))
            {
                edges.RemoveAt(1);
            }
            else
            {
                edges.RemoveAt(0);
            }
        }
        else if (cs_net_lib.Compare.GT(secondDistance, firstDistance))
        {
            edges.RemoveAt(0);
        }
        else
        {
            edges.RemoveAt(1);
        }
    }

    /// <summary>
    /// Rounds the coordinates of the given point object to two decimals in place and returns that
    /// same object, so the caller's point changes too.
    /// </summary>
    private Point RoundPoint(Point point)
    {
        point.X = Math.Round(point.X, 2);
        point.Y = Math.Round(point.Y, 2);
        point.Z = Math.Round(point.Z, 2);
        return point;
    }

    /// <summary>
    /// Treats the line's `Direction` length as the segment length, so the result is `Origin +
    /// Direction / 2`. For example, origin (0,0,0) and direction (4,0,0) give (2,0,0).
    /// </summary>
    private Point GetLineMidpoint(Line line)
    {
        double length = Distance.PointToPoint(line.Origin, line.Origin + line.Direction);
        Vector vector = new Vector(line.Direction);
        vector.Normalize();
        return new Point(line.Origin + vector * (length / 2.0));
    }

    /// <summary>
    /// Rebuilds `LinesAlongX` and `LinesAlongY` from the closed `Outline`. Each line runs from the
    /// next vertex back to the current one, and the last vertex wraps to vertex 0.
    /// </summary>
    private void SplitOutlineByOrientation()
    {
        LinesAlongY = new List<Line>();
        LinesAlongX = new List<Line>();
        for (int i = 0; i < Outline.Points.Count; i++)
        {
            int j = (i == Outline.Points.Count - 1) ? 0 : (i + 1);
            Point point = Outline.Points[j] as Point;
            Point point2 = Outline.Points[i] as Point;
            Vector vector = new Vector(point2 - point);
            vector.Normalize();
            // Edges at exactly 45 degrees go to the Y list. A direction of (3,4) is Y-leaning,
            // while (4,3) is X-leaning.
            if (cs_net_lib.Compare.GE(Math.Abs(vector.Y), Math.Abs(vector.X)))
            {
                LinesAlongY.Add(new Line(point, point2));
            }
            else
            {
                LinesAlongX.Add(new Line(point, point2));
            }
        }
    }

    /// <summary>
    /// Rebuilds `Info` from scratch. Each string setting overrides the part's value when it is
    /// non-empty, and each start number overrides it when it is zero or greater. Comment and finish
    /// always come from settings, and the cast unit type always comes from the part.
    /// </summary>
    private void FillPartInfo()
    {
        Info = default(BlockAttributes);
        // Loads the part's current attributes from the model before they are read below.
        BasePart.Select();
        if (Settings.BlockPrefix != string.Empty)
        {
            Info.PartPrefix = Settings.BlockPrefix;
        }
        else
        {
            Info.PartPrefix = BasePart.PartNumber.Prefix;
        }
        if (Settings.BlockStartNum >= 0)
        {
            Info.PartStartNumber = Settings.BlockStartNum;
        }
        else
        {
            Info.PartStartNumber = BasePart.PartNumber.StartNumber;
        }
        if (Settings.BlockAssemblyPrefix != string.Empty)
        {
            Info.AssemblyPrefix = Settings.BlockAssemblyPrefix;
        }
        else
        {
            Info.AssemblyPrefix = BasePart.AssemblyNumber.Prefix;
        }
        if (Settings.BlockAssemblyStartNum >= 0)
        {
            Info.AssemblyStartNumber = Settings.BlockAssemblyStartNum;
        }
        else
        {
            Info.AssemblyStartNumber = BasePart.AssemblyNumber.StartNumber;
        }
        if (Settings.BlockMaterial != string.Empty)
        {
            Info.Material = Settings.BlockMaterial;
        }
        else
        {
            Info.Material = BasePart.Material.MaterialString;
        }
        if (Settings.BlockName != string.Empty)
        {
            Info.Name = Settings.BlockName;
        }
        else
        {
            // Without a configured name, a localized default string is used instead of the part's
            // name.
            Info.Name = ResourceStringTable.LookupString(26810);
        }
        if (Settings.BlockClass != string.Empty)
        {
            Info.Class = Settings.BlockClass;
        }
        else
        {
            Info.Class = BasePart.Class;
        }
        Info.Comment = Settings.BlockComment;
        Info.Finish = Settings.BlockFinish;
        Info.CastUnitType = BasePart.CastUnitType;
    }

    /// <summary>
    /// Returns the axis-aligned XY extent of the points, ignoring Z. At least one point is needed
    /// because element 0 seeds all four limits.
    /// </summary>
    private Boundary ComputeBounds(ArrayList points)
    {
        Boundary result = default(Boundary);
        Point first = points[0] as Point;
        result.MaxX = first.X;
        result.MinX = first.X;
        result.MaxY = first.Y;
        result.MinY = first.Y;
        for (int i = 1; i < points.Count; i++)
        {
            Point point = points[i] as Point;
            // The tolerant comparisons mean a coordinate that exceeds the current limit by less
            // than the tolerance does not move it.
            if (cs_net_lib.Compare.GT(point.X, result.MaxX))
            {
                result.MaxX = point.X;
            }
            else if (cs_net_lib.Compare.LT(point.X, result.MinX))
            {
                result.MinX = point.X;
            }
            if (cs_net_lib.Compare.GT(point.Y, result.MaxY))
            {
                result.MaxY = point.Y;
            }
            else if (cs_net_lib.Compare.LT(point.Y, result.MinY))
            {
                result.MinY = point.Y;
            }
        }
        return result;
    }

    /// <summary>
    /// Points count as equal when each of X, Y and Z is within 1.0 of the other, bounds included.
    /// </summary>
    public static bool ArePointsEqual(Point first, Point second)
    {
        if (IsWithinTolerance(first.X, second.X, 1.0))
        {
            if (IsWithinTolerance(first.Y, second.Y, 1.0))
            {
                return IsWithinTolerance(first.Z, second.Z, 1.0);
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Inclusive range test: a value of 10.0 against reference 9.0 with tolerance 1.0 passes.
    /// </summary>
    public static bool IsWithinTolerance(double value, double reference, double tolerance)
    {
        return cs_net_lib.Compare.LE(value, reference + tolerance) && cs_net_lib.Compare.GE(value, reference - tolerance);
    }

    /// <summary>
    /// The file name is the plain concatenation of five settings parts, with no separator added.
    /// </summary>
    private string GetSectionFileName()
    {
        return Settings.ConfigFileName01 + Settings.ConfigFileName02 + Settings.ConfigFileName03 + Settings.ConfigFileName04 + Settings.ConfigFileName05;
    }

    /// <summary>
    /// Sorts longer lines first, measuring length as the length of `Direction`. Equal lengths
    /// return 1, never 0.
    /// </summary>
    private int CompareLinesByLength(Line first, Line second)
    {
        if (cs_net_lib.Compare.GT(Distance.PointToPoint(first.Origin, first.Origin + first.Direction), Distance.PointToPoint(second.Origin, second.Origin + second.Direction)))
        {
            return -1;
        }
        return 1;
    }

    private int CompareSegmentsByLength(LineSegment first, LineSegment second)
    {
        if (cs_net_lib.Compare.GT(first.Length(), second.Length()))
        {
            return -1;
        }
        return 1;
    }

    private int CompareEdges(CutSegment first, CutSegment second)
    {
        return CompareLinesByLength(first.Edge, second.Edge);
    }

    private List<CutSegment> CreateEmptyEdgeList(CutSegment edge, List<CutSegment> edges)
    {
        return new List<CutSegment>();
    }

    /// <summary>
    /// Strips every element of `items` from `first` and from `second`, then strips from `second`
    /// anything still in `first`. Membership thus takes priority `items`, then `first`, then
    /// `second`. `Remove` drops one occurrence per check, so duplicates may survive.
    /// </summary>
    private void RemoveCommonItems(ArrayList items, ref ArrayList first, ref ArrayList second)
    {
        for (int i = 0; i < items.Count; i++)
        {
            if (first.Contains(items[i]))
            {
                first.Remove(items[i]);
            }
            if (second.Contains(items[i]))
            {
                second.Remove(items[i]);
            }
        }
        for (int j = 0; j < first.Count; j++)
        {
            if (second.Contains(first[j]))
            {
                second.Remove(first[j]);
            }
        }
    }

    /// <summary>
    /// Returns 2 when `item` is in `second`, else 3 when it is in `third`. Otherwise it returns 1,
    /// including for items found in no list.
    /// </summary>
    private int ClassifyItem(string item, ArrayList first, ArrayList second, ArrayList third)
    {
        int result = 1;
        if (second.Contains(item))
        {
            result = 2;
        }
        else if (third.Contains(item))
        {
            result = 3;
        }
        return result;
    }

    /// <summary>
    /// Class 1, and any unrecognized value, use the option-1 offsets and `BlockHeight`. Classes 2
    /// and 3 use their own offsets and heights. The returned option is 0 for an unrecognized class.
    /// </summary>
    private int GetDimensions(int classList, out double height, out double startOffset, out double insideOffset)
    {
        int result = 0;
        startOffset = Settings.StartOffsetOption1;
        insideOffset = Settings.InOffsetOption1;
        height = Settings.BlockHeight;
        switch (classList)
        {
            case 1:
                result = Settings.Class1Option;
                break;
            case 2:
                result = Settings.Class2Option;
                startOffset = Settings.StartOffsetOption2;
                insideOffset = Settings.InOffsetOption2;
                height = Settings.BlockHeight2;
                break;
            case 3:
                result = Settings.Class3Option;
                startOffset = Settings.StartOffsetOption3;
                insideOffset = Settings.InOffsetOption3;
                height = Settings.BlockHeight3;
                break;
        }
        return result;
    }

    private void HighlightCandidates(List<DrawnSegment> segments)
    {
        for (int i = 0; i < segments.Count; i++)
        {
            // Candidate segments are drawn in blue.
            DrawSegment(segments[i].Segment, new Color(0.0, 0.0, 1.0));
        }
    }

    private void HighlightPolygons(List<Polygon> polygons)
    {
        for (int i = 0; i < polygons.Count; i++)
        {
            Polygon polygon = polygons[i];
            DrawPolygon(polygon);
        }
    }

    /// <summary>
    /// Draws a red plus sign 40 units across in the XY plane, centred on the point.
    /// </summary>
    private void DrawCrossMarker(Point point)
    {
        GraphicsDrawer graphicsDrawer = new GraphicsDrawer();
        LineSegment lineSegment = new LineSegment(new Point(point.X - 20.0, point.Y, point.Z), new Point(point.X + 20.0, point.Y, point.Z));
        graphicsDrawer.DrawLineSegment(lineSegment, new Color(1.0, 0.0, 0.0));
        lineSegment = new LineSegment(new Point(point.X, point.Y - 20.0, point.Z), new Point(point.X, point.Y + 20.0, point.Z));
        graphicsDrawer.DrawLineSegment(lineSegment, new Color(1.0, 0.0, 0.0));
    }

    /// <summary>
    /// Draws nothing for a null segment and uses orange when no color is given.
    /// </summary>
    private void DrawSegment(LineSegment segment, Color color = null)
    {
        if (segment != null)
        {
            if (color == null)
            {
                color = new Color(1.0, 0.5, 0.0);
            }
            GraphicsDrawer graphicsDrawer = new GraphicsDrawer();
            graphicsDrawer.DrawLineSegment(segment, color);
        }
    }

    /// <summary>
    /// Draws each edge between consecutive points, then the closing edge from the last point back
    /// to the first. Polygons with fewer than two points are skipped.
    /// </summary>
    public void DrawPolygon(Polygon polygon, Color color = null)
    {
        if (polygon == null || polygon.Points.Count < 2)
        {
            return;
        }
        Point point = polygon.Points[0] as Point;
        Point item = null;
        for (int i = 1; i < polygon.Points.Count; i++)
        {
            if (point != null)
            {
                item = polygon.Points[i] as Point;
                LineSegment segment = new LineSegment(point, item);
                DrawSegment(segment, color);
                point = item;
            }
        }
        LineSegment closing = new LineSegment(item, polygon.Points[0] as Point);
        DrawSegment(closing, color);
    }

    private struct Boundary
    {
        public double MaxX;

        public double MaxY;

        public double MinX;

        public double MinY;
    }

    private struct DrawnSegment
    {
        public LineSegment Segment;

        public Vector Direction;

        public double Length;

        public SegmentContext Relation;

        public bool IsClosed;

        public double Height;

        public List<Polygon> Holes;

        public int Shape;

        public double StartOffset;

        public double InsideOffset;

        public Vector Normal;

        public Polygon Outline;
    }

    private struct SegmentContext
    {
        public bool IsStart;

        public bool IsEnd;

        public LineSegment First;

        public LineSegment Second;
    }

    private struct BlockAttributes
    {
        public string PartPrefix;

        public int PartStartNumber;

        public string AssemblyPrefix;

        public int AssemblyStartNumber;

        public string Material;

        public string Name;

        public string Class;

        public string Comment;

        public string Finish;

        public Part.CastUnitTypeEnum CastUnitType;
    }

    /// <summary>
    /// `Edge` and `EdgeSegment` describe the same edge; `OrientSegmentsUpward` keeps their
    /// directions matched.
    /// </summary>
    private struct CutSegment
    {
        public Line Edge;

        public LineSegment EdgeSegment;
    }

    /// <summary>
    /// Entries with equal `Shape`, `IsAlongY` and `Height` and parallel `Normal` are the ones
    /// `MergeIntoCandidate` may merge.
    /// </summary>
    private struct BeamEntry
    {
        public Vector Normal;

        public Polygon Outline;

        public List<Polygon> Holes;

        public double Height;

        public bool IsAlongY;

        public int Shape;

        public double StartOffset;

        public double InsideOffset;
    }
}

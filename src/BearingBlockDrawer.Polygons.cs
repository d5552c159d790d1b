/*
 * Geometry helpers for drawing the bearing block, working in the XY plane on Tekla polygons,
 * segments and lines. ApplyCutOffset shifts polygon edges that lie on two reference segments,
 * passes each edited polygon through ClipToBoundary and moves the segments by ref.
 * CutPolygonsFromPlate turns polygon differences into boolean cuts on a contour plate. The side
 * tests, closest-line searches and edge-direction lookup read the shared Outline, LinesAlongX and
 * LinesAlongY fields. CreateRoundedPolygon and SetPolygonZ write into the point objects they are
 * given, so a caller passing a plate's contour points sees those points change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cs_net_lib;

internal partial class BearingBlockDrawer
{
    /// <summary>
    /// normal gives the shift direction. startOffset moves polygon edges lying on
    /// originalLineSegment, and insideOffset moves edges lying on offSetLineSegment. The polygons
    /// and both segments come back changed through ref. A zero offset leaves its segment and its
    /// edges alone.
    /// </summary>
    private void ApplyCutOffset(ref Tekla.Structures.Geometry3d.LineSegment originalLineSegment, ref Tekla.Structures.Geometry3d.LineSegment offSetLineSegment, ref List<Tekla.Structures.Model.Polygon> polygons, Tekla.Structures.Geometry3d.Vector normal, double startOffset, double insideOffset, Tekla.Structures.Model.Polygon boundingBox, bool considerBoundingBox)
    {
        // A line from the original segment's first point along -normal is intersected with the
        // offset segment's line, which measures the gap between the two segments across the
        // normal.
        Tekla.Structures.Geometry3d.Line OpeningCalculationLine = new Tekla.Structures.Geometry3d.Line(originalLineSegment.Point1, new Tekla.Structures.Geometry3d.Point(originalLineSegment.Point1 - normal * 100));
        Tekla.Structures.Geometry3d.Point originalLinePoint = null;
        Tekla.Structures.Geometry3d.LineSegment OpeningLineSegment = Tekla.Structures.Geometry3d.Intersection.LineToLine(OpeningCalculationLine, new Tekla.Structures.Geometry3d.Line(offSetLineSegment.Point1, offSetLineSegment.Point2));
        if (OpeningLineSegment != null)
        {
            originalLinePoint = OpeningLineSegment.Point1;
            double OpeningLineDistance = Math.Round(Tekla.Structures.Geometry3d.Distance.PointToPoint(originalLineSegment.Point1, originalLinePoint), 4);
            // If the gap left after the start shift is narrower than Settings.MinNotchWidth,
            // insideOffset is raised so that this gap plus insideOffset equals the minimum.
            // Example: gap 30, startOffset 10 and MinNotchWidth 50 leave 20, so an insideOffset
            // below 30 becomes 30, while a larger one is kept.
            if (Compare.LT(OpeningLineDistance - startOffset, Settings.MinNotchWidth) && Compare.LT(insideOffset , (Settings.MinNotchWidth - (OpeningLineDistance - startOffset))))
                insideOffset = Settings.MinNotchWidth - (OpeningLineDistance - startOffset);
        }

        // With both offsets zero no edge or segment moves, but the bounding-box clip below still
        // runs.
        if (Compare.NZ(startOffset) || Compare.NZ(insideOffset))
        {
            // These flags keep a zero offset from matching edges and inserting zero-length steps.
            bool originalIsZero = false;
            bool nextIsZero = false;
            if (Compare.ZR(startOffset))
                originalIsZero = true;
            if (Compare.ZR(insideOffset))
                nextIsZero = true;

            // polygons.Count is read on every pass, so pieces that ClipToBoundary appends to the
            // list are also visited by this loop.
            for (int i = 0; i < polygons.Count; i++)
            {
                Tekla.Structures.Model.Polygon polygonPoints = polygons[i];
                int second;
                for (int p = 0; p < polygonPoints.Points.Count; p++)
                {
                    // The edge runs from vertex p to the next vertex, with the last vertex
                    // wrapping to 0. Note that first holds the next vertex and secondPoint holds
                    // vertex p.
                    if (p == polygonPoints.Points.Count - 1)
                        second = 0;
                    else
                        second = p + 1;
                    Tekla.Structures.Geometry3d.Point first = polygonPoints.Points[second] as Tekla.Structures.Geometry3d.Point;
                    Tekla.Structures.Geometry3d.Point secondPoint = polygonPoints.Points[p] as Tekla.Structures.Geometry3d.Point;
                    bool executed = false;
                    bool isFirstChanged = false;
                    bool isSecondChanged = false;
                    // Norm points from the next vertex back to vertex p. Both signs are tested
                    // below, so the edge's orientation does not matter.
                    Tekla.Structures.Geometry3d.Vector Norm = new Tekla.Structures.Geometry3d.Vector(secondPoint - first);
                    Norm.Normalize();

                    if (!originalIsZero)
                    {
                        // An edge moves only when it is parallel to the original segment in 2D and
                        // its midpoint lies on that segment.
                        if (Geo.CompareTwoPoints2D(Norm, originalLineSegment.GetDirectionVector()) || Geo.CompareTwoPoints2D(Norm * -1, originalLineSegment.GetDirectionVector()))
                        {
                            Tekla.Structures.Geometry3d.Point intersection = GetLineMidpoint(new Tekla.Structures.Geometry3d.Line(first, secondPoint));
                            if (Geo.IsPointInLineSegment2D(originalLineSegment.Point1, originalLineSegment.Point2, intersection))
                            {
                                // A negative startOffset (or, below, a positive insideOffset)
                                // inserts the shifted edge as extra vertices. Any other sign moves
                                // the edge itself and refits its neighbours to it.
                                first = first + normal * startOffset;
                                secondPoint = secondPoint + normal * startOffset;

                                if (Compare.LT(startOffset, 0))
                                    isFirstChanged = true;
                                else
                                    isSecondChanged = true;

                                executed = true;
                            }
                        }
                    }

                    // An edge already shifted by startOffset is not shifted a second time by
                    // insideOffset.
                    if (!executed && !nextIsZero)
                    {
                        if (Geo.CompareTwoPoints2D(Norm, offSetLineSegment.GetDirectionVector()) || Geo.CompareTwoPoints2D(Norm * -1, offSetLineSegment.GetDirectionVector()))
                        {
                            Tekla.Structures.Geometry3d.Point intersection = GetLineMidpoint(new Tekla.Structures.Geometry3d.Line(first, secondPoint));
                            if (Geo.IsPointInLineSegment2D(offSetLineSegment.Point1, offSetLineSegment.Point2, intersection))
                            {
                                first = first + normal * insideOffset;
                                secondPoint = secondPoint + normal * insideOffset;

                                if (Compare.GT(insideOffset, 0))
                                    isFirstChanged = true;
                                else
                                    isSecondChanged = true;
                            }
                        }
                    }

                    // The shifted copy is spliced in after vertex p as secondPoint and then first.
                    // Example: square [A,B,C,D] with p=1 becomes [A,B,B',C',C,D], a rectangular
                    // step on edge B-C.
                    if (isFirstChanged)
                    {
                        Tekla.Structures.Model.Polygon newPolygonPoints = new Tekla.Structures.Model.Polygon();
                        for (int q = 0; q < polygonPoints.Points.Count; q++)
                        {
                            newPolygonPoints.Points.Add(polygonPoints.Points[q]);

                            if (q == p)
                            {
                                newPolygonPoints.Points.Add(secondPoint);
                                newPolygonPoints.Points.Add(first);
                            }
                        }

                        // The polygon being walked is replaced and gains two vertices. p += 2 plus
                        // the loop increment resumes at the original next vertex, which skips the
                        // two inserted vertices.
                        polygonPoints = newPolygonPoints;
                        p += 2;
                    }
                    else if (isSecondChanged)
                    {
                        // Vertex p slides along the edge from its previous vertex to where that
                        // edge meets the shifted line, so the polygon stays closed. Parallel lines
                        // give null and leave the vertex unchanged.
                        int pre = p - 1;
                        if (Compare.ZR(p))
                            pre = polygonPoints.Points.Count - 1;
                        Tekla.Structures.Geometry3d.LineSegment intersection = Tekla.Structures.Geometry3d.Intersection.LineToLine(new Tekla.Structures.Geometry3d.Line(polygonPoints.Points[p] as Tekla.Structures.Geometry3d.Point, polygonPoints.Points[pre] as Tekla.Structures.Geometry3d.Point), new Tekla.Structures.Geometry3d.Line(first, secondPoint));

                        if (intersection != null)
                            polygonPoints.Points[p] = intersection.Point1;

                        // In the same way, the next vertex slides along its edge toward the vertex
                        // after it, wrapping to index 0.
                        pre = second + 1;
                        if (Compare.GT(pre, polygonPoints.Points.Count - 1))
                            pre = 0;
                        intersection = Tekla.Structures.Geometry3d.Intersection.LineToLine(new Tekla.Structures.Geometry3d.Line(polygonPoints.Points[second] as Tekla.Structures.Geometry3d.Point, polygonPoints.Points[pre] as Tekla.Structures.Geometry3d.Point), new Tekla.Structures.Geometry3d.Line(first, secondPoint));
                        if (intersection != null)
                            polygonPoints.Points[second] = intersection.Point1;
                    }
                }

                // On success, the first clipped piece replaces this polygon and any further pieces
                // are appended. If clipping fails or yields nothing, polygons[i] keeps its entry.
                List<Tekla.Structures.Model.Polygon> newPolygons = new List<Tekla.Structures.Model.Polygon>();
                if (ClipToBoundary(ref polygonPoints, ref newPolygons) && newPolygons.Count > 0)
                {
                    polygons[i] = newPolygons[0];
                    second = 1;
                    for (; second < newPolygons.Count; second++)
                        polygons.Add(newPolygons[second]);
                }

            }

            // The segments move only after every polygon has been matched against their unshifted
            // positions.
            if (!originalIsZero)
            {
                originalLineSegment.Point1 = originalLineSegment.Point1 + normal * startOffset;
                originalLineSegment.Point2 = originalLineSegment.Point2 + normal * startOffset;
            }
            if (!nextIsZero)
            {
                offSetLineSegment.Point1 = offSetLineSegment.Point1 + normal * insideOffset;
                offSetLineSegment.Point2 = offSetLineSegment.Point2 + normal * insideOffset;
            }
        }

        // Each segment is replaced by its line clipped to the bounding box, so it can grow or
        // shrink to the box edges. A null clip keeps the segment as it was.
        if (considerBoundingBox)
        {
            Tekla.Structures.Geometry3d.LineSegment temp = ClipLineToPolygon(new Tekla.Structures.Geometry3d.Line(originalLineSegment.Point1, originalLineSegment.Point2), boundingBox.Points);
            if (temp != null)
            {
                Tekla.Structures.Geometry3d.Point p1 = temp.Point1;
                Tekla.Structures.Geometry3d.Point p2 = temp.Point2;
                // Endpoints are ordered by lower Y, then by lower X when Y is equal, so callers
                // always get the same orientation. Example: (5,10)-(5,2) becomes (5,2)-(5,10).
                if (Compare.GT(p1.Y, p2.Y) || (Compare.EQ(p1.Y, p2.Y) && Compare.GT(p1.X, p2.X)))
                    temp = new Tekla.Structures.Geometry3d.LineSegment(p2, p1);
                originalLineSegment = temp;
            }

            temp = ClipLineToPolygon(new Tekla.Structures.Geometry3d.Line(offSetLineSegment.Point1, offSetLineSegment.Point2), boundingBox.Points);
            if (temp != null)
            {
                Tekla.Structures.Geometry3d.Point p1 = temp.Point1;
                Tekla.Structures.Geometry3d.Point p2 = temp.Point2;
                if (Compare.GT(p1.Y, p2.Y) || (Compare.EQ(p1.Y, p2.Y) && Compare.GT(p1.X, p2.X)))
                    temp = new Tekla.Structures.Geometry3d.LineSegment(p2, p1);
                offSetLineSegment = temp;
            }
        }
    }

    /// <summary>
    /// Only holes whose index appears in cutIndices are used. Returns false once any cut piece was
    /// produced. Otherwise it returns true, unless a hole left an empty difference, in which case
    /// it returns false.
    /// </summary>
    private bool CutPolygonsFromPlate(List<Tekla.Structures.Model.Polygon> holes, ref Tekla.Structures.Model.ContourPlate plate, double height, int zSign, List<int> cutIndices)
    {
        List<Tekla.Structures.Model.Polygon> validatedBoundBoxes = new List<Tekla.Structures.Model.Polygon>();
        bool returnedLogical = false;
        bool returned = false;

        for (int i = 0; i < holes.Count; i++)
        {
            if (!cutIndices.Contains(i))
                continue;

            Tekla.Structures.Model.Polygon boundingBoxPoints = holes[i];

            cs_net_lib.PolygonOperation poly = new cs_net_lib.PolygonOperation();
            // Rounding rewrites the plate's own contour points in place, and it is repeated for
            // each hole.
            Tekla.Structures.Model.Polygon platePoints = CreateRoundedPolygon(plate.Contour.ContourPoints);
            // The difference is the plate outline minus the hole polygon. Each outer contour of
            // the result becomes a cutting part, so the plate is trimmed to the area it shares
            // with the hole polygon.
            List<cs_net_lib.PolygonOperation.PolygonWithHoles> outP = poly.PolygonOperations(platePoints, boundingBoxPoints, cs_net_lib.PolygonOperation.PolygonOperationsEnum.DIFFERENCE);

            if (outP.Count > 0)
            {
                for (int k = 0; k < outP.Count; k++)
                {
                    Tekla.Structures.Model.Polygon outPolygonOnly = outP[k].contourPolygon;
                    RemoveCollinearPoints(ref outPolygonOnly);
                    // Contours with fewer than three points, or identical to the plate outline,
                    // would cut nothing and are skipped.
                    if (outPolygonOnly.Points.Count > 2 && !IsSameCyclicPolygon(outPolygonOnly, platePoints))
                        validatedBoundBoxes.Add(outPolygonOnly);
                }
            }
            else
            {
                // An empty difference means the hole covers the whole plate. The scan stops here,
                // but pieces gathered from earlier holes are still cut below.
                returned = true;
                break;
            }
        }

        if (validatedBoundBoxes.Count > 0)
        {
            returnedLogical = false;
            for (int i = 0; i < validatedBoundBoxes.Count; i++)
            {
                // Each piece becomes a temporary contour plate, used as the operative part of a
                // BooleanPart whose father is the plate.
                Tekla.Structures.Model.BooleanPart booleanPart = new Tekla.Structures.Model.BooleanPart();
                booleanPart.Father = plate;

                Tekla.Structures.Model.ContourPlate cutPlate = new Tekla.Structures.Model.ContourPlate();
                Tekla.Structures.Model.Polygon temp = validatedBoundBoxes[i];
                for (int k = 0; k < temp.Points.Count; k++)
                {
                    Tekla.Structures.Model.ContourPoint contourPolygon = new Tekla.Structures.Model.ContourPoint(temp.Points[k] as Tekla.Structures.Geometry3d.Point, null);
                    cutPlate.AddContourPoint(contourPolygon);
                }

                cutPlate.Material.MaterialString = Info.Material;
                cutPlate.Class = ResourceStringTable.LookupString(26787);

                // zSign == 1 places the cutter in FRONT depth; any other value places it BEHIND.
                if (zSign == 1)
                    cutPlate.Position.Depth = Tekla.Structures.Model.Position.DepthEnum.FRONT;
                else
                    cutPlate.Position.Depth = Tekla.Structures.Model.Position.DepthEnum.BEHIND;

                // The thickness is appended to a profile prefix. Commas become dots so that a
                // decimal-comma culture still yields a dotted number, e.g. 12,5 becomes 12.5.
                cutPlate.Profile.ProfileString = ResourceStringTable.LookupString(26796) + height.ToString().Replace(',', '.');

                if (cutPlate.Insert())
                {
                    booleanPart.SetOperativePart(cutPlate);
                    // The boolean is deleted if it fails to insert or leaves the plate without a
                    // solid. The cutter plate is deleted whenever its own insert succeeded.
                    if (!booleanPart.Insert() || plate.GetSolid() == null)
                        booleanPart.Delete();
                    cutPlate.Delete();
                }
            }
        }
        else
        {
            if (returned)
                returnedLogical = false;
            else
                returnedLogical = true;
        }

        return returnedLogical;
    }

    /// <summary>
    /// Returns 1 when point lies on the left of the segment's direction in XY and -1 when it lies
    /// on the right. Example: for segment (0,0)→(10,0), point (5,5) gives 1 and point (5,-5) gives
    /// -1. The alongY argument is overwritten by the segment's dominant axis, and the caller does
    /// not see that change.
    /// </summary>
    private int GetDirectionSign(Tekla.Structures.Geometry3d.LineSegment segment , Tekla.Structures.Geometry3d.Point point, bool alongY)
    {
        int result = 1;
        Tekla.Structures.Geometry3d.Vector direction = new Tekla.Structures.Geometry3d.Vector(segment.Point2 - segment.Point1);
        direction.Normalize();
        // A 45° segment, where |Y| equals |X|, counts as running along Y.
        bool segmentAlongY = Compare.GE(Math.Abs(direction.Y), Math.Abs(direction.X));
        bool onPositiveSide = IsPointOnPositiveSide(segment, point, segmentAlongY);
        
        alongY = segmentAlongY;
        // What counts as the positive side flips with the direction's sign. These four cases
        // therefore reduce to a left/right answer whichever way the segment runs.
        if (!alongY && ((Compare.LT(direction.X, 0) && !onPositiveSide) || (Compare.GT(direction.X, 0) & onPositiveSide)))
            return -1;
        else if (alongY)
        {
            if ((Compare.LT(direction.Y, 0) & onPositiveSide))
                return -1;
            else if (Compare.GT(direction.Y, 0) && !onPositiveSide)
                return -1;
        }
        return result;
    }
 
    /// <summary>
    /// Skips points lying on the segment. Among the rest, picks the point whose projection on the
    /// unnormalized direction, measured from Point1, is smallest in magnitude, then tests that
    /// point's side. points must not be empty. If every point lies on the segment, points[0] is
    /// tested.
    /// </summary>
    private bool IsNearestPointOnPositiveSide(Tekla.Structures.Geometry3d.LineSegment segment, ArrayList points,  bool alongY)
    {
        Tekla.Structures.Geometry3d.Vector direction = new Tekla.Structures.Geometry3d.Vector(segment.Point2 - segment.Point1);
        double minDistance = int.MaxValue;
        Tekla.Structures.Geometry3d.Point referenceIntersection = points[0] as Tekla.Structures.Geometry3d.Point;
        for (int i = 0; i < points.Count; i++)
        {
            if (Geo.IsPointInLineSegment2D(segment.Point1, segment.Point2, points[i] as Tekla.Structures.Geometry3d.Point))
                continue;

            Tekla.Structures.Geometry3d.Vector modP = new Tekla.Structures.Geometry3d.Vector((points[i] as Tekla.Structures.Geometry3d.Point) - segment.Point1);
            double distance = direction.Dot(modP);
            if (Compare.LT(Math.Abs(distance), minDistance))
            {
                referenceIntersection = points[i] as Tekla.Structures.Geometry3d.Point;
                minDistance = Math.Abs(distance);
            }
        }
        return IsPointOnPositiveSide(segment, referenceIntersection, alongY);
    }

    /// <summary>
    /// Drops a perpendicular from point to the segment's line and takes the unit vector from point
    /// to its foot. With alongY false, true means that vector has +Y, i.e. point is below the line.
    /// With alongY true, true means +X, i.e. point is left of the line. A point on the line gives
    /// false. Example: segment (0,0)→(10,0) and point (5,-5) give foot (5,0), vector (0,1), so
    /// true.
    /// </summary>
    private bool IsPointOnPositiveSide(Tekla.Structures.Geometry3d.LineSegment segment, Tekla.Structures.Geometry3d.Point point, bool alongY)
    {
        bool result = false;
        Tekla.Structures.Geometry3d.Vector direction = new Tekla.Structures.Geometry3d.Vector(segment.Point2 - segment.Point1);
        direction.Normalize();
        Tekla.Structures.Geometry3d.Vector modP = new Tekla.Structures.Geometry3d.Vector(point - segment.Point1);
        double distance = direction.Dot(modP);
        direction.Normalize();
        modP = new Tekla.Structures.Geometry3d.Vector(new Tekla.Structures.Geometry3d.Point(segment.Point1 + direction * distance) - point);
        modP.Normalize();
        if (!alongY && Compare.GT(modP.Y, 0))
            return true;
        else if (alongY)
        {
            if (Compare.GT(modP.X, 0))
                return true;
        }
        return result;
    }

    /// <summary>
    /// Tests against the shared Outline. An empty list gives true, and the first point outside
    /// returns false.
    /// </summary>
    private bool AllPointsInsideOutline(ArrayList points)
    {
        bool result = true;
        for (int i = 0 ; i < points.Count ; i++)
        {
            if (!Geo.IsPointInsidePolygon2D(Outline, points[i] as Tekla.Structures.Geometry3d.Point, true))
                return false;
        }
        return result;
    }

    /// <summary>
    /// Rounds the given points in place to build their outline. Each polygon that does not hold
    /// every point gets its index added and makes the result false. The first polygon holding all
    /// points ends the search: it returns true, unless one of that polygon's vertices lies inside
    /// the points' outline, in which case its index is added and false is returned. If no polygon
    /// holds all points the result is false; an empty list gives true.
    /// </summary>
    private bool FindPolygonsContainingPoints(ArrayList points, List<Tekla.Structures.Model.Polygon> boundingPolygons, out List<int> indices)
    {
        bool result = true;

        Tekla.Structures.Model.Polygon outline = CreateRoundedPolygon(points);

        indices = new List<int>();

        for (int index = 0; index < boundingPolygons.Count; index++)
        {
            bool flag = true;

            Tekla.Structures.Model.Polygon polygon = boundingPolygons[index];

            for (int j = 0; j < points.Count; j++)
            {
                if (!Geo.IsPointInsidePolygon2D(polygon, points[j] as Tekla.Structures.Geometry3d.Point, true))
                {
                    flag = false;
                    indices.Add(index);
                    break;
                }
            }

            if (!flag)
            {
                result = false;
                continue;
            }

            for (int d = 0; d < polygon.Points.Count; d++)
            {
                if (Geo.IsPointInsidePolygon2D(outline, polygon.Points[d] as Tekla.Structures.Geometry3d.Point))
                {
                    flag = false;
                    indices.Add(index);
                    break;
                }
            }

            return flag;
        }
        return result;
    }

    /// <summary>
    /// Returns true as soon as IsSameCyclicPolygon matches outerPolygon with any entry. An empty
    /// list gives false.
    /// </summary>
    private bool OverlapsAnyPolygon(List<Tekla.Structures.Model.Polygon> polygons, Tekla.Structures.Model.Polygon outerPolygon)
    {
        bool result = false;

        if (polygons.Count > 0)
        {
            int temp = 0;
            for (; (temp < polygons.Count); )
            {
                if (IsSameCyclicPolygon(polygons[temp], outerPolygon))
                {
                    return true;
                }
                temp++;
            }
        }

        return result;
    }

    /// <summary>
    /// Linear scan comparing X and Y only. Returns the first matching index, or false with index
    /// -1.
    /// </summary>
    private bool FindPointIndex(Tekla.Structures.Geometry3d.Point point, ArrayList outPolygon, out int index)
    {
        bool found = false;
        index = -1;

        for (int i = 0; i < outPolygon.Count; i++)
        {
            if (Geo.CompareTwoPoints2D(point, outPolygon[i] as Tekla.Structures.Geometry3d.Point))
            {
                found = true;
                index = i;
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// Rebuilds the vertex order so that index p comes first while keeping the cyclic order.
    /// Example: [A,B,C,D] with p=2 gives [C,D,A,B]. The ref receives a new Polygon holding the same
    /// point objects. p must lie within 0..Count.
    /// </summary>
    private void RotatePolygonStart(ref Tekla.Structures.Model.Polygon outPolygon, int p)
    {
        Tekla.Structures.Model.Polygon temp = new Tekla.Structures.Model.Polygon();

        for (int i = p; i < outPolygon.Points.Count; i++)
        {
            temp.Points.Add(outPolygon.Points[i]);
        }

        for (int z = 0; z < p; z++)
        {
            temp.Points.Add(outPolygon.Points[z]);
        }

        outPolygon = temp;
    }

    /// <summary>
    /// Writes Z into the existing point objects, so every list sharing those points sees the
    /// change.
    /// </summary>
    private void SetPolygonZ(ref Tekla.Structures.Model.Polygon polygon, double Z)
    {
        for (int i = 0; i < polygon.Points.Count; i++)
        {
            Tekla.Structures.Geometry3d.Point point = polygon.Points[i] as Tekla.Structures.Geometry3d.Point;
            point.Z = Z;
        }
    }

    /// <summary>
    /// Rounds X, Y and Z to 4 decimals using Math.Round's default round-half-to-even rule, e.g.
    /// 12.34567 becomes 12.3457. The caller's point objects are overwritten, and the returned new
    /// Polygon holds those same objects.
    /// </summary>
    private Tekla.Structures.Model.Polygon CreateRoundedPolygon(ArrayList points)
    {
        Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();

        for (int i = 0; i < points.Count; i++)
        {
            Tekla.Structures.Geometry3d.Point p = points[i] as Tekla.Structures.Geometry3d.Point;
            p.X = Math.Round(p.X, 4);
            p.Y = Math.Round(p.Y, 4);
            p.Z = Math.Round(p.Z, 4);
            polygon.Points.Add(p);
        }

        return polygon;
    }
 
     #region Functions for Offset
    /// <summary>
    /// Searches LinesAlongY, comparing midpoint X, or LinesAlongX, comparing midpoint Y, for the
    /// nearest line strictly on the requested side of outerLine's midpoint; positiveSide means the
    /// larger coordinate. If no line is on that side, the nearest line on the other side is used,
    /// but only when closestLine arrives as null. Example: alongY, positive side, outer X=100 and
    /// lines at 80, 120, 150 give the line at 120 and distance 20.
    /// </summary>
    private double FindClosestLineDistance(Tekla.Structures.Geometry3d.Line outerLine, bool alongY,bool positiveSide, ref Tekla.Structures.Geometry3d.Line closestLine)
    {
        double minimumDistance = int.MaxValue;
        double otherMinimum = int.MaxValue;
        double otherDistance = int.MaxValue;
        Tekla.Structures.Geometry3d.Line otherLine = null;
        Tekla.Structures.Geometry3d.Point outerLinePoint = GetLineMidpoint(outerLine);
        List<Tekla.Structures.Geometry3d.Line> targetLines;
        if (alongY)
            targetLines = LinesAlongY;
        else
            targetLines = LinesAlongX;

        for (int i = 0; i < targetLines.Count; i++)
        {
            Tekla.Structures.Geometry3d.Line iInnerLine = targetLines[i];

            double tempLinearDistance = int.MaxValue;

            Tekla.Structures.Geometry3d.Point iInnerPoint = GetLineMidpoint(iInnerLine);
            if (alongY)
            {
                // A line not strictly on the requested side feeds only the fallback distance.
                if ((positiveSide && Compare.LT(outerLinePoint.X, iInnerPoint.X)) || (!positiveSide && Compare.GT(outerLinePoint.X, iInnerPoint.X)))
                    tempLinearDistance = Math.Abs(outerLinePoint.X - iInnerPoint.X);
                else
                    otherDistance = Math.Abs(outerLinePoint.X - iInnerPoint.X);
            }
            else
            {
                if ((positiveSide && Compare.LT(outerLinePoint.Y, iInnerPoint.Y)) || (!positiveSide && Compare.GT(outerLinePoint.Y, iInnerPoint.Y)))
                    tempLinearDistance = Math.Abs(outerLinePoint.Y - iInnerPoint.Y);
                else
                    otherDistance = Math.Abs(outerLinePoint.Y - iInnerPoint.Y);
            }

            if (Compare.LT(tempLinearDistance, minimumDistance))
            {
                minimumDistance = tempLinearDistance;
                closestLine = iInnerLine;
            }
            if (Compare.LT(otherDistance, otherMinimum))
            {
                otherMinimum = otherDistance;
                otherLine = iInnerLine;
            }
        }
        if (closestLine == null)
        {
            closestLine = otherLine;
            minimumDistance = otherMinimum;
        }

        // With an empty list this stays int.MaxValue and closestLine is left as it was passed in.
        return minimumDistance;
    }

    /// <summary>
    /// The side rule depends on the index. The line at oppositeIndex qualifies only if its midpoint
    /// coordinate is greater than outerLine's; every other line qualifies only if its coordinate is
    /// smaller. Returns the nearest qualifying index, otherwise the nearest other index, or -1 for
    /// an empty list. Example: alongY, outer X=50, oppositeIndex 0 and midpoints X [70,40,60]:
    /// indices 0 (distance 20) and 1 (distance 10) qualify, so 1 is returned.
    /// </summary>
    private int FindClosestLineIndex(List<Tekla.Structures.Geometry3d.Line> innerLines, bool alongY, int oppositeIndex, Tekla.Structures.Geometry3d.Line outerLine)
    {
        double minimumDistance = int.MaxValue;
        double otherMinimum = int.MaxValue;
        double otherDistance = int.MaxValue;
        int index = -1;
        int otherIndex = -1;
        Tekla.Structures.Geometry3d.Point outerLinePoint = GetLineMidpoint(outerLine);
        for (int i = 0; i < innerLines.Count; i++)
        {
            Tekla.Structures.Geometry3d.Line ilineSegment = innerLines[i];

            double lineSegmentDistance = int.MaxValue;

            Tekla.Structures.Geometry3d.Point iPoints = GetLineMidpoint(ilineSegment);
            if (alongY)
            {
                if ((oppositeIndex == i && Compare.LT(outerLinePoint.X, iPoints.X))
                    || (oppositeIndex != i && Compare.GT(outerLinePoint.X, iPoints.X)))
                    lineSegmentDistance = Math.Abs(outerLinePoint.X - iPoints.X);
                else
                    otherDistance = Math.Abs(outerLinePoint.X - iPoints.X);
            }
            else
            {
                if ((oppositeIndex == i && Compare.LT(outerLinePoint.Y, iPoints.Y))
                    || (oppositeIndex != i && Compare.GT(outerLinePoint.Y, iPoints.Y)))
                    lineSegmentDistance = Math.Abs(outerLinePoint.Y - iPoints.Y);
                else
                    otherDistance = Math.Abs(outerLinePoint.Y - iPoints.Y);
            }

            if (Compare.LT(lineSegmentDistance, minimumDistance))
            {
                minimumDistance = lineSegmentDistance;
                index = i;
            }
            if (Compare.LT(otherDistance, otherMinimum))
            {
                otherMinimum = otherDistance;
                otherIndex = i;
            }
        }
        if (index == -1)
            index = otherIndex;
        return index;
    }

    /// <summary>
    /// Considers Outline edges running mostly along the requested axis; 45° edges count for both
    /// axes. Picks the edge whose midpoint is nearest the segment's midpoint across that axis and
    /// returns its unit direction, from the next vertex back to the current one, turned a quarter
    /// turn. Returns null when no edge qualifies.
    /// </summary>
    private Tekla.Structures.Geometry3d.Vector FindNearestEdgeDirection(Tekla.Structures.Geometry3d.LineSegment lineSegment, bool alongY)
    {
        double minDistance = int.MaxValue;
        Tekla.Structures.Geometry3d.Vector vector = null;
        Tekla.Structures.Geometry3d.Point s = GetLineMidpoint(new Tekla.Structures.Geometry3d.Line(lineSegment.Point1, lineSegment.Point2));
        for (int i = 0; i < Outline.Points.Count; i++)
        {
            Tekla.Structures.Geometry3d.Point sp;
            int next = 0;
            // The last vertex pairs with vertex 0 to close the outline.
            if (i == Outline.Points.Count - 1)
                next = 0;
            else
                next = i + 1;
            Tekla.Structures.Geometry3d.Point e = Outline.Points[next] as Tekla.Structures.Geometry3d.Point;
            sp = Outline.Points[i] as Tekla.Structures.Geometry3d.Point;
            Tekla.Structures.Geometry3d.Line sLine = new Tekla.Structures.Geometry3d.Line(e, sp);
            Tekla.Structures.Geometry3d.Point iPoints = GetLineMidpoint(sLine);
            bool isLine = false;
            if (Compare.EQ(Math.Abs(sLine.Direction.Y), Math.Abs(sLine.Direction.X)))
                isLine = true;
            else if (Compare.GT(Math.Abs(sLine.Direction.Y), Math.Abs(sLine.Direction.X)))
                isLine = alongY;
            else
                isLine = !alongY;

            if (isLine)
            {
                double temp;
                if (alongY)
                    temp = Math.Abs(s.X - iPoints.X);
                else
                    temp = Math.Abs(s.Y - iPoints.Y);

                if (Compare.LT(temp, minDistance))
                {
                    minDistance = temp;
                    vector = new Tekla.Structures.Geometry3d.Vector(sp - e);
                    vector.Normalize();
                }
            }

        }
        if (vector != null)
            vector = new Tekla.Structures.Geometry3d.Vector((-1 * vector.Y), vector.X, vector.Z);
        return vector;
    }

    #endregion
}

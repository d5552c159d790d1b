/*
 * Marks the edges of a beam outline that run more along X than along Y, and builds contour plates.
 * MarkEdgesAlongX clips each edge of the entry's polygon against this drawer's Outline and sorts
 * the X-dominant pieces into one reference edge and a list of cut segments. It then files the cut
 * segments into upper, lower and third lines, and picks a main line and a depth. It appends the
 * segments it derives from these to Markings. CreateContourPlate builds a three- or four-corner
 * plate from a start point, width and direction, copies part data from Info, inserts it and may
 * connect it to BasePart per Settings.JoinOption. Shared state read or written includes Outline,
 * LowerBound, MaxPoint, Markings, Info, Settings, PendingCount and SkipPrompt.
 */
using System;
using System.Collections.Generic;
using cs_net_lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

internal partial class BearingBlockDrawer
{
    /// <summary>
    /// Adds nothing to Markings and returns early when no X-dominant edge survives, when no bound
    /// line can be found, or when the base-to-third distance is zero.
    /// </summary>
    private void MarkEdgesAlongX(BeamEntry entry)
    {
        Polygon polygon = entry.Outline;
        List<CutSegment> cutSegments = new List<CutSegment>();
        LineSegment lineSegment = null;
        // lineSegment holds the clipped part of the chosen reference edge, and referenceSegment
        // holds the unclipped polygon edge it came from.
        LineSegment referenceSegment = null;
        // Set when some clipped edge is Y-dominant; together with an empty cutSegments it triggers
        // the fallback at the end of the loop.
        bool hasOtherEdge = false;
        // The last vertex wraps to vertex 0, so the closing edge is included; with four points the
        // pairs are (1,0), (2,1), (3,2) and (0,3).
        for (int i = 0; i < polygon.Points.Count; i++)
        {
            int next;
            if (i == polygon.Points.Count - 1)
            {
                next = 0;
            }
            else
            {
                next = i + 1;
            }
            Point point = polygon.Points[next] as Point;
            Point point2 = polygon.Points[i] as Point;
            // The segment runs from the next vertex back to the current one, against the polygon's
            // point order.
            LineSegment segment = new LineSegment(point, point2);
            List<LineSegment> cutParts = Geo.CutLineByPolygon2D(segment, this.Outline, true, false);
            Vector vector;
            // When clipping yields no parts, an X-dominant edge is replaced by the nearest edge
            // segment from GetEdgeSegments, so it is still processed and EdgeSegment refers to the
            // substitute.
            if (cutParts.Count == 0)
            {
                vector = new Vector(point - point2);
                vector.Normalize();
                // For a unit vector, |X| > |Y| means the edge is within 45° of the X axis. (3,1)
                // normalizes to about (0.949, 0.316) and qualifies; an exact 45° edge fails
                // because the test is strict.
                if (Compare.GT(Math.Abs(vector.X), Math.Abs(vector.Y)))
                {
                    List<LineSegment> edgeSegments = this.GetEdgeSegments(polygon, false);
                    LineSegment nearestSegment = null;
                    if (edgeSegments.Count > 1)
                    {
                        nearestSegment = this.FindNearestSegment(edgeSegments, segment, false);
                    }
                    else if (edgeSegments.Count > 0)
                    {
                        nearestSegment = edgeSegments[0];
                    }
                    if (nearestSegment != null)
                    {
                        cutParts.Add(nearestSegment);
                        segment = nearestSegment;
                    }
                }
            }
            if (cutParts.Count > 0)
            {
                point = cutParts[0].Point1;
                point2 = cutParts[0].Point2;
                // FindClosestPointPair may replace both end points through ref, using all clipped
                // parts rather than only the first.
                this.FindClosestPointPair(cutParts, ref point, ref point2);
                vector = new Vector(point - point2);
                vector.Normalize();
                if (Compare.GT(Math.Abs(vector.X), Math.Abs(vector.Y)))
                {
                    CutSegment item = default(CutSegment);
                    LineSegment matchedEdge;
                    // An edge with no matching polygon edge goes straight into cutSegments; a
                    // matched edge competes to become the reference.
                    if (!this.FindMatchingPolygonEdge(new LineSegment(point, point2), out matchedEdge))
                    {
                        item.Edge = new Line(point, point2);
                        item.EdgeSegment = segment;
                        cutSegments.Add(item);
                    }
                    else
                    {
                        bool nearerToEnd = false;
                        if (lineSegment != null)
                        {
                            // The previous reference and the new edge are each measured in Y to
                            // the nearer of LowerBound.Y and MaxPoint.Y. With bounds 0 and 100, a
                            // reference at Y=40 scores 40 and a new edge at Y=10 scores 10, so the
                            // new edge wins.
                            double mainToMin = Distance.PointToPoint(new Point(0.0, this.LowerBound.Y, 0.0), new Point(0.0, lineSegment.Point2.Y, 0.0));
                            double mainDistance = Distance.PointToPoint(new Point(0.0, this.MaxPoint.Y, 0.0), new Point(0.0, lineSegment.Point2.Y, 0.0));
                            double segmentToMin = Distance.PointToPoint(new Point(0.0, this.LowerBound.Y, 0.0), new Point(0.0, segment.Point2.Y, 0.0));
                            double segmentDistance = Distance.PointToPoint(new Point(0.0, this.MaxPoint.Y, 0.0), new Point(0.0, segment.Point2.Y, 0.0));
                            if (Compare.LT(mainToMin, mainDistance))
                            {
                                mainDistance = mainToMin;
                            }
                            if (Compare.LT(segmentToMin, segmentDistance))
                            {
                                segmentDistance = segmentToMin;
                            }
                            if (Compare.LT(segmentDistance, mainDistance))
                            {
                                nearerToEnd = true;
                            }
                        }
                        // The new edge becomes the reference, and the previous reference is pushed
                        // into cutSegments with its own original segment.
                        if (lineSegment != null && nearerToEnd)
                        {
                            item.Edge = new Line(lineSegment.Point1, lineSegment.Point2);
                            item.EdgeSegment = referenceSegment;
                            cutSegments.Add(item);
                            lineSegment = new LineSegment(point, point2);
                            referenceSegment = segment;
                        }
                        else
                        {
                            // A later matched edge that is not nearer is kept as a cut segment
                            // whose EdgeSegment is the clipped part itself.
                            if (lineSegment != null)
                            {
                                item.Edge = new Line(point, point2);
                                item.EdgeSegment = new LineSegment(point, point2);
                                cutSegments.Add(item);
                            }
                            else
                            {
                                lineSegment = new LineSegment(point, point2);
                                referenceSegment = segment;
                            }
                        }
                    }
                }
                else
                {
                    hasOtherEdge = true;
                }
            }
        }
        // Fallback when no X-dominant piece was kept: every edge segment is used, the first
        // becomes the reference if none exists, and the rest are added unless they equal the
        // reference in either direction.
        if (cutSegments.Count == 0 && hasOtherEdge)
        {
            List<LineSegment> edges = this.GetEdgeSegments(polygon, false);
            if (edges.Count > 0)
            {
                int start = 0;
                if (lineSegment == null)
                {
                    lineSegment = edges[0];
                    referenceSegment = lineSegment;
                    start++;
                }
                for (int k = start; k < edges.Count; k++)
                {
                    if (!Geo.CompareTwoLinesSegment2D(lineSegment, edges[k]) && !Geo.CompareTwoLinesSegment2D(new LineSegment(lineSegment.Point2, lineSegment.Point1), edges[k]))
                    {
                        CutSegment edgeItem = default(CutSegment);
                        edgeItem.Edge = new Line(edges[k].Point1, edges[k].Point2);
                        edgeItem.EdgeSegment = edges[k];
                        cutSegments.Add(edgeItem);
                    }
                }
            }
        }
        // OrientSegmentsUpward may rewrite the list, the reference part and the reference edge
        // through ref.
        this.OrientSegmentsUpward(ref cutSegments, ref lineSegment, ref referenceSegment);
        Line upperLine = null;
        Line lowerLine = null;
        Line thirdLine = null;
        LineSegment upperSegment = null;
        LineSegment lowerSegment = null;
        LineSegment thirdSegment = null;
        Vector normal = null;
        if (cutSegments.Count == 0)
        {
            return;
        }
        // The normal is the edge direction turned 90° counter-clockwise in XY, (x,y,z) to
        // (-y,x,z), so (1,0,0) gives (0,1,0). The reference edge takes precedence over the first
        // edge segment.
        if (lineSegment == null)
        {
            List<LineSegment> edges = this.GetEdgeSegments(polygon, false);
            if (edges.Count > 0)
            {
                normal = edges[0].GetDirectionVector();
                normal.Normalize();
                normal = new Vector(-1.0 * normal.Y, normal.X, normal.Z);
            }
        }
        if (lineSegment != null)
        {
            normal = lineSegment.GetDirectionVector();
            normal.Normalize();
            normal = new Vector(-1.0 * normal.Y, normal.X, normal.Z);
        }
        this.SelectBestEdgePair(ref cutSegments, ref lineSegment, ref referenceSegment, false);
        for (int i = 0; i < cutSegments.Count; i++)
        {
            Point origin = cutSegments[i].Edge.Origin;
            // The side test is inverted when more than one cut segment exists. Positive goes to
            // the upper slot, otherwise to the lower slot.
            bool positive = this.IsNearestPointOnPositiveSide(cutSegments[i].EdgeSegment, polygon.Points, false);
            if (cutSegments.Count > 1)
            {
                positive = !positive;
            }
            if (positive)
            {
                // When a slot is already filled, the line with the smaller origin X stays in the
                // slot and the other becomes thirdLine. For example, upper at X=50 and a new line
                // at X=20 swap, and 50 moves to third. A later displacement overwrites thirdLine.
                if (upperLine != null)
                {
                    if (Compare.LT(upperLine.Origin.X, origin.X))
                    {
                        thirdLine = cutSegments[i].Edge;
                        thirdSegment = cutSegments[i].EdgeSegment;
                    }
                    else
                    {
                        thirdLine = upperLine;
                        thirdSegment = upperSegment;
                        upperLine = cutSegments[i].Edge;
                        upperSegment = cutSegments[i].EdgeSegment;
                    }
                }
                else
                {
                    upperLine = cutSegments[i].Edge;
                    upperSegment = cutSegments[i].EdgeSegment;
                }
            }
            else if (lowerLine != null)
            {
                if (Compare.LT(lowerLine.Origin.X, origin.X))
                {
                    thirdLine = cutSegments[i].Edge;
                    thirdSegment = cutSegments[i].EdgeSegment;
                }
                else
                {
                    thirdLine = lowerLine;
                    thirdSegment = lowerSegment;
                    lowerLine = cutSegments[i].Edge;
                    lowerSegment = cutSegments[i].EdgeSegment;
                }
            }
            else
            {
                lowerLine = cutSegments[i].Edge;
                lowerSegment = cutSegments[i].EdgeSegment;
            }
        }
        // Without a reference but with two lines, the upper line (or else the lower) is the base
        // and the other is the third. The shift is half their distance, perpendicular to the third
        // line, so a distance of 200 gives a shift of length 100.
        if (lineSegment == null && (thirdLine != null || upperLine != null && lowerLine != null))
        {
            Line baseLine;
            LineSegment baseSegment;
            if (upperLine != null)
            {
                baseLine = upperLine;
                baseSegment = upperSegment;
                if (lowerLine != null)
                {
                    thirdLine = lowerLine;
                    thirdSegment = lowerSegment;
                }
            }
            else
            {
                baseLine = lowerLine;
                baseSegment = lowerSegment;
            }
            Vector thirdDirection = new Vector(thirdLine.Direction);
            thirdDirection.Normalize();
            double distance = Distance.PointToLine(this.GetLineMidpoint(thirdLine), baseLine);
            Vector shift = new Vector(-1.0 * thirdDirection.Y, thirdDirection.X, 0.0);
            shift *= distance / 2.0;
            if (!Compare.NZ(distance))
            {
                return;
            }
            // The second segment spans the third line from its origin to origin plus its direction
            // vector.
            this.Markings.AddRange(this.CollectSegments(baseSegment, new LineSegment(thirdLine.Origin, new Point(thirdLine.Origin + thirdLine.Direction)), shift, distance, false, entry, normal));
            return;
        }
        double sign = 1.0;
        Line mainLine;
        LineSegment mainSegment;
        List<Line> lines = new List<Line>();
        List<LineSegment> lineSegments = new List<LineSegment>();
        int lowerIndex = -1;
        int upperIndex = -1;
        // Lines are listed lower, upper, third, and their indices are recorded so the chosen index
        // shows whether the main line is the upper one.
        if (lowerLine != null)
        {
            lines.Add(lowerLine);
            lineSegments.Add(lowerSegment);
            lowerIndex = 0;
        }
        if (upperLine != null)
        {
            lines.Add(upperLine);
            lineSegments.Add(upperSegment);
            upperIndex = lines.Count - 1;
        }
        if (thirdLine != null)
        {
            lines.Add(thirdLine);
            lineSegments.Add(thirdSegment);
        }
        if (lines.Count > 1 && referenceSegment != null)
        {
            int index = this.FindExtremeLineIndex(lines, false, lowerIndex, new Line(referenceSegment.Point1, referenceSegment.Point2));
            mainLine = lines[index];
            mainSegment = lineSegments[index];
            if (upperIndex == index)
            {
                // An upper main line flips the offset sign.
                sign = -1.0;
            }
        }
        else if (upperLine != null)
        {
            mainLine = upperLine;
            mainSegment = upperSegment;
            sign = -1.0;
        }
        else
        {
            mainLine = lowerLine;
            mainSegment = lowerSegment;
        }
        Line boundLine = null;
        double depth;
        // Depth is the distance from the reference edge's midpoint to the main line; the bound
        // line is the polygon edge matched to the reference part.
        if (referenceSegment != null)
        {
            depth = Distance.PointToLine(this.GetLineMidpoint(new Line(referenceSegment.Point1, referenceSegment.Point2)), mainLine);
            LineSegment matched = null;
            if (this.FindMatchingPolygonEdge(lineSegment, out matched))
            {
                boundLine = new Line(matched.Point1, matched.Point2);
            }
        }
        else
        {
            // Without a reference, FindClosestLineDistance supplies the depth and sets boundLine
            // through ref.
            depth = this.FindClosestLineDistance(mainLine, false, lowerLine != null, ref boundLine);
        }
        if (boundLine == null)
        {
            return;
        }
        // A zero depth is measured the other way, from the main line's midpoint to the reference
        // edge.
        if (Compare.ZR(depth) && referenceSegment != null)
        {
            depth = Distance.PointToLine(this.GetLineMidpoint(mainLine), new Line(referenceSegment.Point1, referenceSegment.Point2));
        }
        Vector direction = new Vector(mainLine.Direction);
        direction.Normalize();
        // The offset is perpendicular to the main line, with length depth/2 and sign applied. With
        // direction (1,0,0), depth 60 and sign -1 it is (0,-30,0); X is not below zero, so it is
        // not negated. Only an offset with both X and Y negative is flipped.
        Vector offset = new Vector(-1.0 * direction.Y, direction.X, 0.0);
        offset *= depth / 2.0;
        offset *= sign;
        if (Compare.LT(offset.X, 0.0) && Compare.LT(offset.Y, 0.0))
        {
            offset *= -1.0;
        }
        // With no reference, one is built by extending the main segment along the offset's Y part
        // to the bound line. If that returns null, the segment from the bound line's origin to
        // origin plus direction is used instead.
        if (referenceSegment == null)
        {
            referenceSegment = this.ExtendToLine(mainSegment, new Vector(0.0, offset.Y, 0.0), boundLine);
            if (referenceSegment == null)
            {
                referenceSegment = new LineSegment(boundLine.Origin, boundLine.Origin + boundLine.Direction);
            }
        }
        // With a lower line present, the offset is negated and the cut flag passed as true.
        if (lowerLine != null)
        {
            this.Markings.AddRange(this.CollectSegmentsWithCut(referenceSegment, mainSegment, -1.0 * offset, depth, false, true, entry, normal));
            return;
        }
        this.Markings.AddRange(this.CollectSegmentsWithCut(referenceSegment, mainSegment, offset, depth, false, false, entry, normal));
    }

    /// <summary>
    /// Returns null when the intersections fail, when the two start corners coincide, or when
    /// insertion fails. Otherwise it returns the inserted plate.
    /// </summary>
    private ContourPlate CreateContourPlate(Point point, Vector vector, LineSegment segment, LineSegment edge, Vector direction, double width, double height, int zSign, double depth)
    {
        ContourPlate contourPlate = null;
        Point other = new Point(point + vector * width);
        // Probe segments of fixed length 100 run backwards along direction from both start
        // corners; TryFindIntersections turns them into the far corners and may move other.
        LineSegment lineSegment = new LineSegment(point, new Point(point - direction * 100.0));
        LineSegment lineSegment2 = new LineSegment(other, new Point(other - direction * 100.0));
        Point startPoint = null;
        Point endPoint = null;
        if (!this.TryFindIntersections(lineSegment, lineSegment2, edge, segment, ref startPoint, ref endPoint, ref other))
        {
            return contourPlate;
        }
        if (Point.AreEqual(point, other))
        {
            return contourPlate;
        }
        // Corners are rounded before they become contour points.
        point = this.RoundPoint(point);
        other = this.RoundPoint(other);
        endPoint = this.RoundPoint(endPoint);
        startPoint = this.RoundPoint(startPoint);
        ContourPoint item = new ContourPoint(point, null);
        ContourPoint item2 = new ContourPoint(other, null);
        ContourPoint item3 = new ContourPoint(endPoint, null);
        ContourPoint item4 = new ContourPoint(startPoint, null);
        contourPlate = new ContourPlate();
        contourPlate.AddContourPoint(item);
        contourPlate.AddContourPoint(item2);
        contourPlate.AddContourPoint(item3);
        // The fourth corner is skipped when it coincides in 2D with the third, which gives a
        // triangular plate.
        if (!Geo.CompareTwoPoints2D(item3, item4))
        {
            contourPlate.AddContourPoint(item4);
        }
        contourPlate.PartNumber.Prefix = this.Info.PartPrefix;
        contourPlate.PartNumber.StartNumber = this.Info.PartStartNumber;
        contourPlate.AssemblyNumber.Prefix = this.Info.AssemblyPrefix;
        contourPlate.AssemblyNumber.StartNumber = this.Info.AssemblyStartNumber;
        contourPlate.Material.MaterialString = this.Info.Material;
        contourPlate.Name = this.Info.Name;
        contourPlate.Class = this.Info.Class;
        contourPlate.Finish = this.Info.Finish;
        contourPlate.CastUnitType = this.Info.CastUnitType;
        // Only zSign 1 gives FRONT depth; any other value gives BEHIND.
        if (zSign == 1)
        {
            contourPlate.Position.Depth = Position.DepthEnum.FRONT;
        }
        else
        {
            contourPlate.Position.Depth = Position.DepthEnum.BEHIND;
        }
        // height.ToString uses the current culture, so a comma decimal separator is turned into a
        // dot; 12,5 becomes 12.5.
        contourPlate.Profile.ProfileString = PlateCode + height.ToString().Replace(',', '.');
        // A failed insert counts toward PendingCount, and the plate gets neither the user property
        // nor a connection.
        if (!contourPlate.Insert())
        {
            this.PendingCount++;
            contourPlate = null;
            return contourPlate;
        }
        contourPlate.SetUserProperty("KB_zapoln", this.Info.Comment);
        // JoinOption 0 joins as cast unit, 1 as subassembly, and other values make no connection.
        // A failed join clears SkipPrompt.
        if (this.Settings.JoinOption == 0)
        {
            if (!cs_net_lib.Connection.ConnectPartToPart(this.BasePart, contourPlate, cs_net_lib.Constants.ConnectionType.CAST_UNIT, null))
            {
                this.SkipPrompt = false;
            }
        }
        else if (this.Settings.JoinOption == 1)
        {
            if (!cs_net_lib.Connection.ConnectPartToPart(this.BasePart, contourPlate, cs_net_lib.Constants.ConnectionType.SUBASSEMBLY, null))
            {
                this.SkipPrompt = false;
            }
        }
        return contourPlate;
    }
}

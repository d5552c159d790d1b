using System;
using System.Collections.Generic;
using cs_net_lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

internal partial class BearingBlockDrawer
{
    private void MarkEdgesAlongX(BeamEntry Data)
    {
        Polygon polygon = Data.Outline;
        List<CutSegment> @in = new List<CutSegment>();
        LineSegment lineSegment = null;
        LineSegment lineSegment2 = null;
        bool flag2 = false;
        for (int num2 = 0; num2 < polygon.Points.Count; num2++)
        {
            int num;
            if (num2 == polygon.Points.Count - 1)
            {
                num = 0;
            }
            else
            {
                num = num2 + 1;
            }
            Point point = polygon.Points[num] as Point;
            Point point2 = polygon.Points[num2] as Point;
            LineSegment lineSegment3 = new LineSegment(point, point2);
            List<LineSegment> list = Geo.CutLineByPolygon2D(lineSegment3, this.Outline, true, false);
            Vector vector;
            if (list.Count == 0)
            {
                vector = new Vector(point - point2);
                vector.Normalize();
                if (Compare.GT(Math.Abs(vector.X), Math.Abs(vector.Y)))
                {
                    List<LineSegment> list3 = this.GetEdgeSegments(polygon, false);
                    LineSegment lineSegment4 = null;
                    if (list3.Count > 1)
                    {
                        lineSegment4 = this.FindNearestSegment(list3, lineSegment3, false);
                    }
                    else if (list3.Count > 0)
                    {
                        lineSegment4 = list3[0];
                    }
                    if (lineSegment4 != null)
                    {
                        list.Add(lineSegment4);
                        lineSegment3 = lineSegment4;
                    }
                }
            }
            if (list.Count > 0)
            {
                int num3 = 0;
                point = list[num3].Point1;
                point2 = list[num3].Point2;
                this.FindClosestPointPair(list, ref point, ref point2);
                vector = new Vector(point - point2);
                vector.Normalize();
                if (Compare.GT(Math.Abs(vector.X), Math.Abs(vector.Y)))
                {
                    CutSegment item = default(CutSegment);
                    LineSegment matchedEdge;
                    if (!this.FindMatchingPolygonEdge(new LineSegment(point, point2), out matchedEdge))
                    {
                        item.Edge = new Line(point, point2);
                        item.EdgeSegment = lineSegment3;
                        @in.Add(item);
                    }
                    else
                    {
                        bool flag = false;
                        if (lineSegment != null)
                        {
                            double num4 = Distance.PointToPoint(new Point(0.0, this.LowerBound.Y, 0.0), new Point(0.0, lineSegment.Point2.Y, 0.0));
                            double num5 = Distance.PointToPoint(new Point(0.0, this.MaxPoint.Y, 0.0), new Point(0.0, lineSegment.Point2.Y, 0.0));
                            double num6 = Distance.PointToPoint(new Point(0.0, this.LowerBound.Y, 0.0), new Point(0.0, lineSegment3.Point2.Y, 0.0));
                            double num7 = Distance.PointToPoint(new Point(0.0, this.MaxPoint.Y, 0.0), new Point(0.0, lineSegment3.Point2.Y, 0.0));
                            if (Compare.LT(num4, num5))
                            {
                                num5 = num4;
                            }
                            if (Compare.LT(num6, num7))
                            {
                                num7 = num6;
                            }
                            if (Compare.LT(num7, num5))
                            {
                                flag = true;
                            }
                        }
                        if (lineSegment != null && flag)
                        {
                            item.Edge = new Line(lineSegment.Point1, lineSegment.Point2);
                            item.EdgeSegment = lineSegment2;
                            @in.Add(item);
                            lineSegment = new LineSegment(point, point2);
                            lineSegment2 = lineSegment3;
                        }
                        else
                        {
                            if (lineSegment != null)
                            {
                                item.Edge = new Line(point, point2);
                                item.EdgeSegment = new LineSegment(point, point2);
                                @in.Add(item);
                            }
                            else
                            {
                                lineSegment = new LineSegment(point, point2);
                                lineSegment2 = lineSegment3;
                            }
                        }
                    }
                }
                else
                {
                    flag2 = true;
                }
            }
        }
        if (@in.Count == 0 && flag2)
        {
            List<LineSegment> edges = this.GetEdgeSegments(polygon, false);
            if (edges.Count > 0)
            {
                int start = 0;
                if (lineSegment == null)
                {
                    lineSegment = edges[0];
                    lineSegment2 = lineSegment;
                    start++;
                }
                for (int k = start; k < edges.Count; k++)
                {
                    if (!Geo.CompareTwoLinesSegment2D(lineSegment, edges[k]) && !Geo.CompareTwoLinesSegment2D(new LineSegment(lineSegment.Point2, lineSegment.Point1), edges[k]))
                    {
                        CutSegment edgeItem = default(CutSegment);
                        edgeItem.Edge = new Line(edges[k].Point1, edges[k].Point2);
                        edgeItem.EdgeSegment = edges[k];
                        @in.Add(edgeItem);
                    }
                }
            }
        }
        this.OrientSegmentsUpward(ref @in, ref lineSegment, ref lineSegment2);
        Line upperLine = null;
        Line lowerLine = null;
        Line thirdLine = null;
        LineSegment upperSegment = null;
        LineSegment lowerSegment = null;
        LineSegment thirdSegment = null;
        Vector normal = null;
        if (@in.Count == 0)
        {
            return;
        }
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
        this.SelectBestEdgePair(ref @in, ref lineSegment, ref lineSegment2, false);
        for (int i = 0; i < @in.Count; i++)
        {
            Point origin = @in[i].Edge.Origin;
            bool positive = this.IsNearestPointOnPositiveSide(@in[i].EdgeSegment, polygon.Points, false);
            if (@in.Count > 1)
            {
                positive = !positive;
            }
            if (positive)
            {
                if (upperLine != null)
                {
                    if (Compare.LT(upperLine.Origin.X, origin.X))
                    {
                        thirdLine = @in[i].Edge;
                        thirdSegment = @in[i].EdgeSegment;
                    }
                    else
                    {
                        thirdLine = upperLine;
                        thirdSegment = upperSegment;
                        upperLine = @in[i].Edge;
                        upperSegment = @in[i].EdgeSegment;
                    }
                }
                else
                {
                    upperLine = @in[i].Edge;
                    upperSegment = @in[i].EdgeSegment;
                }
            }
            else if (lowerLine != null)
            {
                if (Compare.LT(lowerLine.Origin.X, origin.X))
                {
                    thirdLine = @in[i].Edge;
                    thirdSegment = @in[i].EdgeSegment;
                }
                else
                {
                    thirdLine = lowerLine;
                    thirdSegment = lowerSegment;
                    lowerLine = @in[i].Edge;
                    lowerSegment = @in[i].EdgeSegment;
                }
            }
            else
            {
                lowerLine = @in[i].Edge;
                lowerSegment = @in[i].EdgeSegment;
            }
        }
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
            this.Markings.AddRange(this.CollectSegments(baseSegment, new LineSegment(thirdLine.Origin, new Point(thirdLine.Origin + thirdLine.Direction)), shift, distance, false, Data, normal));
            return;
        }
        double sign = 1.0;
        Line mainLine;
        LineSegment mainSegment;
        List<Line> lines = new List<Line>();
        List<LineSegment> lineSegments = new List<LineSegment>();
        int lowerIndex = -1;
        int upperIndex = -1;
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
        if (lines.Count > 1 && lineSegment2 != null)
        {
            int index = this.FindExtremeLineIndex(lines, false, lowerIndex, new Line(lineSegment2.Point1, lineSegment2.Point2));
            mainLine = lines[index];
            mainSegment = lineSegments[index];
            if (upperIndex == index)
            {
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
        if (lineSegment2 != null)
        {
            depth = Distance.PointToLine(this.GetLineMidpoint(new Line(lineSegment2.Point1, lineSegment2.Point2)), mainLine);
            LineSegment matched = null;
            if (this.FindMatchingPolygonEdge(lineSegment, out matched))
            {
                boundLine = new Line(matched.Point1, matched.Point2);
            }
        }
        else
        {
            depth = this.FindClosestLineDistance(mainLine, false, lowerLine != null, ref boundLine);
        }
        if (boundLine == null)
        {
            return;
        }
        if (Compare.ZR(depth) && lineSegment2 != null)
        {
            depth = Distance.PointToLine(this.GetLineMidpoint(mainLine), new Line(lineSegment2.Point1, lineSegment2.Point2));
        }
        Vector direction = new Vector(mainLine.Direction);
        direction.Normalize();
        Vector offset = new Vector(-1.0 * direction.Y, direction.X, 0.0);
        offset *= depth / 2.0;
        offset *= sign;
        if (Compare.LT(offset.X, 0.0) && Compare.LT(offset.Y, 0.0))
        {
            offset *= -1.0;
        }
        if (lineSegment2 == null)
        {
            lineSegment2 = this.ExtendToLine(mainSegment, new Vector(0.0, offset.Y, 0.0), boundLine);
            if (lineSegment2 == null)
            {
                lineSegment2 = new LineSegment(boundLine.Origin, boundLine.Origin + boundLine.Direction);
            }
        }
        if (lowerLine != null)
        {
            this.Markings.AddRange(this.CollectSegmentsWithCut(lineSegment2, mainSegment, -1.0 * offset, depth, false, true, Data, normal));
            return;
        }
        this.Markings.AddRange(this.CollectSegmentsWithCut(lineSegment2, mainSegment, offset, depth, false, false, Data, normal));
    }

    private ContourPlate CreateContourPlate(Point point, Vector vector, LineSegment intresect_line, LineSegment intresect_line2, Vector vector_sd, double dis, double width, int door_back, double depth)
    {
        ContourPlate contourPlate = null;
        Point other = new Point(point + vector * dis);
        LineSegment lineSegment = new LineSegment(point, new Point(point - vector_sd * 100.0));
        LineSegment lineSegment2 = new LineSegment(other, new Point(other - vector_sd * 100.0));
        Point startPoint = null;
        Point value2 = null;
        if (!this.TryFindIntersections(lineSegment, lineSegment2, intresect_line2, intresect_line, ref startPoint, ref value2, ref other))
        {
            return contourPlate;
        }
        if (Point.AreEqual(point, other))
        {
            return contourPlate;
        }
        point = this.RoundPoint(point);
        other = this.RoundPoint(other);
        value2 = this.RoundPoint(value2);
        startPoint = this.RoundPoint(startPoint);
        ContourPoint item = new ContourPoint(point, null);
        ContourPoint item2 = new ContourPoint(other, null);
        ContourPoint item3 = new ContourPoint(value2, null);
        ContourPoint item4 = new ContourPoint(startPoint, null);
        contourPlate = new ContourPlate();
        contourPlate.AddContourPoint(item);
        contourPlate.AddContourPoint(item2);
        contourPlate.AddContourPoint(item3);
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
        double thickness = width;
        if (door_back == 1)
        {
            contourPlate.Position.Depth = Position.DepthEnum.FRONT;
        }
        else
        {
            contourPlate.Position.Depth = Position.DepthEnum.BEHIND;
        }
        contourPlate.Profile.ProfileString = "PL" + thickness.ToString().Replace(',', '.');
        if (!contourPlate.Insert())
        {
            this.PendingCount++;
            contourPlate = null;
            return contourPlate;
        }
        contourPlate.SetUserProperty("KB_zapoln", this.Info.Comment);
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

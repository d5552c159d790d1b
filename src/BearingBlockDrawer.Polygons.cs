using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cs_net_lib;

internal partial class BearingBlockDrawer
{
    private void ApplyCutOffset(ref Tekla.Structures.Geometry3d.LineSegment originalLineSegment, ref Tekla.Structures.Geometry3d.LineSegment offSetLineSegment, ref List<Tekla.Structures.Model.Polygon> polygons, Tekla.Structures.Geometry3d.Vector modNormal, double inititalOffsetValue, double offSetModValue, Tekla.Structures.Model.Polygon boundingBox, bool considerBoundingBox)
    {
        Tekla.Structures.Geometry3d.Line OpeningCalculationLine = new Tekla.Structures.Geometry3d.Line(originalLineSegment.Point1, new Tekla.Structures.Geometry3d.Point(originalLineSegment.Point1 - modNormal * 100));
        Tekla.Structures.Geometry3d.Point originalLinePoint = null;
        Tekla.Structures.Geometry3d.LineSegment OpeningLineSegment = Tekla.Structures.Geometry3d.Intersection.LineToLine(OpeningCalculationLine, new Tekla.Structures.Geometry3d.Line(offSetLineSegment.Point1, offSetLineSegment.Point2));
        if (OpeningLineSegment != null)
        {
            originalLinePoint = OpeningLineSegment.Point1;
            double OpeningLineDistance = Math.Round(Tekla.Structures.Geometry3d.Distance.PointToPoint(originalLineSegment.Point1, originalLinePoint), 4);
            if (Compare.LT(OpeningLineDistance - inititalOffsetValue, Settings.MinNotchWidth) && Compare.LT(offSetModValue , (Settings.MinNotchWidth - (OpeningLineDistance - inititalOffsetValue))))
                offSetModValue = Settings.MinNotchWidth - (OpeningLineDistance - inititalOffsetValue);
        }

        if (Compare.NZ(inititalOffsetValue) || Compare.NZ(offSetModValue))
        {
            bool originalIsZero = false;
            bool nextIsZero = false;
            if (Compare.ZR(inititalOffsetValue))
                originalIsZero = true;
            if (Compare.ZR(offSetModValue))
                nextIsZero = true;

            for (int i = 0; i < polygons.Count; i++)
            {
                Tekla.Structures.Model.Polygon polygonPoints = polygons[i];
                int second;
                for (int p = 0; p < polygonPoints.Points.Count; p++)
                {
                    if (p == polygonPoints.Points.Count - 1)
                        second = 0;
                    else
                        second = p + 1;
                    Tekla.Structures.Geometry3d.Point first = polygonPoints.Points[second] as Tekla.Structures.Geometry3d.Point;
                    Tekla.Structures.Geometry3d.Point secondPoint = polygonPoints.Points[p] as Tekla.Structures.Geometry3d.Point;
                    bool executed = false;
                    bool isFirstChanged = false;
                    bool isSecondChanged = false;
                    Tekla.Structures.Geometry3d.Vector Norm = new Tekla.Structures.Geometry3d.Vector(secondPoint - first);
                    Norm.Normalize();

                    if (!originalIsZero)
                    {
                        if (Geo.CompareTwoPoints2D(Norm, originalLineSegment.GetDirectionVector()) || Geo.CompareTwoPoints2D(Norm * -1, originalLineSegment.GetDirectionVector()))
                        {
                            Tekla.Structures.Geometry3d.Point intersection = GetLineMidpoint(new Tekla.Structures.Geometry3d.Line(first, secondPoint));
                            if (Geo.IsPointInLineSegment2D(originalLineSegment.Point1, originalLineSegment.Point2, intersection))
                            {
                                first = first + (Tekla.Structures.Geometry3d.Point)(modNormal * inititalOffsetValue);
                                secondPoint = secondPoint + (Tekla.Structures.Geometry3d.Point)(modNormal * inititalOffsetValue);

                                if (Compare.LT(inititalOffsetValue, 0))
                                    isFirstChanged = true;
                                else
                                    isSecondChanged = true;

                                executed = true;
                            }
                        }
                    }

                    if (!executed && !nextIsZero)
                    {
                        if (Geo.CompareTwoPoints2D(Norm, offSetLineSegment.GetDirectionVector()) || Geo.CompareTwoPoints2D(Norm * -1, offSetLineSegment.GetDirectionVector()))
                        {
                            Tekla.Structures.Geometry3d.Point intersection = GetLineMidpoint(new Tekla.Structures.Geometry3d.Line(first, secondPoint));
                            if (Geo.IsPointInLineSegment2D(offSetLineSegment.Point1, offSetLineSegment.Point2, intersection))
                            {
                                first = first + (Tekla.Structures.Geometry3d.Point)(modNormal * offSetModValue);
                                secondPoint = secondPoint + (Tekla.Structures.Geometry3d.Point)(modNormal * offSetModValue);

                                if (Compare.GT(offSetModValue, 0))
                                    isFirstChanged = true;
                                else
                                    isSecondChanged = true;
                            }
                        }
                    }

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

                        polygonPoints = newPolygonPoints;
                        p += 2;
                    }
                    else if (isSecondChanged)
                    {
                        int pre = p - 1;
                        if (Compare.ZR(p))
                            pre = polygonPoints.Points.Count - 1;
                        Tekla.Structures.Geometry3d.LineSegment intersection = Tekla.Structures.Geometry3d.Intersection.LineToLine(new Tekla.Structures.Geometry3d.Line(polygonPoints.Points[p] as Tekla.Structures.Geometry3d.Point, polygonPoints.Points[pre] as Tekla.Structures.Geometry3d.Point), new Tekla.Structures.Geometry3d.Line(first, secondPoint));

                        if (intersection != null)
                            polygonPoints.Points[p] = intersection.Point1;

                        pre = second + 1;
                        if (Compare.GT(pre, polygonPoints.Points.Count - 1))
                            pre = 0;
                        intersection = Tekla.Structures.Geometry3d.Intersection.LineToLine(new Tekla.Structures.Geometry3d.Line(polygonPoints.Points[second] as Tekla.Structures.Geometry3d.Point, polygonPoints.Points[pre] as Tekla.Structures.Geometry3d.Point), new Tekla.Structures.Geometry3d.Line(first, secondPoint));
                        if (intersection != null)
                            polygonPoints.Points[second] = intersection.Point1;
                    }
                }

                List<Tekla.Structures.Model.Polygon> newPolygons = new List<Tekla.Structures.Model.Polygon>();
                if (ClipToBoundary(ref polygonPoints, ref newPolygons) && newPolygons.Count > 0)
                {
                    polygons[i] = newPolygons[0];
                    second = 1;
                    for (; second < newPolygons.Count; second++)
                        polygons.Add(newPolygons[second]);
                }

            }

            if (!originalIsZero)
            {
                originalLineSegment.Point1 = originalLineSegment.Point1 + (Tekla.Structures.Geometry3d.Point)(modNormal * inititalOffsetValue);
                originalLineSegment.Point2 = originalLineSegment.Point2 + (Tekla.Structures.Geometry3d.Point)(modNormal * inititalOffsetValue);
            }
            if (!nextIsZero)
            {
                offSetLineSegment.Point1 = offSetLineSegment.Point1 + (Tekla.Structures.Geometry3d.Point)(modNormal * offSetModValue);
                offSetLineSegment.Point2 = offSetLineSegment.Point2 + (Tekla.Structures.Geometry3d.Point)(modNormal * offSetModValue);
            }
        }

        if (considerBoundingBox)
        {
            Tekla.Structures.Geometry3d.LineSegment temp = ClipLineToPolygon(new Tekla.Structures.Geometry3d.Line(originalLineSegment.Point1, originalLineSegment.Point2), boundingBox.Points);
            if (temp != null)
            {
                Tekla.Structures.Geometry3d.Point p1 = temp.Point1;
                Tekla.Structures.Geometry3d.Point p2 = temp.Point2;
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

    private bool CutPolygonsFromPlate(List<Tekla.Structures.Model.Polygon> boundingBoxes, ref Tekla.Structures.Model.ContourPlate slabWithHallowCore, double slabThickness, int topOrBottom, List<int> notAllowedBBXes)
    {
        List<Tekla.Structures.Model.Polygon> validatedBoundBoxes = new List<Tekla.Structures.Model.Polygon>();
        bool returnedLogical = false;
        bool returned = false;

        for (int i = 0; i < boundingBoxes.Count; i++)
        {
            if (!notAllowedBBXes.Contains(i))
                continue;

            Tekla.Structures.Model.Polygon boundingBoxPoints = boundingBoxes[i];

            cs_net_lib.PolygonOperation poly = new cs_net_lib.PolygonOperation();
            Tekla.Structures.Model.Polygon slabPoints = CreateRoundedPolygon(slabWithHallowCore.Contour.ContourPoints);
            List<cs_net_lib.PolygonOperation.PolygonWithHoles> outP = poly.PolygonOperations(slabPoints, boundingBoxPoints, cs_net_lib.PolygonOperation.PolygonOperationsEnum.DIFFERENCE);

            if (outP.Count > 0)
            {
                for (int k = 0; k < outP.Count; k++)
                {
                    Tekla.Structures.Model.Polygon outPolygonOnly = new Tekla.Structures.Model.Polygon();
                    outPolygonOnly = outP[k].contourPolygon;
                    RemoveCollinearPoints(ref outPolygonOnly);
                    if (outPolygonOnly.Points.Count > 2 && !IsSameCyclicPolygon(outPolygonOnly, slabPoints))
                        validatedBoundBoxes.Add(outPolygonOnly);
                }
            }
            else
            {
                returned = true;
                break;
            }
        }

        if (validatedBoundBoxes.Count > 0)
        {
            returnedLogical = false;
            for (int i = 0; i < validatedBoundBoxes.Count; i++)
            {
                Tekla.Structures.Model.BooleanPart booleanPart = new Tekla.Structures.Model.BooleanPart();
                booleanPart.Father = slabWithHallowCore;

                Tekla.Structures.Model.ContourPlate newSlab = new Tekla.Structures.Model.ContourPlate();
                Tekla.Structures.Model.Polygon temp = validatedBoundBoxes[i];
                for (int k = 0; k < temp.Points.Count; k++)
                {
                    Tekla.Structures.Model.ContourPoint contourPolygon = new Tekla.Structures.Model.ContourPoint(temp.Points[k] as Tekla.Structures.Geometry3d.Point, null);
                    newSlab.AddContourPoint(contourPolygon);
                }

                newSlab.Material.MaterialString = Info.Material;
                newSlab.Class = ResourceStringTable.LookupString(26787);

                if (topOrBottom == 1)
                    newSlab.Position.Depth = Tekla.Structures.Model.Position.DepthEnum.FRONT;
                else
                    newSlab.Position.Depth = Tekla.Structures.Model.Position.DepthEnum.BEHIND;

                newSlab.Profile.ProfileString = ResourceStringTable.LookupString(26796) + slabThickness.ToString().Replace(',', '.');

                if (newSlab.Insert())
                {
                    booleanPart.SetOperativePart(newSlab);
                    if (!booleanPart.Insert() || slabWithHallowCore.GetSolid() == null)
                        booleanPart.Delete();
                    newSlab.Delete();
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

    private int GetDirectionSign(Tekla.Structures.Geometry3d.LineSegment fline , Tekla.Structures.Geometry3d.Point Line, bool xMax)
    {
        int result = 1;
        Tekla.Structures.Geometry3d.Vector fLine = new Tekla.Structures.Geometry3d.Vector(fline.Point2 - fline.Point1);
        double fLineLength = fLine.Normalize();
        bool isXmax = Compare.GE(Math.Abs(fLine.Y), Math.Abs(fLine.X));
        bool isXValueNegative = IsPointOnPositiveSide(fline, Line, isXmax);
        
        xMax = isXmax;
        if (!xMax && ((Compare.LT(fLine.X, 0) && !isXValueNegative) || (Compare.GT(fLine.X, 0) & isXValueNegative)))
            return -1;
        else if (xMax)
        {
            if ((Compare.LT(fLine.Y, 0) & isXValueNegative))
                return -1;
            else if (Compare.GT(fLine.Y, 0) && !isXValueNegative)
                return -1;
        }
        return result;
    }
 
    private bool IsNearestPointOnPositiveSide(Tekla.Structures.Geometry3d.LineSegment fline, ArrayList SLine,  bool xMax)
    {
        Tekla.Structures.Geometry3d.Vector fLine = new Tekla.Structures.Geometry3d.Vector(fline.Point2 - fline.Point1);
        double max = 2147483647;
        Tekla.Structures.Geometry3d.Point referenceIntersection = SLine[0] as Tekla.Structures.Geometry3d.Point;
        for (int i = 0; i < SLine.Count; i++)
        {
            if (Geo.IsPointInLineSegment2D(fline.Point1, fline.Point2, SLine[i] as Tekla.Structures.Geometry3d.Point))
                continue;

            Tekla.Structures.Geometry3d.Vector modP = new Tekla.Structures.Geometry3d.Vector((SLine[i] as Tekla.Structures.Geometry3d.Point) - fline.Point1);
            double distance = fLine.Dot(modP);
            if (Compare.LT(Math.Abs(distance), max))
            {
                referenceIntersection = SLine[i] as Tekla.Structures.Geometry3d.Point;
                max = Math.Abs(distance);
            }
        }
        return IsPointOnPositiveSide(fline, referenceIntersection, xMax);
    }

    private bool IsPointOnPositiveSide(Tekla.Structures.Geometry3d.LineSegment fline, Tekla.Structures.Geometry3d.Point Line, bool xMax)
    {
        bool result = false;
        Tekla.Structures.Geometry3d.Vector fLine = new Tekla.Structures.Geometry3d.Vector(fline.Point2 - fline.Point1);
        double fLineLength = fLine.Normalize();
        Tekla.Structures.Geometry3d.Vector modP = new Tekla.Structures.Geometry3d.Vector(Line - fline.Point1);
        double distance = fLine.Dot(modP);
        fLine.Normalize();
        modP = new Tekla.Structures.Geometry3d.Vector(new Tekla.Structures.Geometry3d.Point(fline.Point1 + (Tekla.Structures.Geometry3d.Point)(fLine * distance)) - Line);
        modP.Normalize();
        if (!xMax && Compare.GT(modP.Y, 0))
            return true;
        else if (xMax)
        {
            if (Compare.GT(modP.X, 0))
                return true;
        }
        return result;
    }

    private bool AllPointsInsideOutline(ArrayList fline)
    {
        bool result = true;
        for (int i = 0 ; i < fline.Count ; i++)
        {
            if (!Geo.IsPointInsidePolygon2D(Outline, fline[i] as Tekla.Structures.Geometry3d.Point, true))
                return false;
        }
        return result;
    }

    private bool FindPolygonsContainingPoints(ArrayList fline, List<Tekla.Structures.Model.Polygon> boundingPolygons, out List<int> bbIndexes)
    {
        bool result = true;

        Tekla.Structures.Model.Polygon fline1 = CreateRoundedPolygon(fline);

        bbIndexes = new List<int>();

        for (int fline2 = 0; fline2 < boundingPolygons.Count; fline2++)
        {
            bool flag = true;

            Tekla.Structures.Model.Polygon slab = boundingPolygons[fline2];

            for (int fline3 = 0; fline3 < fline.Count; fline3++)
            {
                if (!Geo.IsPointInsidePolygon2D(slab, fline[fline3] as Tekla.Structures.Geometry3d.Point, true))
                {
                    flag = false;
                    bbIndexes.Add(fline2);
                    break;
                }
            }

            if (!flag)
            {
                result = false;
                continue;
            }

            for (int d = 0; d < slab.Points.Count; d++)
            {
                if (Geo.IsPointInsidePolygon2D(fline1, slab.Points[d] as Tekla.Structures.Geometry3d.Point))
                {
                    flag = false;
                    bbIndexes.Add(fline2);
                    break;
                }
            }

            return flag;
        }
        return result;
    }

    private bool OverlapsAnyPolygon(List<Tekla.Structures.Model.Polygon> polygons, Tekla.Structures.Model.Polygon outerPolygon)
    {
        bool result = false;

        int i = polygons.Count;
        int z = 0;

        if (i > z)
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

    private bool FindPointIndex(Tekla.Structures.Geometry3d.Point line, ArrayList outPolygon, out int index)
    {
        bool linear = false;
        index = -1;

        for (int i = 0; i < outPolygon.Count; i++)
        {
            bool LineChange = Geo.CompareTwoPoints2D(line, outPolygon[i] as Tekla.Structures.Geometry3d.Point);

            if (LineChange)
            {
                linear = true;
                index = i;
                break;
            }
        }
        return linear;
    }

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

    private void SetPolygonZ(ref Tekla.Structures.Model.Polygon thickness, double Z)
    {
        for (int i = 0; i < thickness.Points.Count; i++)
        {
            Tekla.Structures.Geometry3d.Point Z2 = thickness.Points[i] as Tekla.Structures.Geometry3d.Point;
            Z2.Z = Z;
        }
    }

    private Tekla.Structures.Model.Polygon CreateRoundedPolygon(ArrayList ArrayPoints)
    {
        Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();

        for (int i = 0; i < ArrayPoints.Count; i++)
        {
            Tekla.Structures.Geometry3d.Point p = ArrayPoints[i] as Tekla.Structures.Geometry3d.Point;
            p.X = Math.Round(p.X, 4);
            p.Y = Math.Round(p.Y, 4);
            p.Z = Math.Round(p.Z, 4);
            polygon.Points.Add(p);
        }

        return polygon;
    }
 
     #region Functions for Offset (3 Functions)
    private double FindClosestLineDistance(Tekla.Structures.Geometry3d.Line outerLine, bool isZero,bool isXValue, ref Tekla.Structures.Geometry3d.Line PairedLine)
    {
        double minimumDistance = 2147483647;
        double PairedLMinima = 2147483647;
        double pairedDistance = 2147483647;
        Tekla.Structures.Geometry3d.Line temp = null;
        Tekla.Structures.Geometry3d.Point outerLinePoint = GetLineMidpoint(outerLine);
        List<Tekla.Structures.Geometry3d.Line> targetLines;
        if (isZero)
            targetLines = LinesAlongY;
        else
            targetLines = LinesAlongX;

        for (int i = 0; i < targetLines.Count; i++)
        {
            Tekla.Structures.Geometry3d.Line iInnerLine = targetLines[i];

            double tempLinearDistance = 2147483647;

            Tekla.Structures.Geometry3d.Point iInnerPoint = GetLineMidpoint(iInnerLine);
            if (isZero)
            {
                if ((isXValue && Compare.LT(outerLinePoint.X, iInnerPoint.X)) || (!isXValue && Compare.GT(outerLinePoint.X, iInnerPoint.X)))
                    tempLinearDistance = Math.Abs(outerLinePoint.X - iInnerPoint.X);
                else
                    pairedDistance = Math.Abs(outerLinePoint.X - iInnerPoint.X);
            }
            else
            {
                if ((isXValue && Compare.LT(outerLinePoint.Y, iInnerPoint.Y)) || (!isXValue && Compare.GT(outerLinePoint.Y, iInnerPoint.Y)))
                    tempLinearDistance = Math.Abs(outerLinePoint.Y - iInnerPoint.Y);
                else
                    pairedDistance = Math.Abs(outerLinePoint.Y - iInnerPoint.Y);
            }

            if (Compare.LT(tempLinearDistance, minimumDistance))
            {
                minimumDistance = tempLinearDistance;
                PairedLine = iInnerLine;
            }
            if (Compare.LT(pairedDistance, PairedLMinima))
            {
                PairedLMinima = pairedDistance;
                temp = iInnerLine;
            }
        }
        if (PairedLine == null)
        {
            PairedLine = temp;
            minimumDistance = PairedLMinima;
        }

        return minimumDistance;
    }

    private int FindClosestLineIndex(List<Tekla.Structures.Geometry3d.Line> innerLines, bool isZero, int excludeIndex, Tekla.Structures.Geometry3d.Line outerLine)
    {
        double minimumDistance = 2147483647;
        double PairedLMinima = 2147483647;
        double pairedDistance = 2147483647;
        int index = -1;
        int temp = -1;
        Tekla.Structures.Geometry3d.Point outerLinePoint = GetLineMidpoint(outerLine);
        for (int i = 0; i < innerLines.Count; i++)
        {
            Tekla.Structures.Geometry3d.Line ilineSegment = innerLines[i];

            double lineSegmentDistance = 2147483647;

            Tekla.Structures.Geometry3d.Point iPoints = GetLineMidpoint(ilineSegment);
            if (isZero)
            {
                if ((excludeIndex == i && Compare.LT(outerLinePoint.X, iPoints.X))
                    || (excludeIndex != i && Compare.GT(outerLinePoint.X, iPoints.X)))
                    lineSegmentDistance = Math.Abs(outerLinePoint.X - iPoints.X);
                else
                    pairedDistance = Math.Abs(outerLinePoint.X - iPoints.X);
            }
            else
            {
                if ((excludeIndex == i && Compare.LT(outerLinePoint.Y, iPoints.Y))
                    || (excludeIndex != i && Compare.GT(outerLinePoint.Y, iPoints.Y)))
                    lineSegmentDistance = Math.Abs(outerLinePoint.Y - iPoints.Y);
                else
                    pairedDistance = Math.Abs(outerLinePoint.Y - iPoints.Y);
            }

            if (Compare.LT(lineSegmentDistance, minimumDistance))
            {
                minimumDistance = lineSegmentDistance;
                index = i;
            }
            if (Compare.LT(pairedDistance, PairedLMinima))
            {
                PairedLMinima = pairedDistance;
                temp = i;
            }
        }
        if (index == -1)
            index = temp;
        return index;
    }

    private Tekla.Structures.Geometry3d.Vector FindNearestEdgeDirection(Tekla.Structures.Geometry3d.LineSegment lineSegment, bool GreaterX)
    {
        double maxDistance = 2147483647;
        Tekla.Structures.Geometry3d.Vector vector = null;
        Tekla.Structures.Geometry3d.Point s = GetLineMidpoint(new Tekla.Structures.Geometry3d.Line(lineSegment.Point1, lineSegment.Point2));
        for (int i = 0; i < Outline.Points.Count; i++)
        {
            Tekla.Structures.Geometry3d.Point sp;
            int heySoHi = 0;
            if (i == Outline.Points.Count - 1)
                heySoHi = 0;
            else
                heySoHi = i + 1;
            Tekla.Structures.Geometry3d.Point e = Outline.Points[heySoHi] as Tekla.Structures.Geometry3d.Point;
            sp = Outline.Points[i] as Tekla.Structures.Geometry3d.Point;
            Tekla.Structures.Geometry3d.Line sLine = new Tekla.Structures.Geometry3d.Line(e, sp);
            Tekla.Structures.Geometry3d.Point iPoints = GetLineMidpoint(sLine);
            bool isLine = false;
            if (Compare.EQ(Math.Abs(sLine.Direction.Y), Math.Abs(sLine.Direction.X)))
                isLine = true;
            else if (Compare.GT(Math.Abs(sLine.Direction.Y), Math.Abs(sLine.Direction.X)))
                isLine = GreaterX;
            else
                isLine = !GreaterX;

            if (isLine)
            {
                double temp;
                if (GreaterX)
                    temp = Math.Abs(s.X - iPoints.X);
                else
                    temp = Math.Abs(s.Y - iPoints.Y);

                if (Compare.LT(temp, maxDistance))
                {
                    maxDistance = temp;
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

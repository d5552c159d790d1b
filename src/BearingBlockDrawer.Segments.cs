using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TSG = Tekla.Structures.Geometry3d;
using cs_net_lib;


internal partial class BearingBlockDrawer
{
	private TSG.LineSegment FindNearestSegment(List<TSG.LineSegment> seg, TSG.LineSegment beh, bool YorX)
	{
		double num = int.MaxValue;
		TSG.Point point = GetLineMidpoint(new Line(beh.Point1, beh.Point2));
		TSG.LineSegment nearestPointOfPolygon = null;
		for (int index = 0; index < seg.Count; ++index)
		{
			TSG.LineSegment lineSegment = seg[index];
			TSG.Point midPoint = GetLineMidpoint(new Line(lineSegment.Point1, lineSegment.Point2));
			double a = YorX ? Math.Abs(point.X - midPoint.X) : Math.Abs(point.Y - midPoint.Y);
			if (Compare.LT(a, num))
			{
				num = a;
				nearestPointOfPolygon = seg[index];
			}
		}
		return nearestPointOfPolygon;
	}
	private int FindExtremeLineIndex(List<Line> lines, bool YorX, int max, Line beh)
	{
		double num = 0.0;
		double num2 = 0.0;
		double val2 = 0.0;
		int index1 = -1;
		int index2 = -1;
		TSG.Point polygonPointByNumber1 = GetLineMidpoint(beh);
		int index3;
		for (index3 = 0; index3 < lines.Count; ++index3)
		{
			Line line = lines[index3];
			double val1 = int.MaxValue;
			TSG.Point polygonPointByNumber2 = GetLineMidpoint(line);
			if (YorX)
			{
				if (max == index3 && Compare.LT(polygonPointByNumber1.X, polygonPointByNumber2.X) || max != index3 && Compare.GT(polygonPointByNumber1.X, polygonPointByNumber2.X))
					val1 = Math.Abs(polygonPointByNumber1.X - polygonPointByNumber2.X);
				else
					val2 = Math.Abs(polygonPointByNumber1.X - polygonPointByNumber2.X);
			}
			else if (max == index3 && Compare.LT(polygonPointByNumber1.Y, polygonPointByNumber2.Y) || max != index3 && Compare.GT(polygonPointByNumber1.Y, polygonPointByNumber2.Y))
				val1 = Math.Abs(polygonPointByNumber1.Y - polygonPointByNumber2.Y);
			else
				val2 = Math.Abs(polygonPointByNumber1.Y - polygonPointByNumber2.Y);
			if (Compare.GT(val1, num))
			{
				num = val1;
				index2 = index3;
			}
			if (Compare.GT(val2, num2))
			{
				num2 = val2;
				index1 = index3;
			}
		}
		if (index2 != -1)
			return index2;

		index2 = index1;
		return index2;
	}
	private bool FindMatchingPolygonEdge(TSG.LineSegment seg, out TSG.LineSegment nearest)
	{
		bool flag = false;
		List<TSG.Point> overlapPoints = new List<TSG.Point>();
		nearest = new TSG.LineSegment();
		int index;
		for (index = 1; index < this.Outline.Points.Count; ++index)
		{
			nearest = new TSG.LineSegment(this.Outline.Points[index - 1] as TSG.Point, this.Outline.Points[index] as TSG.Point);
			if (HasOverlapPoints(seg, nearest, ref overlapPoints))
			{
				double num1 = Distance.PointToPoint(seg.Point1, nearest.Point1);
				double num2 = Distance.PointToPoint(seg.Point2, nearest.Point1);
				if (Compare.GT(num1, num2))
					nearest = new TSG.LineSegment(this.Outline.Points[index] as TSG.Point, this.Outline.Points[index - 1] as TSG.Point);
				flag = true;
				break;
			}
		}
		if (!flag)
		{
			nearest = new TSG.LineSegment(this.Outline.Points[0] as TSG.Point, this.Outline.Points[this.Outline.Points.Count - 1] as TSG.Point);
			if (HasOverlapPoints(seg, nearest, ref overlapPoints))
			{
				double num1 = Distance.PointToPoint(seg.Point1, nearest.Point1);
				double num2 = Distance.PointToPoint(seg.Point2, nearest.Point1);
				if (Compare.GT(num1, num2))
					nearest = new TSG.LineSegment(this.Outline.Points[this.Outline.Points.Count - 1] as TSG.Point, this.Outline.Points[0] as TSG.Point);
				flag = true;
			}
		}
		if (Compare.GE(nearest.Point1.Y, nearest.Point2.Y))
			nearest = new TSG.LineSegment(nearest.Point2, nearest.Point1);
		return flag;

	}
	private TSG.LineSegment ExtendToLine(TSG.LineSegment polSeg, TSG.Vector dir, TSG.Line sara)
	{
		TSG.LineSegment lineSegment = null;
		TSG.Line line1 = new TSG.Line(polSeg.Point1, new TSG.Point(polSeg.Point1 + (TSG.Point)(2.0 * dir)));
		TSG.Line line2 = new TSG.Line(polSeg.Point2, new TSG.Point(polSeg.Point2 + (TSG.Point)(2.0 * dir)));
		TSG.LineSegment intersectionResult = Intersection.LineToLine(line1, sara);
		if (intersectionResult != null)
		{
			TSG.Point point = intersectionResult.Point1;
			intersectionResult = Intersection.LineToLine(line2, sara);
			if (intersectionResult != null)
				lineSegment = new TSG.LineSegment(point, intersectionResult.Point1);
		}
		return lineSegment;
	}
	private void ClampToBounds(ref TSG.LineSegment divSeg)
	{
		for (int index = 0; index < 2; ++index)
		{
			TSG.Point point = index == 0 ? divSeg.Point1 : divSeg.Point2;
			if (Compare.LT(point.X, this.LowerBound.X))
				point.X = this.LowerBound.X;
			else if (Compare.GT(point.X, this.MaxPoint.X))
				point.X = this.MaxPoint.X;
			if (Compare.LT(point.Y, this.LowerBound.Y))
				point.Y = this.LowerBound.Y;
			else if (Compare.GT(point.Y, this.MaxPoint.Y))
				point.Y = this.MaxPoint.Y;
			if (index == 0)
				divSeg.Point1 = point;
			else
				divSeg.Point2 = point;
		}
	}
	private void TrimToPolygon(ref TSG.LineSegment seg)
	{
		List<TSG.LineSegment> lineSegmentList = Geo.CutLineByPolygon2D(seg, this.Outline, true, false);
		if (lineSegmentList.Count > 0)
		{
			seg = Compare.LT(lineSegmentList[0].Point1.Y, lineSegmentList[0].Point2.Y) || Compare.EQ(lineSegmentList[0].Point1.Y, lineSegmentList[0].Point2.Y) && Compare.LT(lineSegmentList[0].Point1.X, lineSegmentList[0].Point2.X) ? lineSegmentList[0] : new TSG.LineSegment(lineSegmentList[0].Point2, lineSegmentList[0].Point1);
			for (int index = 1; index < lineSegmentList.Count; ++index)
			{
				TSG.Point point1 = lineSegmentList[index].Point1;
				TSG.Point point2 = lineSegmentList[index].Point2;
				if (Compare.LT(point1.Y, point2.Y) || Compare.EQ(point1.Y, point2.Y) && Compare.LT(point1.X, point2.X))
				{
					if (Compare.LT(point1.Y, seg.Point1.Y) || Compare.EQ(point1.Y, seg.Point1.Y) && Compare.LT(point1.X, seg.Point1.X))
						seg.Point1 = new TSG.Point(point1);
					if (Compare.LT(seg.Point2.Y, point2.Y) || Compare.EQ(seg.Point2.Y, point2.Y) && Compare.LT(seg.Point2.X, point2.X))
						seg.Point2 = new TSG.Point(point2);
				}
				else
				{
					if (Compare.LT(point2.Y, seg.Point1.Y) || Compare.EQ(point2.Y, seg.Point1.Y) && Compare.LT(point2.X, seg.Point1.X))
						seg.Point1 = new TSG.Point(point2);
					if (Compare.LT(seg.Point2.Y, point1.Y))
						seg.Point2 = new TSG.Point(point1);
					else if (Compare.EQ(seg.Point2.Y, point1.Y) && Compare.LT(seg.Point2.X, point1.X))
						seg.Point2 = new TSG.Point(point1);
				}
			}
		}
	}

	public static bool HasOverlapPoints(TSG.LineSegment seg, TSG.LineSegment polSeg, ref List<TSG.Point> outPt)
	{
		outPt.Clear();
		if (Geo.IsPointInLineSegment2D(seg.Point1, seg.Point2, polSeg.Point1))
			outPt.Add(new TSG.Point(polSeg.Point1));
		if (Geo.IsPointInLineSegment2D(seg.Point1, seg.Point2, polSeg.Point2))
			outPt.Add(new TSG.Point(polSeg.Point2));
		if (Geo.IsPointInLineSegment2D(polSeg.Point1, polSeg.Point2, seg.Point1))
			outPt.Add(new TSG.Point(seg.Point1));
		if (Geo.IsPointInLineSegment2D(polSeg.Point1, polSeg.Point2, seg.Point2))
			outPt.Add(new TSG.Point(seg.Point2));
		for (int index1 = 0; index1 < outPt.Count; ++index1)
		{
			for (int index2 = 0; index2 < outPt.Count; ++index2)
			{
				if (index1 != index2 && ArePointsEqual(outPt[index1], outPt[index2]))
				{
					outPt.RemoveAt(index2);
					--index2;
				}
			}
		}
		return outPt.Count > 1;
	}

	public bool OverlapsPolyline(TSG.LineSegment seg, ArrayList poly)
	{
		bool flag = false;
		List<TSG.Point> overlapPoints = new List<TSG.Point>();
		TSG.LineSegment segPoly = new TSG.LineSegment();
		for (int index = 1; index < poly.Count; ++index)
		{
			segPoly = new TSG.LineSegment(poly[index - 1] as TSG.Point, poly[index] as TSG.Point);
			if (HasOverlapPoints(seg, segPoly, ref overlapPoints))
			{
				flag = true;
				break;
			}
		}
		if (!flag)
		{
			segPoly = new TSG.LineSegment(poly[0] as TSG.Point, poly[poly.Count - 1] as TSG.Point);
			if (HasOverlapPoints(seg, segPoly, ref overlapPoints))
				flag = true;
		}
		return flag;
	}

	public TSG.LineSegment ClipLineToPolygon(TSG.Line line, ArrayList polygon)
	{
		TSG.LineSegment result = null;
		TSG.LineSegment segment = new TSG.LineSegment();
		double num1 = Distance.PointToPoint(this.ClipSolid.MinimumPoint, this.ClipSolid.MaximumPoint);
		List<TSG.Point> pointList = new List<TSG.Point>();
		for (int index = 1; index < polygon.Count; ++index)
		{
			segment = new TSG.LineSegment(polygon[index - 1] as TSG.Point, polygon[index] as TSG.Point);
			result = Intersection.LineToLine(line, new TSG.Line(segment.Point1, segment.Point2));
			if (result != null && Geo.IsPointInLineSegment2D(segment.Point1, segment.Point2, result.Point1) && Compare.LT(Distance.PointToPoint(result.Point1, line.Origin), num1))
				pointList.Add(result.Point1);
		}
		if (pointList.Count < 2)
		{
			segment = new TSG.LineSegment(polygon[0] as TSG.Point, polygon[polygon.Count - 1] as TSG.Point);
			result = Intersection.LineToLine(line, new TSG.Line(segment.Point1, segment.Point2));
			if (result != null && Geo.IsPointInLineSegment2D(segment.Point1, segment.Point2, result.Point1) && Compare.LT(Distance.PointToPoint(result.Point1, line.Origin), num1))
				pointList.Add(result.Point1);
		}
		if (pointList.Count >= 2 && !Geo.CompareTwoPoints2D(pointList[0], pointList[1]) && Compare.LT(Distance.PointToPoint(pointList[0], pointList[1]), num1))
		{
			result = new TSG.LineSegment();
			double num2 = Distance.PointToPoint(line.Origin, line.Origin + (TSG.Point) line.Direction);
			double num3 = Distance.PointToPoint(pointList[0], line.Origin + (TSG.Point) line.Direction);
			double num4 = Distance.PointToPoint(pointList[0], line.Origin);
			if (Compare.GT(num3, num2) || Compare.GT(num4, num2))
				result.Point1 = pointList[0];
			else if (Compare.GT(num3, num4))
				result.Point1 = line.Origin;
			else
				result.Point1 = line.Origin + (TSG.Point) line.Direction;
			double num5 = Distance.PointToPoint(pointList[1], line.Origin);
			double num6 = Distance.PointToPoint(pointList[1], line.Origin + (TSG.Point) line.Direction);
			if (Compare.GT(num5, num2) || Compare.GT(num6, num2))
				result.Point2 = pointList[1];
			else if (Compare.GT(Distance.PointToPoint(result.Point1, line.Origin), Distance.PointToPoint(result.Point1, line.Origin + (TSG.Point) line.Direction)))
				result.Point2 = line.Origin;
			else
				result.Point2 = line.Origin + (TSG.Point) line.Direction;
		}
		else
			result = null;
		return result;

	}

	public List<TSG.Point> GetNearestEdgeHits(TSG.LineSegment line, TSM.Polygon poly)
	{
		List<TSG.Point> pointList = new List<TSG.Point>();
		Line line1 = new Line();
		Line line2 = new Line(line.Point1, line.Point2);
		double num1 = 0.0;
		for (int index1 = 1; index1 <= poly.Points.Count; ++index1)
		{
			if (index1 < poly.Points.Count)
			{
				line1 = new Line(poly.Points[index1 - 1] as TSG.Point, poly.Points[index1] as TSG.Point);
			} else
			{
				line1 = new Line(poly.Points[0] as TSG.Point, poly.Points[poly.Points.Count - 1] as TSG.Point);
			}
			LineSegment lineSegment = Intersection.LineToLine(line2, line1);
			if (lineSegment != null && Geo.IsPointInsidePolygon2D(this.Outline, lineSegment.Point1))
			{
				double num3 = Distance.PointToPoint(line.Point1, lineSegment.Point1);
				if (Compare.GT(num3, num1))
				{
					num1 = num3;
					pointList = new List<TSG.Point>();
					pointList.Add(lineSegment.Point1);
					if (!Geo.CompareTwoPoints2D(lineSegment.Point1, lineSegment.Point2))
						pointList.Add(lineSegment.Point2);
				}
			}
		}
		return pointList;
	}

	public void ClipToExtent(ref LineSegment lineSeg, bool plate, bool trapezium)
	{
		TSG.Point point1;
		TSG.Point point2;
		if (plate)
		{
			point1 = new TSG.Point(this.SecondaryBoundary.MinX, this.SecondaryBoundary.MinY, 0.0);
			point2 = new TSG.Point(this.SecondaryBoundary.MaxX, this.SecondaryBoundary.MaxY, 0.0);
		}
		else
		{
			point1 = new TSG.Point(this.PrimaryExtent.MinX, this.PrimaryExtent.MinY, 0.0);
			point2 = new TSG.Point(this.PrimaryExtent.MaxX, this.PrimaryExtent.MaxY, 0.0);
		}
		List<TSG.Point> pointList = new List<TSG.Point>();
		TSG.Vector vector = !trapezium ? new TSG.Vector(0.0, 100.0, 0.0) : new TSG.Vector(100.0, 0.0, 0.0);
		LineSegment intersectionResult1 = Intersection.LineToLine(new Line(lineSeg.Point1, lineSeg.Point2), new Line(point2, new TSG.Point(point2 - (TSG.Point) vector)));
		if (intersectionResult1 != null)
			pointList.Add(intersectionResult1.Point1);
		intersectionResult1 = Intersection.LineToLine(new Line(lineSeg.Point1, lineSeg.Point2), new Line(point1, new TSG.Point(point1 + (TSG.Point) vector)));
		if (intersectionResult1 != null)
			pointList.Add(intersectionResult1.Point1);
		if (pointList.Count != 2 || Geo.CompareTwoPoints2D(pointList[0], pointList[1]))
			return;

		lineSeg = new TSG.LineSegment(pointList[0], pointList[1]);
	}

	private void TrimToPolygons(ref TSG.LineSegment seg, List<TSM.Polygon> polygons)
	{
		if (polygons.Count <= 1)
			return;
		TSG.Point farthestPoint = null;
		double maxDistance = seg.Length();
		for (int index = 1; index < polygons.Count; ++index)
		{
			List<TSG.Point> hits = this.GetNearestEdgeHits(seg, polygons[index]);
			for (int hitIndex = 0; hitIndex < hits.Count; ++hitIndex)
			{
				double distance = Distance.PointToPoint(hits[hitIndex], seg.Point1);
				if (Compare.GT(distance, maxDistance))
				{
					maxDistance = distance;
					farthestPoint = hits[hitIndex];
				}
			}
		}
		if (farthestPoint == null)
			return;
		if (Compare.GE(maxDistance, Distance.PointToPoint(farthestPoint, seg.Point2)))
			seg.Point2 = farthestPoint;
		else
			seg.Point1 = farthestPoint;
	}

	private void FindClosestPointPair(List<TSG.LineSegment> cabSeg, ref TSG.Point firstPoint, ref TSG.Point secondPoint)
	{
		double num1 = Distance.PointToPoint(firstPoint, secondPoint);
		for (int index = 1; index < cabSeg.Count; ++index)
		{
			double num2 = Distance.PointToPoint(firstPoint, cabSeg[index].Point1);
			double num3 = Distance.PointToPoint(secondPoint, cabSeg[index].Point1);
			if (!Compare.GT(num2, num1) && !Compare.GT(num3, num1))
				continue;
			if (Compare.GT(num2, num3))
			{
				double num4 = Distance.PointToPoint(firstPoint, cabSeg[index].Point2);
				if (Compare.GT(num2, num4))
					secondPoint = cabSeg[index].Point1;
				else
					secondPoint = cabSeg[index].Point2;
			}
			else
			{
				double num5 = Distance.PointToPoint(secondPoint, cabSeg[index].Point2);
				if (Compare.GT(num5, num3))
					firstPoint = cabSeg[index].Point2;
				else
					firstPoint = cabSeg[index].Point1;
			}
			num1 = Distance.PointToPoint(firstPoint, secondPoint);
		}
	}
}

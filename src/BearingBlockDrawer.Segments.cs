/*
 * Geometry helpers that work in plan (X and Y) on line segments against the Outline polygon, other
 * point lists and stored extents (LowerBound/MaxPoint, PrimaryExtent, SecondaryBoundary,
 * ClipSolid). Most helpers walk a polygon's edges in point order and then handle the closing edge
 * from the first point to the last. Intersection.LineToLine treats its inputs as infinite lines,
 * and HasOverlapPoints tests whether two segments share a stretch. Results are either returned or
 * written back through ref parameters. Several methods normalise direction so that Point1 is the
 * lower point, by Y and then by X.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using TSM = Tekla.Structures.Model;
using TSG = Tekla.Structures.Geometry3d;
using cs_net_lib;


internal partial class BearingBlockDrawer
{
	/// <summary>
	/// Midpoints are compared on one axis only: with alongY set, the X offset is used. For example,
	/// a reference midpoint (0,0) and candidate midpoints (5,3) and (-2,9) give 5 and 2, so the
	/// second segment wins. Because the test is strict less-than, the first of several equal
	/// candidates is kept. An empty list returns null.
	/// </summary>
	private TSG.LineSegment FindNearestSegment(List<TSG.LineSegment> segments, TSG.LineSegment reference, bool alongY)
	{
		// Starting from int.MaxValue lets the first candidate with a smaller offset replace it.
		double minDistance = int.MaxValue;
		TSG.Point point = GetLineMidpoint(new Line(reference.Point1, reference.Point2));
		TSG.LineSegment nearest = null;
		for (int index = 0; index < segments.Count; ++index)
		{
			TSG.LineSegment lineSegment = segments[index];
			TSG.Point midPoint = GetLineMidpoint(new Line(lineSegment.Point1, lineSegment.Point2));
			double distance = alongY ? Math.Abs(point.X - midPoint.X) : Math.Abs(point.Y - midPoint.Y);
			if (Compare.LT(distance, minDistance))
			{
				minDistance = distance;
				nearest = segments[index];
			}
		}
		return nearest;
	}
	/// <summary>
	/// Each line's midpoint is measured against the reference midpoint on X when alongY is set, and
	/// on Y otherwise.
	/// </summary>
	private int FindExtremeLineIndex(List<Line> lines, bool alongY, int oppositeIndex, Line reference)
	{
		double maxDistance = 0.0;
		double maxOtherDistance = 0.0;
		double otherDistance = 0.0;
		int otherIndex = -1;
		int index = -1;
		TSG.Point referenceMid = GetLineMidpoint(reference);
		int i;
		for (i = 0; i < lines.Count; ++i)
		{
			Line line = lines[i];
			double distance = int.MaxValue;
			TSG.Point lineMid = GetLineMidpoint(line);
			if (alongY)
			{
				// The side test is reversed for the line at oppositeIndex: that line qualifies
				// when its midpoint has a greater coordinate than the reference's, and every other
				// line qualifies when its coordinate is smaller.
				if (oppositeIndex == i && Compare.LT(referenceMid.X, lineMid.X) || oppositeIndex != i && Compare.GT(referenceMid.X, lineMid.X))
					distance = Math.Abs(referenceMid.X - lineMid.X);
				else
					otherDistance = Math.Abs(referenceMid.X - lineMid.X);
			}
			else if (oppositeIndex == i && Compare.LT(referenceMid.Y, lineMid.Y) || oppositeIndex != i && Compare.GT(referenceMid.Y, lineMid.Y))
				distance = Math.Abs(referenceMid.Y - lineMid.Y);
			else
				otherDistance = Math.Abs(referenceMid.Y - lineMid.Y);
			if (Compare.GT(distance, maxDistance))
			{
				maxDistance = distance;
				index = i;
			}
			if (Compare.GT(otherDistance, maxOtherDistance))
			{
				maxOtherDistance = otherDistance;
				otherIndex = i;
			}
		}
		// index stays -1 only when no line raised maxDistance above zero. In that case the index
		// from the other-side offsets is returned, which is still -1 for an empty list.
		if (index != -1)
			return index;

		index = otherIndex;
		return index;
	}
	/// <summary>
	/// Returns true for the first Outline edge, checked in point order and then the closing edge,
	/// that overlaps seg along a stretch rather than at a single point. The out edge is first
	/// turned so that its start lies nearer seg.Point1.
	/// </summary>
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
			// When no edge matched, nearest still holds this closing edge after the method returns
			// false.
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
		// Forces Point1.Y <= Point2.Y. For horizontal edges (equal Y) the swap always happens, so
		// their final order depends on the orientation chosen above.
		if (Compare.GE(nearest.Point1.Y, nearest.Point2.Y))
			nearest = new TSG.LineSegment(nearest.Point2, nearest.Point1);
		return flag;

	}
	/// <summary>
	/// Moves each endpoint of polSeg along dir until it meets target. For example, (0,0)-(10,0)
	/// with dir (0,1) and target y=50 gives (0,50)-(10,50). Only the direction of dir matters, and
	/// it must be non-zero. Returns null when either projected line has no intersection with
	/// target.
	/// </summary>
	private TSG.LineSegment ExtendToLine(TSG.LineSegment polSeg, TSG.Vector dir, TSG.Line target)
	{
		TSG.LineSegment lineSegment = null;
		TSG.Line line1 = new TSG.Line(polSeg.Point1, new TSG.Point(polSeg.Point1 + 2.0 * dir));
		TSG.Line line2 = new TSG.Line(polSeg.Point2, new TSG.Point(polSeg.Point2 + 2.0 * dir));
		TSG.LineSegment intersectionResult = Intersection.LineToLine(line1, target);
		if (intersectionResult != null)
		{
			TSG.Point point = intersectionResult.Point1;
			intersectionResult = Intersection.LineToLine(line2, target);
			if (intersectionResult != null)
				lineSegment = new TSG.LineSegment(point, intersectionResult.Point1);
		}
		return lineSegment;
	}
	/// <summary>
	/// Clamps X and Y of both endpoints into the rectangle from LowerBound to MaxPoint and leaves Z
	/// as it is. For example, (-5,120) against (0,0)-(100,100) becomes (0,100).
	/// </summary>
	private void ClampToBounds(ref TSG.LineSegment segment)
	{
		for (int index = 0; index < 2; ++index)
		{
			TSG.Point point = index == 0 ? segment.Point1 : segment.Point2;
			if (Compare.LT(point.X, this.LowerBound.X))
				point.X = this.LowerBound.X;
			else if (Compare.GT(point.X, this.MaxPoint.X))
				point.X = this.MaxPoint.X;
			if (Compare.LT(point.Y, this.LowerBound.Y))
				point.Y = this.LowerBound.Y;
			else if (Compare.GT(point.Y, this.MaxPoint.Y))
				point.Y = this.MaxPoint.Y;
			if (index == 0)
				segment.Point1 = point;
			else
				segment.Point2 = point;
		}
	}
	private void TrimToPolygon(ref TSG.LineSegment seg)
	{
		// The pieces of seg that lie inside Outline. With no pieces, seg is left unchanged.
		List<TSG.LineSegment> lineSegmentList = Geo.CutLineByPolygon2D(seg, this.Outline, true, false);
		if (lineSegmentList.Count > 0)
		{
			// The first piece is ordered lower-first (by Y, then X). Each later piece then widens
			// seg to its lowest and highest endpoints, so gaps between pieces are covered. For
			// example, pieces (0,0)-(0,3) and (0,7)-(0,5) give (0,0)-(0,7).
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

	/// <summary>
	/// Collects each endpoint of either segment that lies on the other segment, and removes
	/// duplicates. More than one distinct point means the segments share a stretch. For example,
	/// (0,0)-(10,0) and (5,0)-(15,0) give (5,0) and (10,0), so the result is true. Segments that
	/// only touch at (10,0) leave a single point, so the result is false.
	/// </summary>
	public static bool HasOverlapPoints(TSG.LineSegment seg, TSG.LineSegment polSeg, ref List<TSG.Point> outPt)
	{
		// outPt is reused across calls, so earlier contents are dropped first.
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

	/// <summary>
	/// Uses the same edge walk as FindMatchingPolygonEdge on any point list, but only reports
	/// whether some edge overlaps. poly needs at least one point, because the closing edge reads
	/// poly[0].
	/// </summary>
	public bool OverlapsPolyline(TSG.LineSegment seg, ArrayList poly)
	{
		bool flag = false;
		List<TSG.Point> overlapPoints = new List<TSG.Point>();
		TSG.LineSegment segPoly;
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
		TSG.LineSegment segment;
		// The diagonal of ClipSolid's box caps how far a hit may lie from line.Origin and how long
		// the result may be.
		double maxLength = Distance.PointToPoint(this.ClipSolid.MinimumPoint, this.ClipSolid.MaximumPoint);
		List<TSG.Point> pointList = new List<TSG.Point>();
		for (int index = 1; index < polygon.Count; ++index)
		{
			segment = new TSG.LineSegment(polygon[index - 1] as TSG.Point, polygon[index] as TSG.Point);
			result = Intersection.LineToLine(line, new TSG.Line(segment.Point1, segment.Point2));
			// A hit counts only if it falls on the edge itself, not just on that edge's extension.
			if (result != null && Geo.IsPointInLineSegment2D(segment.Point1, segment.Point2, result.Point1) && Compare.LT(Distance.PointToPoint(result.Point1, line.Origin), maxLength))
				pointList.Add(result.Point1);
		}
		// The closing edge is tried only while fewer than two hits exist. Only the first two hits
		// are used below.
		if (pointList.Count < 2)
		{
			segment = new TSG.LineSegment(polygon[0] as TSG.Point, polygon[polygon.Count - 1] as TSG.Point);
			result = Intersection.LineToLine(line, new TSG.Line(segment.Point1, segment.Point2));
			if (result != null && Geo.IsPointInLineSegment2D(segment.Point1, segment.Point2, result.Point1) && Compare.LT(Distance.PointToPoint(result.Point1, line.Origin), maxLength))
				pointList.Add(result.Point1);
		}
		// Two distinct hits within the cap are needed; otherwise the result is null.
		if (pointList.Count >= 2 && !Geo.CompareTwoPoints2D(pointList[0], pointList[1]) && Compare.LT(Distance.PointToPoint(pointList[0], pointList[1]), maxLength))
		{
			result = new TSG.LineSegment();
			double lineLength = Distance.PointToPoint(line.Origin, line.Origin + line.Direction);
			double firstToEnd = Distance.PointToPoint(pointList[0], line.Origin + line.Direction);
			double firstToOrigin = Distance.PointToPoint(pointList[0], line.Origin);
			// A hit farther than the line's defining length from either defining end lies outside
			// that span and is kept. A hit inside the span is replaced by a span end. For example,
			// origin (0,0) with direction (10,0) and hits at x=2 and x=8 yields (0,0)-(10,0).
			if (Compare.GT(firstToEnd, lineLength) || Compare.GT(firstToOrigin, lineLength))
				result.Point1 = pointList[0];
			else if (Compare.GT(firstToEnd, firstToOrigin))
				result.Point1 = line.Origin;
			else
				result.Point1 = line.Origin + line.Direction;
			double secondToOrigin = Distance.PointToPoint(pointList[1], line.Origin);
			double secondToEnd = Distance.PointToPoint(pointList[1], line.Origin + line.Direction);
			if (Compare.GT(secondToOrigin, lineLength) || Compare.GT(secondToEnd, lineLength))
				result.Point2 = pointList[1];
			else if (Compare.GT(Distance.PointToPoint(result.Point1, line.Origin), Distance.PointToPoint(result.Point1, line.Origin + line.Direction)))
				result.Point2 = line.Origin;
			else
				result.Point2 = line.Origin + line.Direction;
		}
		else
			result = null;
		return result;

	}

	public List<TSG.Point> GetNearestEdgeHits(TSG.LineSegment line, TSM.Polygon poly)
	{
		List<TSG.Point> pointList = new List<TSG.Point>();
		Line line1;
		Line line2 = new Line(line.Point1, line.Point2);
		double maxDistance = 0.0;
		// The extra pass at index Count builds the closing edge.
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
			// The hit must lie inside Outline, not inside poly.
			if (lineSegment != null && Geo.IsPointInsidePolygon2D(this.Outline, lineSegment.Point1))
			{
				// Only the hit farthest from line.Point1 is kept. Its Point2 is added only when it
				// differs from Point1 in plan.
				double distance = Distance.PointToPoint(line.Point1, lineSegment.Point1);
				if (Compare.GT(distance, maxDistance))
				{
					maxDistance = distance;
					pointList = new List<TSG.Point>();
					pointList.Add(lineSegment.Point1);
					if (!Geo.CompareTwoPoints2D(lineSegment.Point1, lineSegment.Point2))
						pointList.Add(lineSegment.Point2);
				}
			}
		}
		return pointList;
	}

	/// <summary>
	/// Stretches lineSeg's line between two opposite sides of the chosen box.
	/// </summary>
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
		// Without trapezium the sides are vertical lines through the min and max corners; with
		// trapezium they are horizontal lines. The 100 only sets the direction.
		TSG.Vector vector = !trapezium ? new TSG.Vector(0.0, 100.0, 0.0) : new TSG.Vector(100.0, 0.0, 0.0);
		// For example, a non-trapezium box with X from 0 to 100 and a segment on y=x-5 gives
		// (100,95)-(0,-5). The max-side hit comes first.
		LineSegment intersectionResult1 = Intersection.LineToLine(new Line(lineSeg.Point1, lineSeg.Point2), new Line(point2, new TSG.Point(point2 - vector)));
		if (intersectionResult1 != null)
			pointList.Add(intersectionResult1.Point1);
		intersectionResult1 = Intersection.LineToLine(new Line(lineSeg.Point1, lineSeg.Point2), new Line(point1, new TSG.Point(point1 + vector)));
		if (intersectionResult1 != null)
			pointList.Add(intersectionResult1.Point1);
		// If a side is parallel to the segment, or both hits coincide, lineSeg is left unchanged.
		if (pointList.Count != 2 || Geo.CompareTwoPoints2D(pointList[0], pointList[1]))
			return;

		lineSeg = new TSG.LineSegment(pointList[0], pointList[1]);
	}

	/// <summary>
	/// polygons[0] is skipped, and fewer than two polygons change nothing. Only a hit farther from
	/// Point1 than the current length is taken, so the segment can only grow, toward the farthest
	/// such hit.
	/// </summary>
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
		// The endpoint nearer the farthest hit is the one that moves. If the hit is at least as
		// far from Point1 as from Point2, Point2 moves; otherwise Point1 moves.
		if (Compare.GE(maxDistance, Distance.PointToPoint(farthestPoint, seg.Point2)))
			seg.Point2 = farthestPoint;
		else
			seg.Point1 = farthestPoint;
	}

	/// <summary>
	/// Widens the pair firstPoint/secondPoint using segments from index 1 onward. Each time, one
	/// point is replaced by the segment endpoint farther from the other point. For example, (0,0)
	/// and (10,0) with a segment (12,0)-(15,0) change secondPoint to (15,0).
	/// </summary>
	private void FindClosestPointPair(List<TSG.LineSegment> segments, ref TSG.Point firstPoint, ref TSG.Point secondPoint)
	{
		double distance = Distance.PointToPoint(firstPoint, secondPoint);
		for (int index = 1; index < segments.Count; ++index)
		{
			double firstToStart = Distance.PointToPoint(firstPoint, segments[index].Point1);
			double secondToStart = Distance.PointToPoint(secondPoint, segments[index].Point1);
			// A segment whose start is no farther than the current gap from both points is
			// skipped.
			if (!Compare.GT(firstToStart, distance) && !Compare.GT(secondToStart, distance))
				continue;
			if (Compare.GT(firstToStart, secondToStart))
			{
				double firstToEnd = Distance.PointToPoint(firstPoint, segments[index].Point2);
				if (Compare.GT(firstToStart, firstToEnd))
					secondPoint = segments[index].Point1;
				else
					secondPoint = segments[index].Point2;
			}
			else
			{
				double secondToEnd = Distance.PointToPoint(secondPoint, segments[index].Point2);
				if (Compare.GT(secondToEnd, secondToStart))
					firstPoint = segments[index].Point2;
				else
					firstPoint = segments[index].Point1;
			}
			// The gap is recomputed, so later segments must exceed the widened pair.
			distance = Distance.PointToPoint(firstPoint, secondPoint);
		}
	}
}

/*
 * Places contour plates along drawn marking segments and builds those segments from beam data.
 * CollectSegments and CollectSegmentsWithCut clip a line against an outline polygon and take the
 * span covered by the clipped pieces. They order that span so its Y, then X, increases, and wrap
 * it with beam data into a DrawnSegment. BuildContourPlates walks Markings and picks step and
 * cross axes from each marking's shape code and start/end flags. It stretches the segment out to
 * its edge lines, then steps along it, inserting plates with optional sloped cut planes and hole
 * cuts, and deletes any plate that ends up too small.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model;
using Tekla.Structures;
using Tekla.Structures.Plugins;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Dialog;
using System.Linq;
using cs_net_lib;


internal partial class BearingBlockDrawer {
	/// <summary>
	/// zSign multiplies every downward offset (marking height, end cut depth), so it picks which
	/// way along Z the plates and cuts extend. Each marking uses either the table lists or the
	/// offsets lists for its spacings and widths.
	/// </summary>
	private void BuildContourPlates(SectionEntry tableEntry, SectionEntry offsetsEntry, int zSign) {
		List<double> tableSpacings = tableEntry.GetSpacings();
		List<double> tableWidths = tableEntry.GetWidths();
		List<double> offsetsSpacings = offsetsEntry.GetSpacings();
		List<double> offsetsWidths = offsetsEntry.GetWidths();
		List<double> spacings, widths;
		bool useOffsets;
		// A table entry without a name makes start-side markings fall back to the offsets lists as
		// well.
		bool tableUnnamed = tableEntry.GetName() == string.Empty;
		for (int i = 0; i < Markings.Count; i++) {
			DrawnSegment marking = Markings[i];
			LineSegment segment = marking.Segment;
			Vector direction = marking.Direction;
			// Rounded here, then doubled when passed to CreateContourPlate.
			double length = System.Math.Round(marking.Length);
			Vector segmentDirection = new Vector(segment.Point2 - segment.Point1);
			segmentDirection.Normalize();
			Point currentPoint = segment.Point1;
			double segmentLength = Distance.PointToPoint(segment.Point1, segment.Point2);
			double position = 0d;
			SegmentContext context = marking.Relation;
			int sign = 1;
			Vector stepDirection;
			bool startSide = context.IsStart;
			Vector crossDirection = null;

			// Shape codes 1 and 2 force the start-side branch and codes above 2 force the other
			// one. Code 0 keeps the context's IsStart flag.
			if(marking.Shape == 1 || marking.Shape == 2) {
				startSide = true;
			} else if(marking.Shape > 2) {
				startSide = false;
			}

			// Non-start side: sign is -1 when the segment has no Y component or points toward +X,
			// and IsEnd flips it. Example: a segment along +X with IsEnd false gives sign -1,
			// cross direction (0,-1,0) and steps along +X.
			if(!startSide) {
				if(Compare.ZR(segmentDirection.Y) || Compare.GT(segmentDirection.X, 0d)) {
					sign = -1;
				}

				if(context.IsEnd) {
					sign *= -1;
				}

				if(marking.Shape == 0 || marking.Shape == 3) {
					direction = new Vector(0d, sign, 0d);
				} else if(marking.Shape == 4) {
					// Shape 4 takes its plate direction from the marking's normal. A missing
					// normal is looked up and stored on the marking, and if it is still null the
					// collected direction stays.
					if(marking.Normal == null) {
						marking.Normal = FindNearestEdgeDirection(segment, startSide);
					}

					if(marking.Normal != null) {
						direction = marking.Normal;
					}
				}

				crossDirection = new Vector(0d, sign, 0d);
				stepDirection = new Vector(segmentDirection.X, 0d, 0d);
				stepDirection.Normalize();
				// The non-start side always uses the offsets lists.
				useOffsets = true;
			} else {

				// Start side: steps run along Y and the cross axis along ±X. Shape 2 at a
				// non-start context instead steps along X and crosses along Y, like the other
				// branch.
				if(context.IsEnd) {
					sign *= -1;
				}

				stepDirection = new Vector(0d, segmentDirection.Y, 0d);
				crossDirection = new Vector(sign, 0d, 0d);

				if(marking.Shape != 2) {
					direction = new Vector(sign, 0d, 0d);
				} else {

					if(context.IsStart) {
						crossDirection = new Vector(sign, 0d, 0d);
					} else {
						crossDirection = new Vector(0d, sign, 0d);
						stepDirection = new Vector(segmentDirection.X, 0d, 0d);
					}
				}

				stepDirection.Normalize();
				useOffsets = tableUnnamed;
			}

			if(useOffsets) {
				spacings = offsetsSpacings;
				widths = offsetsWidths;
			} else {
				spacings = tableSpacings;
				widths = tableWidths;
			}

			// Each end of the context edge is pushed out along crossDirection to form a guide
			// line, which is intersected with the segment's infinite line. An end moves only when
			// the hit lies outside the segment. Example: segment (0,0)-(10,0) with a hit at (15,0)
			// gives 15 > 10 and 15 >= 5, so Point2 becomes (15,0).
			LineSegment extended = new LineSegment(segment.Point1, segment.Point2);
			LineSegment guide = new LineSegment(context.First.Point2, new Point(context.First.Point2 + crossDirection * 100d));
			LineSegment intersection = Intersection.LineToLine(new Line(guide.Point1, guide.Point2), new Line(segment.Point1, segment.Point2));
			int directionSign, index;
			double width, spacing;
			bool firstStep;
			Point endPoint;

			if(intersection != null) {
				double distanceToStart = Distance.PointToPoint(segment.Point1, intersection.Point1);
				double distanceToEnd = Distance.PointToPoint(segment.Point2, intersection.Point1);

				if(Compare.GT(distanceToStart, segmentLength) || Compare.GT(distanceToEnd, segmentLength)) {
					if(Compare.GE(distanceToStart, distanceToEnd)) {
						extended.Point2 = intersection.Point1;
					} else {
						extended.Point1 = intersection.Point1;
					}
				}
			}

			// The second guide is measured against the already extended segment, so both ends can
			// grow.
			guide = new LineSegment(context.First.Point1, new Point(context.First.Point1 + crossDirection * 100d));
			intersection = Intersection.LineToLine(new Line(guide.Point1, guide.Point2), new Line(extended.Point1, extended.Point2));

			if(intersection != null) {
				double distanceFromStart = Distance.PointToPoint(extended.Point1, intersection.Point1);
				double distanceFromEnd = Distance.PointToPoint(extended.Point2, intersection.Point1);

				if(Compare.GT(distanceFromStart, extended.Length()) || Compare.GT(distanceFromEnd, extended.Length())) {
					if(Compare.GE(distanceFromEnd, distanceFromStart)) {
						extended.Point1 = intersection.Point1;
					} else {
						extended.Point2 = intersection.Point1;
					}
				}
			}

			// The extension is adopted only when it is longer than the original segment.
			if(Compare.GT(extended.Length(), segmentLength)) {
				segmentLength = extended.Length();
				currentPoint = extended.Point1;
				segment = extended;
			}

			// The plate direction is flipped when the collected direction opposes crossDirection
			// on X or Y. The exception is shape 5 on the non-start side, which keeps sign 1.
			directionSign = 1;

			if((Compare.LT(marking.Direction.X, 0d) && Compare.GT(crossDirection.X, 0d)) ||
				(Compare.GT(marking.Direction.X, 0d) && Compare.LT(crossDirection.X, 0d)) ||
				(Compare.LT(marking.Direction.Y, 0d) && Compare.GT(crossDirection.Y, 0d)) ||
				(Compare.GT(marking.Direction.Y, 0d) && Compare.LT(crossDirection.Y, 0d))) {
				directionSign = -1;

				if(!startSide && marking.Shape == 5) {
					directionSign = 1;
				}
			}

			// The segment, the context edge and the holes are passed by ref, so the later steps
			// work on whatever ApplyCutOffset leaves. The shape < 3 test is the same one that
			// selects SecondaryOutline when segments are collected.
			ApplyCutOffset(ref segment, ref context.First, ref marking.Holes, direction * directionSign, marking.StartOffset, marking.InsideOffset, SecondaryOutline, (marking.Shape < 3));
			ClipToExtent(ref segment, (marking.Shape < 3), context.IsStart);

			// Reorders the ends so the walk below starts from the lower-Y (then lower-X) end,
			// since ApplyCutOffset and ClipToExtent may have changed them.
			if(Compare.GT(segment.Point1.Y, segment.Point2.Y) ||
				(Compare.EQ(segment.Point1.Y, segment.Point2.Y) && Compare.GT(segment.Point1.X, segment.Point2.X))) {
				segment = new LineSegment(segment.Point2, segment.Point1);
			}

			segmentLength = segment.Length();
			currentPoint = segment.Point1;
			index = 0;
			firstStep = true;
			endPoint = null;

			// In table mode spacings[index] and widths[index] are used until the widths run out.
			// In offsets mode spacings[0] is used once, then spacings[1] and widths[0] repeat, so
			// that list needs at least two spacings. The last spacing is kept as end clearance.
			// Example: offsets spacings [50,200,30], widths [100], length 1000, MinNotchWidth 20
			// place plates at 50, 350, 650 and 950, as long as no projection resets position.
			while(Compare.LT(position, segmentLength) && (useOffsets || index < widths.Count)) {
				if(useOffsets && index != 0) {
					position += spacings[1];
					spacing = spacings[1];
				} else {
					position += spacings[index];
					spacing = spacings[index];
				}

				// Only MinNotchWidth, plus the trailing spacing in offsets mode, has to fit, not
				// the full width. A plate that overruns is trimmed by the end cut below. A failed
				// test ends this marking.
				if((Compare.LE(position + Settings.MinNotchWidth + spacings[spacings.Count - 1], segmentLength) && useOffsets) ||
				(!useOffsets &&
				Compare.LE(position + Settings.MinNotchWidth, segmentLength))) {

					if(useOffsets) {
						position += widths[0];
						width = widths[0];
					} else {
						position += widths[index];
						width = widths[index];
					}

					Point plateStart = null;

					// When the step axis matches the segment direction, plates are laid straight
					// along the segment. Otherwise the step point advances along stepDirection and
					// is projected back onto the segment along crossDirection.
					if(Geo.CompareTwoPoints2D(segmentDirection, stepDirection)) {
						plateStart = new Point(currentPoint + segmentDirection * spacing);
						currentPoint += segmentDirection * (spacing + width);
						endPoint = new Point(segment.Point2 - segmentDirection * spacings[spacings.Count - 1]);
					} else {
						Point stepPoint = new Point(currentPoint + stepDirection * spacing);
						endPoint = new Point(segment.Point2 - stepDirection * spacings[spacings.Count - 1]);
						LineSegment projection = new LineSegment(stepPoint, new Point(stepPoint - crossDirection * 100d));
						intersection = Intersection.LineToLine(new Line(projection.Point1, projection.Point2), new Line(segment.Point1, segment.Point2));
						bool projected = false;

						// On the first step of shape 2 or above 3, stepDirection is replaced. For
						// shape 4 with a normal it becomes the normal turned in plan, (x,y) to
						// (y,-x), and flipped to agree with the segment direction. Otherwise it
						// becomes the segment direction.
						if(firstStep) {
							if(marking.Shape == 2 || marking.Shape > 3) {
								if(marking.Shape == 4 && marking.Normal != null) {
									stepDirection = new Vector(marking.Normal.Y, -1 * marking.Normal.X, marking.Normal.Z);

									if((Compare.GT(stepDirection.X, 0d) && Compare.LT(segmentDirection.X, 0d)) ||
										(Compare.LT(stepDirection.X, 0d) && Compare.GT(segmentDirection.X, 0d)) ||
										(Compare.GT(stepDirection.Y, 0d) && Compare.LT(segmentDirection.Y, 0d)) ||
										(Compare.LT(stepDirection.Y, 0d) && Compare.GT(segmentDirection.Y, 0d))) {
										stepDirection *= -1;
									}
								} else {
									stepDirection = segmentDirection;
								}

								firstStep = false;
							}
						}

						if(intersection != null) {
							plateStart = intersection.Point1;
							// The far side of the plate is projected as well. When both
							// projections hit, position is recomputed from the segment start and
							// overrides the running sum.
							stepPoint = new Point(stepPoint + stepDirection * width);
							projection = new LineSegment(stepPoint, new Point(stepPoint - crossDirection * 100d));
							intersection = Intersection.LineToLine(new Line(projection.Point1, projection.Point2), new Line(segment.Point1, segment.Point2));

							if(intersection != null) {
								currentPoint = intersection.Point1;
								projected = true;
								position = Distance.PointToPoint(currentPoint, segment.Point1);
							}
						}

						// If either projection fails, the straight placement along the segment is
						// used instead.
						if(!projected) {
							plateStart = new Point(currentPoint + segmentDirection * spacing);
							currentPoint += segmentDirection * (spacing + width);
							endPoint = new Point(segment.Point2 - segmentDirection * spacings[spacings.Count - 1]);
						}
					}

					// Each of the two sloped side cuts takes SlopeTowardsBottom, so narrower
					// plates are skipped.
					if(Compare.GT(width, 2d * Settings.SlopeTowardsBottom)) {
						ContourPlate plate = CreateContourPlate(plateStart, stepDirection, segment, context.First, direction, width, marking.Height, zSign, length * 2d);

						if(Compare.NZ(Settings.SlopeTowardsBottom) && plate != null) {
							// The first cut plane passes through plateStart and contour point 3
							// and tilts down to a point moved back by the slope and down by the
							// height. cutSign orients AxisX. The same CutPlane is then re-aimed at
							// contour points 1 and 2 with AxisX reversed and inserted again.
							Point cutPoint = new Point(plateStart - stepDirection * Settings.SlopeTowardsBottom) + new Vector(0d, 0d, -1d * marking.Height * zSign);
							Plane cutPlaneGeometry = new Plane();
							cutPlaneGeometry.Origin = plateStart;
							cutPlaneGeometry.AxisY = new Vector((plate.Contour.ContourPoints[3] as Point) - plateStart);
							int cutSign = GetDirectionSign(new LineSegment(plateStart, plate.Contour.ContourPoints[3] as Point), plate.Contour.ContourPoints[1] as Point, context.IsStart);
							cutPlaneGeometry.AxisX = new Vector(cutPoint - plateStart) * cutSign;
							CutPlane cutPlane = new CutPlane();
							cutPlane.Plane = cutPlaneGeometry;
							cutPlane.Father = plate;
							cutPlane.Insert();
							cutPlane.Plane.Origin = plate.Contour.ContourPoints[1] as Point;
							cutPoint = new Point(cutPlane.Plane.Origin + stepDirection * Settings.SlopeTowardsBottom) + new Vector(0d, 0d, -1d * marking.Height * zSign);
							cutPlane.Plane.AxisY = new Vector((plate.Contour.ContourPoints[2] as Point) - cutPlane.Plane.Origin);
							cutPlane.Plane.AxisX = new Vector(cutPoint - cutPlane.Plane.Origin) * -1 * cutSign;
							cutPlane.Insert();

							// In offsets mode, a plate that runs past the end clearance gets a
							// third cut at endPoint. Its Y axis points back toward the context
							// edge when that intersection exists, or along the plate direction
							// otherwise.
							if(useOffsets && Compare.GT(position + spacings[spacings.Count - 1], segmentLength)) {
								cutPlane.Plane.Origin = endPoint;
								cutPoint = new Point(new Point(cutPlane.Plane.Origin) + new Vector(0d, 0d, -100 * zSign));
								LineSegment backLine = new LineSegment(endPoint, new Point(endPoint - direction * 100d));
								LineSegment backIntersection = Intersection.LineToLine(new Line(backLine.Point1, backLine.Point2), new Line(context.First.Point1, context.First.Point2));
								cutPlane.Plane.AxisY = direction;

								if(backIntersection != null) {
									cutPlane.Plane.AxisY = new Vector(backIntersection.Point1 - cutPlane.Plane.Origin);
								}

								cutPlane.Plane.AxisX = new Vector(cutPoint - cutPlane.Plane.Origin) * -1 * cutSign;
								cutPlane.Insert();
							}
						}

						if(plate != null) {
							List<int> pointIndices;

							// Hole polygons are cut from the plate only when the point test
							// returns false and reports indices. The plate is deleted when
							// CutPolygonsFromPlate returns true.
							if(!FindPolygonsContainingPoints(plate.Contour.ContourPoints, marking.Holes, out pointIndices) && pointIndices.Count > 0) {
								if(CutPolygonsFromPlate(marking.Holes, ref plate, marking.Height, zSign, pointIndices)) {
									plate.Delete();
								}
							}

							Tekla.Structures.Model.Solid solid = plate.GetSolid();

							if(solid != null) {
								// A plate whose solid box is narrower than MinNotchWidth in plan X
								// or Y is deleted.
								if(Compare.LT(Distance.PointToPoint(new Point(0d, solid.MinimumPoint.Y), new Point(0d, solid.MaximumPoint.Y)), Settings.MinNotchWidth) ||
								Compare.LT(Distance.PointToPoint(new Point(solid.MinimumPoint.X, 0d), new Point(solid.MaximumPoint.X, 0d)), Settings.MinNotchWidth)) {
									plate.Delete();
								}
							}
						}
					}
				} else {
					break;
				}

				// The index advances even when the plate was skipped by the width test, so table
				// entries stay paired with their spacings.
				index++;
			}
		}
	}

	/// <summary>
	/// Returns at most one DrawnSegment, and an empty list when the line gives no parts inside the
	/// boundary. Shapes below 3 are clipped by SecondaryOutline and the rest by Outline. Holes trim
	/// the context edge first.
	/// </summary>
	private List<DrawnSegment> CollectSegments(LineSegment line, LineSegment edge, Vector direction, double length, bool isStart, BeamEntry beam, Vector normal) {
		List<Polygon> holes = beam.Holes;
		SegmentContext context = new SegmentContext();
		context.First = edge;
		context.IsStart = isStart;
		context.IsEnd = false;
		TrimToPolygons(ref context.First, holes);
		Polygon boundary = Outline;

		if(beam.Shape < 3) {
			boundary = SecondaryOutline;
		}

		List<LineSegment> parts = Geo.CutLineByPolygon2D(line, boundary, true, false);
		List<DrawnSegment> result = new List<DrawnSegment>();

		LineSegment longest = null;

		// With several pieces, the span starts at whichever end of the first piece lies farther
		// from the second piece's start, and ends at the farthest later endpoint. Example: pieces
		// (0,0)-(2,0) and (5,0)-(9,0) keep (0,0) as start (5 is not less than 3) and pick (9,0),
		// giving (0,0)-(9,0).
		if(parts.Count > 1) {
			LineSegment firstPart = parts[0];
			Point startPoint = firstPart.Point1;
			Point endPoint = parts[1].Point1;
			double maxDistance = 0d;

			if(Compare.LT(Distance.PointToPoint(startPoint, endPoint), Distance.PointToPoint(firstPart.Point2, endPoint))) {
				startPoint = firstPart.Point2;
			}

			for(int i = 1; i < parts.Count; i++) {
				double distanceToFirst = Distance.PointToPoint(startPoint, parts[i].Point1);
				double distanceToSecond = Distance.PointToPoint(startPoint, parts[i].Point2);

				if(Compare.GT(distanceToFirst, maxDistance) && Compare.GT(distanceToFirst, distanceToSecond)) {
					maxDistance = distanceToFirst;
					endPoint = parts[i].Point1;
				} else if(Compare.GT(distanceToSecond, maxDistance) && Compare.GT(distanceToSecond, distanceToFirst)) {
					maxDistance = distanceToSecond;
					endPoint = parts[i].Point2;
				}
			}

			longest = new LineSegment(startPoint, endPoint);
		}

		if(parts.Count > 0) {
			DrawnSegment segment = new DrawnSegment(); Vector segmentDirection;

			if(longest == null) {
				longest = parts[0];
			}

			// The ends are ordered by rising Y, then rising X, which is the same order
			// BuildContourPlates enforces.
			if(Compare.GT(longest.Point1.Y, longest.Point2.Y) ||
				(Compare.EQ(longest.Point1.Y, longest.Point2.Y) && Compare.GT(longest.Point1.X, longest.Point2.X))) {
				longest = new LineSegment(longest.Point2, longest.Point1);
			}

			// Unit vector from the segment's line toward the context edge's first point.
			segmentDirection = GetProjectedDirection(longest, context.First);
			segment.Segment = longest;
			segment.Direction = segmentDirection;
			segment.Length = length;
			segment.Relation = context;
			segment.IsClosed = true;
			segment.Height = beam.Height;
			segment.Holes = holes;
			segment.Shape = beam.Shape;
			segment.StartOffset = beam.StartOffset;
			segment.InsideOffset = beam.InsideOffset;
			segment.Normal = normal;
			segment.Outline = beam.Outline;
			result.Add(segment);
		}

		return result;
	}

	/// <summary>
	/// Works like CollectSegments but also records isEnd and marks the segment as not closed. For
	/// an edge that changes in both X and Y, Second gets a copy of the edge shifted by twice the
	/// direction.
	/// </summary>
	private List<DrawnSegment> CollectSegmentsWithCut(LineSegment line, LineSegment edge, Vector direction, double length, bool isStart, bool isEnd, BeamEntry beam, Vector normal) {
		List<Polygon> holes = beam.Holes;
		SegmentContext context = new SegmentContext();
		context.First = edge;
		context.IsStart = isStart;
		context.IsEnd = isEnd;

		if(Compare.NZ(edge.Point2.X - edge.Point1.X) && Compare.NZ(edge.Point2.Y - edge.Point1.Y)) {
			LineSegment firstEdge = new LineSegment(edge.Point1, edge.Point2);
			LineSegment secondEdge = new LineSegment(new Point(edge.Point1 + 2d * direction), new Point(edge.Point2 + 2d * direction));
			context.First = firstEdge; context.Second = secondEdge;
		}

		TrimToPolygons(ref context.First, holes);
		Polygon boundary = Outline;

		if(beam.Shape < 3) {
			boundary = SecondaryOutline;
		}

		List<LineSegment> parts = Geo.CutLineByPolygon2D(line, boundary, true, false);
		List<DrawnSegment> result = new List<DrawnSegment>();
		LineSegment longest = null;

		if(parts.Count > 1) {
			LineSegment firstPart = parts[0];
			Point startPoint = firstPart.Point1;
			Point endPoint = parts[1].Point1;
			double maxDistance = 0d;

			if(Compare.LT(Distance.PointToPoint(startPoint, endPoint), Distance.PointToPoint(firstPart.Point2, endPoint))) {
				startPoint = firstPart.Point2;
			}

			for(int i = 1; i < parts.Count; i++) {
				double distanceToFirst = Distance.PointToPoint(startPoint, parts[i].Point1);
				double distanceToSecond = Distance.PointToPoint(startPoint, parts[i].Point2);

				if(Compare.GT(distanceToFirst, maxDistance) && Compare.GT(distanceToFirst, distanceToSecond)) {
					maxDistance = distanceToFirst;
					endPoint = parts[i].Point1;
				} else if(Compare.GT(distanceToSecond, maxDistance) && Compare.GT(distanceToSecond, distanceToFirst)) {
					maxDistance = distanceToSecond;
					endPoint = parts[i].Point2;
				}
			}

			longest = new LineSegment(startPoint, endPoint);
		}

		if(parts.Count > 0) {
			DrawnSegment segment = new DrawnSegment(); Vector segmentDirection;

			if(longest == null) {
				longest = parts[0];
			}

			// The ordering here uses the direction vector with a zero test on Y rather than
			// comparing the end points.
			Vector longestDirection = new Vector(longest.Point2 - longest.Point1);

			if(Compare.LT(longestDirection.Y, 0d) ||
				(Compare.ZR(longestDirection.Y) && Compare.LT(longestDirection.X, 0d))) {
				longest = new LineSegment(longest.Point2, longest.Point1);
			}

			segmentDirection = GetProjectedDirection(longest, context.First);
			segment.Segment = longest;
			segment.Direction = segmentDirection;
			segment.Length = length;
			segment.Relation = context;
			segment.IsClosed = false;
			segment.Height = beam.Height;
			segment.Holes = holes;
			segment.Shape = beam.Shape;
			segment.StartOffset = beam.StartOffset;
			segment.InsideOffset = beam.InsideOffset;
			segment.Normal = normal;
			segment.Outline = beam.Outline;
			result.Add(segment);
		}

		return result;
	}

	/// <summary>
	/// Chains three infinite-line intersections: first with third, second with third, then second
	/// with fourth. It stops at the first miss and returns false, but points already written
	/// through ref stay set.
	/// </summary>
	private bool TryFindIntersections(LineSegment first, LineSegment second, LineSegment third, LineSegment fourth, ref Point firstPoint, ref Point secondPoint, ref Point thirdPoint) {
		bool found = true;
		LineSegment intersection = Intersection.LineToLine(new Line(first.Point1, first.Point2), new Line(third.Point1, third.Point2));

		if(intersection != null) {
			firstPoint = intersection.Point1;
			intersection = Intersection.LineToLine(new Line(second.Point1, second.Point2), new Line(third.Point1, third.Point2));

			if(intersection != null) {
				secondPoint = intersection.Point1;
				intersection = Intersection.LineToLine(new Line(second.Point1, second.Point2), new Line(fourth.Point1, fourth.Point2));

				if(intersection != null) {
					thirdPoint = intersection.Point1;
				} else {
					found = false;
				}
			} else {
				found = false;
			}
		} else {
			found = false;
		}

		return found;
	}

	/// <summary>
	/// Subtracts the foot of reference.Point1 on the segment's line to get a unit perpendicular
	/// pointing toward that point. Example: segment (0,0)-(10,0) with reference point (3,4) gives
	/// projection 3, foot (3,0) and result (0,1).
	/// </summary>
	private Vector GetProjectedDirection(LineSegment segment, LineSegment reference) {
		Vector direction = segment.GetDirectionVector();
		direction.Normalize();
		double projection = direction.Dot(new Vector(reference.Point1 - segment.Point1));
		Vector result = new Vector(reference.Point1 - (segment.Point1 + projection * direction));
		result.Normalize();
		return result;
	}
}

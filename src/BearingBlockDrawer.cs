/*
 * Creates bearing-block markings for one part. It sets up nested work planes on the part and picks
 * a section entry from a catalog, or from the settings when the catalog has none. It then scans
 * the model for beams of the configured classes that sit near the part's top or bottom level and
 * overlap it in plan. Each such beam's section outline is clipped, sized and merged into a list of
 * beam entries. The edges of each entry are paired and turned into marking segments, and
 * BuildContourPlates receives them when any exist. The fields DrawBearingBlock fills hold the
 * state the helpers share, and every return after the first plane begins ends the planes it
 * started.
 */
using cs_net_lib;
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Point = Tekla.Structures.Geometry3d.Point;
using Vector = Tekla.Structures.Geometry3d.Vector;

internal partial class BearingBlockDrawer
{
    /// <summary>
    /// Settings supplies the offsets, block direction, class lists, level limits and join option,
    /// and must be set before DrawBearingBlock runs.
    /// </summary>
    private PlateSettings Settings;
    private Model CurrentModel;
    private Part BasePart;
    private Solid PartSolid;
    /// <summary>
    /// LowerBound and MaxPoint hold the base part's solid extents read in the local block plane.
    /// They bound the level and plan-overlap tests for candidate beams.
    /// </summary>
    private Point LowerBound;
    private Point MaxPoint;
    /// <summary>
    /// Outline is the base part's section polygon, and MarkEdgesAlongY cuts every candidate edge
    /// against it.
    /// </summary>
    private Polygon Outline;
    private Boundary PrimaryExtent;
    private List<Polygon> Polygons;
    private Polygon SecondaryOutline;
    private Solid ClipSolid;
    private Boundary SecondaryBoundary;
    private BlockAttributes Info;
    /// <summary>
    /// Markings collects the segments produced for all beam entries. If it is still empty after
    /// marking, no plates are built and a message is shown instead.
    /// </summary>
    private List<DrawnSegment> Markings;
    private List<Line> LinesAlongY;
    private List<Line> LinesAlongX;
    private List<Part> CandidateParts;
    private List<BeamEntry> BeamEntries;
    /// <summary>
    /// While SkipPrompt stays true, the join-option message at the end of DrawBearingBlock is not
    /// displayed.
    /// </summary>
    private bool SkipPrompt = true;
    private const string PlateCode = "PL";
    private const string BearingBlockName = "BEARING BLOCK";
    private int PendingCount;
    public const double UnitScale = 1.0;
    private CSLocalization Localizer;

    /// <summary>
    /// This constructor leaves every field unset, but DrawBearingBlock dereferences Settings,
    /// CurrentModel and Localizer, so drawing needs the three-argument constructor.
    /// </summary>
    public BearingBlockDrawer()
    {
    }

    public BearingBlockDrawer(PlateSettings settings, ref Model model, CSLocalization localizer)
    {
      this.Settings = settings;
      this.CurrentModel = model;
      this.Localizer = localizer;
    }

    public void DrawBearingBlock(Part part)
    {
        // A null part returns before any work plane changes, so nothing needs restoring.
        if (part == null)
        {
            return;
        }
        this.BasePart = part;
        CoordinateSystem coordinateSystem = part.GetCoordinateSystem();
        this.PartSolid = this.BasePart.GetSolid();
        // The catalog is opened from the file named by GetSectionFileName and is searched further
        // down by upper-cased profile type and width.
        SectionCatalog catalog = new SectionCatalog(this.GetSectionFileName());
        string profileType = "";
        this.BasePart.GetReportProperty(ResourceStringTable.LookupString(27087), ref profileType);
        double width = 0.0;
        this.BasePart.GetReportProperty(ResourceStringTable.LookupString(27079), ref width);
        // This first plane follows the part's own coordinate system. It stays active until the
        // final End call, and every early return after this point ends it.
        SetPlane setPlane = new SetPlane(this.CurrentModel);
        setPlane.AddModelObjects(new ModelObject[] { this.BasePart });
        setPlane.Begin(coordinateSystem);
        bool isFlat = true;
        WorkPlaneHandler workPlaneHandler = this.CurrentModel.GetWorkPlaneHandler();
        TransformationPlane currentTransformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
        // The part's axes are read again under the global plane so the slope test sees global Z. A
        // nonzero global Z component on the part's Y axis marks the part as not flat, and the
        // previous plane is restored right after.
        workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane());
        CoordinateSystem globalSystem = part.GetCoordinateSystem();
        if (Compare.NZ(globalSystem.AxisY.Z))
        {
            isFlat = false;
        }
        workPlaneHandler.SetCurrentTransformationPlane(currentTransformationPlane);
        // With no reported width, or for a flat part, the width is measured from the solid's box
        // in the part plane: the rounded Y extent, unless the X extent is smaller. For example,
        // extents of 300 in X and 250.4 in Y give 250, while 180 in X and 250.4 in Y give 180.
        if (Compare.ZR(width) || isFlat)
        {
            this.PartSolid = this.BasePart.GetSolid();
            width = System.Math.Round(Distance.PointToPoint(this.PartSolid.MinimumPoint, new Point(this.PartSolid.MinimumPoint.X, this.PartSolid.MaximumPoint.Y, this.PartSolid.MinimumPoint.Z)));
            double length = Distance.PointToPoint(this.PartSolid.MinimumPoint, new Point(this.PartSolid.MaximumPoint.X, this.PartSolid.MinimumPoint.Y, this.PartSolid.MinimumPoint.Z));
            if (Compare.LT(length, width))
            {
                width = length;
            }
        }
        SectionEntry catalogEntry = catalog.FindEntry(profileType.ToUpper(), width);
        SectionEntry settingsEntry = null;
        // The settings entry exists only when start offset, inside offset and notch width all
        // differ from Constants.DEF. Otherwise a message naming the profile type is shown and the
        // method stops, even if the catalog held an entry.
        if (Compare.NE(this.Settings.StartOffset, Constants.DEF) && Compare.NE(this.Settings.InsideOffset, Constants.DEF) && Compare.NE(this.Settings.NotchWidth, Constants.DEF))
        {
            // For block direction 1 the start and end offsets trade places, in step with the
            // reversed X axis that direction uses below.
            if (this.Settings.BlockDirection == 0)
            {
                settingsEntry = new SectionEntry(width, this.Settings.StartOffset, this.Settings.InsideOffset, this.Settings.EndOffset, this.Settings.NotchWidth);
            }
            else
            {
                settingsEntry = new SectionEntry(width, this.Settings.EndOffset, this.Settings.InsideOffset, this.Settings.StartOffset, this.Settings.NotchWidth);
            }
        }
        else
        {
            Operation.DisplayPrompt(string.Concat(this.Localizer.GetText(ResourceStringTable.LookupString(27073)), ResourceStringTable.LookupString(26937), profileType));
            setPlane.End();
            return;
        }
        // The catalog entry takes precedence, and the settings entry is used when the catalog has
        // no match.
        if (catalogEntry == null)
        {
            catalogEntry = settingsEntry;
            if (catalogEntry == null)
            {
                Operation.DisplayPrompt(string.Concat(this.Localizer.GetText(ResourceStringTable.LookupString(27073)), ResourceStringTable.LookupString(26937), profileType));
                setPlane.End();
                return;
            }
        }
        // The local plane is begun inside the part plane. Its origin is the solid's minimum
        // corner, or for block direction 1 the corner at maximum X, minimum Y and maximum Z, with
        // the X axis reversed.
        SetPlane localPlane = new SetPlane(this.CurrentModel);
        localPlane.AddModelObjects(new ModelObject[] { this.BasePart });
        int sectionSide = 1;
        Point minimumPoint = this.BasePart.GetSolid().MinimumPoint;
        int directionSign = 1;
        if (this.Settings.BlockDirection == 1)
        {
            this.PartSolid = this.BasePart.GetSolid();
            minimumPoint = new Point(this.PartSolid.MaximumPoint.X, this.PartSolid.MinimumPoint.Y, this.PartSolid.MaximumPoint.Z);
            directionSign = -1;
        }
        // A flat part gets axes X and -Y, both negated for direction 1, so its local Z points
        // opposite to the part plane's Z either way. A sloped part gets X and Z, so local Y
        // follows the part plane's Z.
        if (isFlat)
        {
            localPlane.Begin(minimumPoint, new Vector(1.0 * directionSign, 0, 0), new Vector(0, -1.0 * directionSign, 0));
        }
        else
        {
            localPlane.Begin(minimumPoint, new Vector(1.0 * directionSign, 0, 0), new Vector(0, 0, 1.0 * directionSign));
        }
        // The solid is read again so the bounds are in the local plane. The outline, its split and
        // the part info are derived here and must exist before any candidate is examined.
        this.PartSolid = this.BasePart.GetSolid();
        this.LowerBound = this.PartSolid.MinimumPoint;
        this.MaxPoint = this.PartSolid.MaximumPoint;
        this.Markings = new List<DrawnSegment>();
        this.Outline = this.GetSectionPolygon(this.BasePart, sectionSide, true);
        this.SplitOutlineByOrientation();
        this.FillPartInfo();
        // Each class list is a space-separated string. RemoveCommonItems takes the first list by
        // value and the other two by reference before they are used for matching and
        // classification.
        ArrayList firstClasses = new ArrayList(this.Settings.ClassList.Split(new char[] { ' ' }));
        ArrayList secondClasses = new ArrayList(this.Settings.ClassList2.Split(new char[] { ' ' }));
        ArrayList thirdClasses = new ArrayList(this.Settings.ClassList3.Split(new char[] { ' ' }));
        this.RemoveCommonItems(firstClasses, ref secondClasses, ref thirdClasses);
        Type[] types = new Type[] { typeof(Part) };
        // Every part in the model is scanned, and only beams whose class is in one of the three
        // lists, other than the base part itself, become candidates.
        ModelObjectEnumerator allObjectsWithType = this.CurrentModel.GetModelObjectSelector().GetAllObjectsWithType(types);
        this.CandidateParts = new List<Part>();
        this.BeamEntries = new List<BeamEntry>();
        while (allObjectsWithType.MoveNext())
        {
            Beam current = allObjectsWithType.Current as Beam;
            if (current != null)
            {
                if (firstClasses.Contains(current.Class) || secondClasses.Contains(current.Class) || thirdClasses.Contains(current.Class))
                {
                    if (this.BasePart.Identifier.ID != current.Identifier.ID)
                    {
                        this.CandidateParts.Add(current);
                    }
                }
            }
        }
        if (this.CandidateParts == null)
        {
            setPlane.End();
            localPlane.End();
            return;
        }
        // These level points differ only in Z, so Distance.PointToPoint between them is the
        // absolute difference of their Z values.
        Point bottomLevel = new Point(0, 0, this.LowerBound.Z);
        Point topLevel = new Point(0, 0, this.MaxPoint.Z);
        for (int i = 0; i < this.CandidateParts.Count; i++)
        {
            Solid candidateSolid = this.CandidateParts[i].GetSolid();
            // A beam counts as running along local Y when its axis has a larger Y than X
            // component; a direction of (0.6, 0.8, 0), for example, runs along Y.
            Vector direction = new Vector(((Beam)this.CandidateParts[i]).EndPoint - ((Beam)this.CandidateParts[i]).StartPoint);
            direction.Normalize();
            bool isAlongY = false;
            if (Compare.GT(System.Math.Abs(direction.Y), System.Math.Abs(direction.X)))
            {
                isAlongY = true;
            }
            Point candidateBottom = new Point(0, 0, candidateSolid.MinimumPoint.Z);
            Point candidateTop = new Point(0, 0, candidateSolid.MaximumPoint.Z);
            // topDistance is the smaller gap from the base part's top level to the candidate's
            // bottom or top, and bottomDistance is the same measured from the base part's bottom
            // level. For a base at Z 0 to 300 and a candidate at 300 to 600, topDistance is 0 and
            // bottomDistance is 300.
            double topToBottom = Distance.PointToPoint(topLevel, candidateBottom);
            double topToTop = Distance.PointToPoint(topLevel, candidateTop);
            double topDistance = topToBottom;
            if (Compare.LT(topToTop, topToBottom))
            {
                topDistance = topToTop;
            }
            double bottomToBottom = Distance.PointToPoint(bottomLevel, candidateBottom);
            double bottomToTop = Distance.PointToPoint(bottomLevel, candidateTop);
            double bottomDistance = bottomToBottom;
            if (Compare.LT(bottomToTop, bottomToBottom))
            {
                bottomDistance = bottomToTop;
            }
            Polygon polygon = null;
            // A candidate qualifies when topDistance is within BottomLevelLimit or bottomDistance
            // is within TopLevelLimit, and its plan box overlaps the base part's box. Boxes that
            // only touch still count.
            if (Compare.LE(topDistance, this.Settings.BottomLevelLimit) || Compare.LE(bottomDistance, this.Settings.TopLevelLimit))
            {
                if (!Compare.LT(candidateSolid.MaximumPoint.X, this.LowerBound.X) && !Compare.GT(candidateSolid.MinimumPoint.X, this.MaxPoint.X) && !Compare.LT(candidateSolid.MaximumPoint.Y, this.LowerBound.Y) && !Compare.GT(candidateSolid.MinimumPoint.Y, this.MaxPoint.Y))
                {
                    // The candidate's section polygon is clipped to the boundary. ClipToBoundary
                    // may also fill the hole list, and a false result drops the candidate.
                    polygon = this.GetSectionPolygon(this.CandidateParts[i], sectionSide, false);
                    if (polygon != null)
                    {
                        List<Polygon> holes = new List<Polygon>();
                        if (this.ClipToBoundary(ref polygon, ref holes))
                        {
                            int classIndex = this.ClassifyItem(this.CandidateParts[i].Class, firstClasses, secondClasses, thirdClasses);
                            double height = 0;
                            double startOffset = 0;
                            double insideOffset = 0;
                            // Height comes from the class dimensions. A non-positive height falls
                            // back to the level gap rounded to two decimals, or to 100 when that
                            // gap is zero; topDistance 37.456, for example, gives 37.46.
                            int shape = this.GetDimensions(classIndex, out height, out startOffset, out insideOffset);
                            if (Compare.LE(height, 0))
                            {
                                if (Compare.LE(topDistance, 0))
                                {
                                    height = 100;
                                }
                                else
                                {
                                    height = System.Math.Round(topDistance, 2);
                                }
                            }
                            BeamEntry entry = new BeamEntry();
                            entry.Height = height;
                            entry.Normal = direction;
                            entry.Outline = polygon;
                            entry.Holes = holes;
                            entry.IsAlongY = isAlongY;
                            entry.Shape = shape;
                            entry.StartOffset = startOffset;
                            entry.InsideOffset = insideOffset;
                            // The first entry is added directly. Later entries go through
                            // MergeIntoCandidate, which may alter the entry and returns the index
                            // of an entry to overwrite, or a negative value to append.
                            if (this.BeamEntries.Count <= 0)
                            {
                                this.BeamEntries.Add(entry);
                            }
                            else
                            {
                                int existingIndex = this.MergeIntoCandidate(ref entry);
                                if (existingIndex >= 0)
                                {
                                    this.BeamEntries[existingIndex] = entry;
                                }
                                else
                                {
                                    this.BeamEntries.Add(entry);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Each entry is marked along the axis its beam runs, and both markers add to Markings.
        for (int j = 0; j < this.BeamEntries.Count; j++)
        {
            if (this.BeamEntries[j].IsAlongY)
            {
                this.MarkEdgesAlongY(this.BeamEntries[j]);
            }
            else
            {
                this.MarkEdgesAlongX(this.BeamEntries[j]);
            }
        }
        // Plates are built only when markings exist, after which the prompt is cleared. The
        // join-option message appears only when SkipPrompt is false and JoinOption is below 2,
        // with 0 choosing one text and any other such value the other.
        if (this.Markings.Count > 0)
        {
            this.BuildContourPlates(catalogEntry, settingsEntry, sectionSide);
            Operation.DisplayPrompt("");
            if (!this.SkipPrompt && this.Settings.JoinOption < 2)
            {
                string itemName = "";
                if (this.Settings.JoinOption == 0)
                {
                    itemName = this.Localizer.GetText(ResourceStringTable.LookupString(26935));
                }
                else
                {
                    itemName = this.Localizer.GetText(ResourceStringTable.LookupString(26886));
                }
                Operation.DisplayPrompt(string.Concat(this.Localizer.GetText(ResourceStringTable.LookupString(26900)), ResourceStringTable.LookupString(26937), itemName, ResourceStringTable.LookupString(26937), this.Localizer.GetText(ResourceStringTable.LookupString(26982))));
            }
        }
        else
        {
            Operation.DisplayPrompt(this.Localizer.GetText(ResourceStringTable.LookupString(26957)));
        }
        // The local plane is ended before the part plane it was begun inside.
        localPlane.End();
        setPlane.End();
    }

    /// <summary>
    /// Finds the edges of one entry's outline that run along local Y and sorts them into up to
    /// three lines by side and X position. The chosen pair becomes marking segments offset by half
    /// the gap between them. Results go to Markings, and an entry with no usable edges adds
    /// nothing.
    /// </summary>
    private void MarkEdgesAlongY(BeamEntry entry)
    {
        Polygon polygon = entry.Outline;
        List<CutSegment> edges = new List<CutSegment>();
        // mainSegment holds the matched piece kept as main, and referenceSegment holds the polygon
        // edge it came from. hasOtherEdge records that some cut piece ran mostly along X.
        LineSegment mainSegment = null;
        LineSegment matchedSegment = null;
        LineSegment referenceSegment = null;
        bool hasOtherEdge = false;
        // Each edge runs from the following vertex back to the current one, and the last vertex
        // pairs with vertex 0 to close the polygon.
        for (int i = 0; i < polygon.Points.Count; i++)
        {
            int next = 0;
            if (i != polygon.Points.Count - 1)
            {
                next = i + 1;
            }
            Point startPoint = polygon.Points[next] as Point;
            Point endPoint = polygon.Points[i] as Point;
            LineSegment segment = new LineSegment(startPoint, endPoint);
            // An edge that yields no pieces against the base outline but runs along Y is replaced
            // by this polygon's Y-running edge segment, or the nearest one when there are several.
            List<LineSegment> cutParts = Geo.CutLineByPolygon2D(segment, this.Outline, true, false);
            if (cutParts.Count == 0)
            {
                Vector direction = new Vector(startPoint - endPoint);
                direction.Normalize();
                if (Compare.GT(System.Math.Abs(direction.Y), System.Math.Abs(direction.X)))
                {
                    List<LineSegment> edgeSegments = this.GetEdgeSegments(polygon, true);
                    LineSegment nearestSegment = null;
                    if (edgeSegments.Count <= 1)
                    {
                        if (edgeSegments.Count > 0)
                        {
                            nearestSegment = edgeSegments[0];
                        }
                    }
                    else
                    {
                        nearestSegment = this.FindNearestSegment(edgeSegments, segment, true);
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
                startPoint = cutParts[0].Point1;
                endPoint = cutParts[0].Point2;
                // The end points start from the first piece, and FindClosestPointPair may move
                // them using all the pieces.
                this.FindClosestPointPair(cutParts, ref startPoint, ref endPoint);
                Vector cutDirection = new Vector(startPoint - endPoint);
                cutDirection.Normalize();
                // A Y-running piece with no matching polygon edge becomes an edge at once, and the
                // first matched piece becomes main. A later matched piece is added as an edge,
                // unless its polygon edge is longer than the main piece; then the old main moves
                // into the edge list and the new piece replaces it.
                if (Compare.GT(System.Math.Abs(cutDirection.Y), System.Math.Abs(cutDirection.X)))
                {
                    CutSegment edge = new CutSegment();
                    if (!this.FindMatchingPolygonEdge(new LineSegment(startPoint, endPoint), out matchedSegment))
                    {
                        edge.Edge = new Line(startPoint, endPoint);
                        edge.EdgeSegment = segment;
                        edges.Add(edge);
                    }
                    else if (mainSegment != null && Compare.GT(segment.Length(), mainSegment.Length()))
                    {
                        edge.Edge = new Line(mainSegment.Point1, mainSegment.Point2);
                        edge.EdgeSegment = referenceSegment;
                        edges.Add(edge);
                        mainSegment = new LineSegment(startPoint, endPoint);
                        referenceSegment = segment;
                    }
                    else if (mainSegment != null)
                    {
                        edge.Edge = new Line(startPoint, endPoint);
                        edge.EdgeSegment = segment;
                        edges.Add(edge);
                    }
                    else
                    {
                        mainSegment = new LineSegment(startPoint, endPoint);
                        referenceSegment = segment;
                    }
                }
                else
                {
                    hasOtherEdge = true;
                }
            }
        }
        // If no Y-running edge was taken but some piece ran along X, the polygon's Y-running edge
        // segments are used instead. The first becomes main when none exists, and every other one
        // not equal to main in either direction is added.
        if (edges.Count == 0 && hasOtherEdge)
        {
            List<LineSegment> edgeSegments = this.GetEdgeSegments(polygon, true);
            if (edgeSegments.Count > 0)
            {
                int start = 0;
                if (mainSegment == null)
                {
                    mainSegment = edgeSegments[0];
                    referenceSegment = mainSegment;
                    start++;
                }
                for (int j = start; j < edgeSegments.Count; j++)
                {
                    if (!Geo.CompareTwoLinesSegment2D(mainSegment, edgeSegments[j]) && !Geo.CompareTwoLinesSegment2D(new LineSegment(mainSegment.Point2, mainSegment.Point1), edgeSegments[j]))
                    {
                        CutSegment edge = new CutSegment();
                        edge.Edge = new Line(edgeSegments[j].Point1, edgeSegments[j].Point2);
                        edge.EdgeSegment = edgeSegments[j];
                        edges.Add(edge);
                    }
                }
            }
        }
        this.OrientSegmentsUpward(ref edges, ref mainSegment, ref referenceSegment);
        Line firstLine = null;
        Line secondLine = null;
        Line thirdLine = null;
        LineSegment firstSegment = null;
        LineSegment secondSegment = null;
        LineSegment thirdSegment = null;
        Vector normal = null;
        // The normal is the main segment's direction, or without a main segment the first
        // Y-running edge segment's, turned 90 degrees anticlockwise in plan, so (0, 1, 0) gives
        // (-1, 0, 0). It is fixed before SelectBestEdgePair can change the main segment.
        if (edges.Count > 0)
        {
            if (mainSegment == null)
            {
                List<LineSegment> edgeSegments = this.GetEdgeSegments(polygon, true);
                if (edgeSegments.Count > 0)
                {
                    normal = edgeSegments[0].GetDirectionVector();
                    normal.Normalize();
                    normal = new Vector(-1 * normal.Y, normal.X, normal.Z);
                }
            }
            if (mainSegment != null)
            {
                normal = mainSegment.GetDirectionVector();
                normal.Normalize();
                normal = new Vector(-1 * normal.Y, normal.X, normal.Z);
            }
            this.SelectBestEdgePair(ref edges, ref mainSegment, ref referenceSegment, true);
            // Each edge is sorted by polygon side, with the side test inverted when there are
            // several edges. Positive-side edges fill firstLine and negative ones fill secondLine;
            // when a slot is taken, the edge with the smaller origin X keeps it and the other goes
            // to thirdLine, which later edges can overwrite.
            for (int k = 0; k < edges.Count; k++)
            {
                Point origin = edges[k].Edge.Origin;
                bool onPositiveSide = this.IsNearestPointOnPositiveSide(edges[k].EdgeSegment, polygon.Points, true);
                if (edges.Count > 1)
                {
                    onPositiveSide = !onPositiveSide;
                }
                if (onPositiveSide)
                {
                    if (firstLine == null)
                    {
                        firstLine = edges[k].Edge;
                        firstSegment = edges[k].EdgeSegment;
                    }
                    else if (Compare.LT(firstLine.Origin.X, origin.X))
                    {
                        thirdLine = edges[k].Edge;
                        thirdSegment = edges[k].EdgeSegment;
                    }
                    else
                    {
                        thirdLine = firstLine;
                        thirdSegment = firstSegment;
                        firstLine = edges[k].Edge;
                        firstSegment = edges[k].EdgeSegment;
                    }
                }
                else if (secondLine == null)
                {
                    secondLine = edges[k].Edge;
                    secondSegment = edges[k].EdgeSegment;
                }
                else if (Compare.LT(secondLine.Origin.X, origin.X))
                {
                    thirdLine = edges[k].Edge;
                    thirdSegment = edges[k].EdgeSegment;
                }
                else
                {
                    thirdLine = secondLine;
                    thirdSegment = secondSegment;
                    secondLine = edges[k].Edge;
                    secondSegment = edges[k].EdgeSegment;
                }
            }
        }
        else
        {
            // With no edges at all, the entry produces no markings.
            return;
        }
        Vector offset = null;
        // Without a main segment, but with both sides or a third line, the block sits between
        // thirdLine and an opposite line. That line is firstLine when present, in which case
        // secondLine (if any) replaces thirdLine; otherwise it is secondLine.
        if (mainSegment == null && (thirdLine != null || firstLine != null && secondLine != null))
        {
            double sign = 1;
            Line oppositeLine = null;
            LineSegment oppositeSegment = null;
            if (firstLine != null)
            {
                oppositeLine = firstLine;
                oppositeSegment = firstSegment;
                if (secondLine != null)
                {
                    thirdLine = secondLine;
                }
            }
            else
            {
                oppositeLine = secondLine;
                oppositeSegment = secondSegment;
            }
            // The gap runs from thirdLine's midpoint to the opposite line, and the offset is half
            // the gap along thirdLine's direction turned clockwise: direction (0, 1, 0) with a gap
            // of 200 gives (100, 0, 0). A zero gap adds nothing.
            double length = Distance.PointToPoint(thirdLine.Origin, new Point(thirdLine.Origin + thirdLine.Direction));
            Vector direction = new Vector(thirdLine.Direction);
            direction.Normalize();
            double gap = Distance.PointToLine(new Point(thirdLine.Origin + direction * (length / 2)), oppositeLine);
            Vector perpendicular = new Vector(direction.Y, -1 * direction.X, 0);
            if (Compare.NZ(gap))
            {
                this.Markings.AddRange(this.CollectSegments(oppositeSegment, new LineSegment(thirdLine.Origin, new Point(thirdLine.Origin + thirdLine.Direction)), perpendicular * sign * (gap / 2), gap, true, entry, normal));
            }
            return;
        }
        // The lines present are collected in the order first, second, third, with the positions of
        // first and second recorded so a chosen index can be mapped back.
        double side = 1;
        List<Line> lines = new List<Line>();
        List<LineSegment> segments = new List<LineSegment>();
        int firstIndex = -1;
        int secondIndex = -1;
        if (firstLine != null)
        {
            lines.Add(firstLine);
            segments.Add(firstSegment);
            firstIndex = 0;
        }
        if (secondLine != null)
        {
            lines.Add(secondLine);
            segments.Add(secondSegment);
            secondIndex = lines.Count - 1;
        }
        if (thirdLine != null)
        {
            lines.Add(thirdLine);
            segments.Add(thirdSegment);
        }
        Line chosenLine;
        LineSegment chosenSegment;
        // With several lines and a reference segment, FindExtremeLineIndex picks the line.
        // Choosing firstLine, whether picked or as the only candidate, sets side to -1. secondLine
        // is the last fallback and is set here, since every edge fills firstLine or secondLine
        // before thirdLine.
        if (lines.Count > 1 && referenceSegment != null)
        {
            int index = this.FindExtremeLineIndex(lines, true, secondIndex, new Line(referenceSegment.Point1, referenceSegment.Point2));
            chosenLine = lines[index];
            chosenSegment = segments[index];
            if (firstIndex == index)
            {
                side = -1;
            }
        }
        else if (firstLine != null)
        {
            chosenLine = firstLine;
            chosenSegment = firstSegment;
            side = -1;
        }
        else
        {
            chosenLine = secondLine;
            chosenSegment = secondSegment;
        }
        // With a reference segment, the distance runs from its midpoint to the chosen line, and
        // the target is the polygon edge matching the main segment. Without one,
        // FindClosestLineDistance supplies both the distance and the target.
        double distance = 0;
        Line targetLine = null;
        if (referenceSegment != null)
        {
            distance = Distance.PointToLine(this.GetLineMidpoint(new Line(referenceSegment.Point1, referenceSegment.Point2)), chosenLine);
            LineSegment matchingEdge = null;
            if (this.FindMatchingPolygonEdge(mainSegment, out matchingEdge))
            {
                targetLine = new Line(matchingEdge.Point1, matchingEdge.Point2);
            }
        }
        else
        {
            distance = this.FindClosestLineDistance(chosenLine, true, secondLine != null, ref targetLine);
        }
        // Nothing is added unless a target line was found. The offset is half the distance along
        // the chosen line's direction turned clockwise. A missing reference segment is built by
        // extending the chosen segment toward the target using only the offset's X part, or
        // otherwise taken from the target line itself.
        if (targetLine != null)
        {
            Vector lineDirection = new Vector(chosenLine.Direction);
            lineDirection.Normalize();
            offset = new Vector(lineDirection.Y, -1 * lineDirection.X, 0);
            offset = offset * (distance / 2);
            if (referenceSegment == null)
            {
                referenceSegment = this.ExtendToLine(chosenSegment, new Vector(offset.X, 0, 0), targetLine);
                if (referenceSegment == null)
                {
                    referenceSegment = new LineSegment(targetLine.Origin, targetLine.Origin + targetLine.Direction);
                }
            }
            // When secondLine exists, the offset is negated and true is passed; otherwise the
            // offset keeps side's sign and false is passed.
            if (secondLine != null)
            {
                this.Markings.AddRange(this.CollectSegmentsWithCut(referenceSegment, new LineSegment(chosenLine.Origin, chosenLine.Origin + chosenLine.Direction), -1 * side * offset, distance, true, true, entry, normal));
            }
            else
            {
                this.Markings.AddRange(this.CollectSegmentsWithCut(referenceSegment, new LineSegment(chosenLine.Origin, chosenLine.Origin + chosenLine.Direction), side * offset, distance, true, false, entry, normal));
            }
        }
    }
}

/*
 * Cuts a part's solid with horizontal planes to get section outlines, rounds them and drops
 * redundant vertices, then combines or clips them with the cs_net_lib polygon operations.
 * GetSectionPolygon is the entry point. With selected true it also stores the section's inner
 * loops in Polygons, a top or bottom face outline in SecondaryOutline, and the bounds of both.
 * Otherwise it unions the sections at mid-height, bottom and top into one outline.
 * IntersectPolygons, ClipToBoundary and GetEdgeSegments then work against the Outline field and
 * subtract Polygons as openings, so Polygons must be non-null before openings are cut.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using TSM = Tekla.Structures.Model;
using TSG = Tekla.Structures.Geometry3d;
using TSS = Tekla.Structures.Solid;
using Tekla.Structures.Model.UI;

using cs_net_lib;
using cs_net_lib.Intersect;

partial class BearingBlockDrawer
{
    // Builds the section face with its holes
    public Polygon GetSectionPolygon(TSM.Part part, int level, bool selected)
    {
        Polygon tsmpolygon = null;

        // Reads the part's current data from the model before its solid is taken.
        part.Select();

        // Together with the cut point these define a plane parallel to global XY; only their Z is
        // changed below, so the cut is always horizontal.
        Point p1 = new Point(1000, 0, 0);
        Point p2 = new Point(0, 1000, 0);

        TSM.Solid solid = part.GetSolid();

        ArrayList groups = new ArrayList();

        Point pmin = solid.MinimumPoint;
        Point pmax = solid.MaximumPoint;
        Point ptemp = new Point(pmin);

        double distmp;

        // Unselected parts are cut at mid-height of the bounding box, e.g. Z from 0 to 300 gives a
        // cut at 150. Selected parts are cut at the top when level is positive and otherwise at
        // the bottom, since ptemp keeps the minimum Z.
        if (!selected)
        {
            distmp = Distance.PointToPoint(new Point(0, 0, pmin.Z), new Point(0, 0, pmax.Z));
            ptemp.Z += distmp / 2.0;
        }
        else
        {
            if (level > 0)
            {
                ptemp.Z = solid.MaximumPoint.Z;
            }
        }
        p1.Z = ptemp.Z;
        p2.Z = ptemp.Z;

        PlaneSolidIntersect obj = new PlaneSolidIntersect(CurrentModel);
        // The first list of the first group is used as the outer contour; the remaining lists of
        // that group are kept below as openings, and later groups are ignored.
        groups = obj.PlaneIntersectPolygonsWithHoles(part, ptemp, p1, p2, TSM.Solid.SolidCreationTypeEnum.FITTED);

        if (groups.Count > 0)
        {
            // Vertices are rounded and points on straight runs dropped, so later comparisons and
            // boolean operations see a minimal outline.
            tsmpolygon = CreateRoundedPolygon((groups[0] as ArrayList)[0] as ArrayList);
            RemoveCollinearPoints(ref tsmpolygon);
            if (selected)
            {
                // Replaced on every selected call, so openings from an earlier part do not carry
                // over.
                Polygons = new List<Polygon>();

                ArrayList points1 = groups[0] as ArrayList;
                for (int jj = 1; jj < points1.Count; jj++)
                {
                    Polygon polyTmp = CreateRoundedPolygon(points1[jj] as ArrayList);
                    RemoveCollinearPoints(ref polyTmp);
                    Polygons.Add(polyTmp);
                }

                // Looks for a face loop lying in the top or bottom plane and moves it to the
                // section's Z; a null result or one with fewer than three points falls back to the
                // section itself.
                SecondaryOutline = FindPolygonAtHeight(part, p1, p2, level, (tsmpolygon.Points[0] as TSG.Point).Z);

                if (SecondaryOutline == null || SecondaryOutline.Points.Count < 3)
                    SecondaryOutline = tsmpolygon;

                // Bounding extents of the section and of the face outline are stored for use
                // elsewhere.
                PrimaryExtent = ComputeBounds(tsmpolygon.Points);
                SecondaryBoundary = ComputeBounds(SecondaryOutline.Points);
            }
        }

        // Unselected mode also cuts at the bottom and then the top and unions the distinct
        // sections, so a part that narrows or widens along its height yields the union of the
        // three plans.
        if (!selected && tsmpolygon != null)
        {
            List<Polygon> midpolygons = new List<Polygon>();
            midpolygons.Add(tsmpolygon);

            // The first pass cuts at minimum Z and the second at maximum Z; a cut that returns no
            // group is simply skipped.
            ptemp = new Point(pmin);

            for (int i = 0; i < 2; i++)
            {
                p1.Z = ptemp.Z;
                p2.Z = ptemp.Z;

                PlaneSolidIntersect obj1 = new PlaneSolidIntersect(CurrentModel);
                groups = obj1.PlaneIntersectPolygonsWithHoles(part, ptemp, p1, p2, TSM.Solid.SolidCreationTypeEnum.FITTED);
                if (groups.Count > 0)
                {
                    Polygon polygon = CreateRoundedPolygon((groups[0] as ArrayList)[0] as ArrayList);
                    RemoveCollinearPoints(ref polygon);
                    // Flattened to the mid section's Z so the union and IsSamePolygon work in one
                    // plane.
                    SetPolygonZ(ref polygon, (tsmpolygon.Points[0] as TSG.Point).Z);

                    // A section matching the last one kept, in the same or reversed order, adds
                    // nothing to the union and is skipped.
                    if (!IsSamePolygon(midpolygons[midpolygons.Count - 1], polygon))
                    {
                        midpolygons.Add(polygon);
                    }
                }

                ptemp = new Point(pmax);
            }

            if (midpolygons.Count > 1)
            {
                PolygonOperation polyOp = new PolygonOperation();
                tsmpolygon = midpolygons[0];

                for (int i = 1; i < midpolygons.Count; i++)
                {
                    // Only the outer contour of the first union result is kept, so holes from the
                    // union are discarded and a union that splits into separate pieces keeps just
                    // the first.
                    List<PolygonOperation.PolygonWithHoles> unions = polyOp.PolygonOperations(tsmpolygon, midpolygons[i], PolygonOperation.PolygonOperationsEnum.UNION);

                    if (unions.Count > 0)
                    {
                        tsmpolygon = unions[0].contourPolygon;
                        RemoveCollinearPoints(ref tsmpolygon);
                    }
                }

                RemoveCollinearPoints(ref tsmpolygon);
            }
        }

        return tsmpolygon;
    }

    /// <summary>
    /// Side effects: ClipSolid is replaced by the part's NORMAL solid, and p1 and p2 are the
    /// caller's point objects, so their Z is set to the chosen plane height.
    /// </summary>
    public Polygon FindPolygonAtHeight(TSM.Part part, Point p1, Point p2, int level, double zz)
    {
        Polygon poly = null;

        // Runs a single pass; the trailing break always exits.
        while (true)
        {
            ClipSolid = part.GetSolid(TSM.Solid.SolidCreationTypeEnum.NORMAL);

            Point ptemp = new Point(ClipSolid.MinimumPoint);
            if (level > 0)
            {
                ptemp.Z = ClipSolid.MaximumPoint.Z;
            }

            p1.Z = ptemp.Z;
            p2.Z = ptemp.Z;

            // Loops come from every face, inner loops included, so the matching loop may be an
            // opening in the top or bottom face.
            List<List<Point>> polyPs = GetFaceLoops(part);

            if (polyPs.Count > 0)
            {
                for (int i = 0; i < polyPs.Count; i++)
                {
                    List<Point> obj = polyPs[i];

                    poly = new Polygon();

                    bool flag = true;

                    for (int j = 0; j < obj.Count; j++)
                    {
                        Point p = new Point(obj[j]);

                        // X and Y are rounded to four decimals; Z is rounded only after passing
                        // the plane test, which uses Compare.NE on the raw value.
                        p.X = Math.Round(p.X, 4);
                        p.Y = Math.Round(p.Y, 4);

                        // One off-plane vertex rejects the loop. poly then keeps the points read
                        // so far, and that is what is returned if no later loop qualifies; with no
                        // loops at all the result is null.
                        if (Compare.NE(ptemp.Z, p.Z))
                        {
                            flag = false;
                            break;
                        }
                        else
                            p.Z = Math.Round(p.Z, 4);

                        poly.Points.Add(p);
                    }

                    if (flag)
                    {
                        // A face at a different height is moved to zz, e.g. a top face at Z 300
                        // with zz 150 is set to 150.
                        if (Compare.NE(zz, (poly.Points[0] as TSG.Point).Z))// another level: set anew
                        {
                            SetPolygonZ(ref poly, zz);
                        }
                        break;
                    }
                }
            }
            break;
        }

        return poly;
    }

    /// <summary>
    /// Collects one point list per loop of every face of the part's NORMAL solid, in face and loop
    /// order; a null part gives an empty list.
    /// </summary>
    private List<List<Point>> GetFaceLoops(TSM.Part p)
    {
        List<List<Point>> loops = new List<List<Point>>();

        if (p != null)
        {
            TSM.Solid solid = p.GetSolid(TSM.Solid.SolidCreationTypeEnum.NORMAL);
            List<Point> list = new List<Point>();
            TSS.FaceEnumerator faceEnumerator = solid.GetFaceEnumerator();
            while (faceEnumerator.MoveNext())
            {
                TSS.Face face = faceEnumerator.Current;
                if (face != null)
                {
                    TSS.Loop loop;

                    for (TSS.LoopEnumerator loopEnumerator = face.GetLoopEnumerator(); loopEnumerator.MoveNext(); )
                    {
                        loop = loopEnumerator.Current;
                        if (loop != null)
                        {
                            TSS.VertexEnumerator vertexEnumerator = loop.GetVertexEnumerator();
                            while (vertexEnumerator.MoveNext())
                            {
                                Point point = vertexEnumerator.Current;
                                if (point != null)
                                    list.Add(point);
                            }

                            // A copy is stored because list is cleared and reused for the next
                            // loop.
                            loops.Add(new List<Point>(list));

                            list.Clear();
                        }
                    }
                }
            }
        }

        return loops;
    }

    // Builds the polygon anew without the extra points along one edge
    private void RemoveCollinearPoints(ref Polygon p)
    {
        Polygon ppolygon = new Polygon();

        int pc = p.Points.Count;

        // Both the while and the for loop end with a break, so each runs exactly one pass.
        while (pc > 3)
        {
            ArrayList pointslist = p.Points;

            Point pt = RoundPoint(p.Points[0] as Point);
            pointslist[0] = pt;

            for (int i = 0; i < p.Points.Count; i++)
            {
                // Point 0 is kept when the closing edge's direction into it differs from the
                // direction out of it.
                TSG.Vector vct0 = new TSG.Vector((p.Points[0] as Point) - (p.Points[p.Points.Count - 1] as Point));
                vct0.Normalize();

                p.Points[1] = (RoundPoint(p.Points[1] as Point));
                TSG.Vector vct = new TSG.Vector((p.Points[1] as Point) - (p.Points[0] as Point));
                vct.Normalize();
                if (!vct.Equals(vct0))
                {
                    ppolygon.Points.Add(p.Points[0] as Point);
                }

                // Each middle point j-1 is kept when the normalised direction from j-2 to j-1
                // differs from that from j-1 to j.
                for (int j = 2; j < p.Points.Count; j++)
                {
                    p.Points[j] = RoundPoint(p.Points[j] as Point);
                    vct0 = new TSG.Vector((p.Points[j] as Point) - (p.Points[j - 1] as Point));
                    vct0.Normalize();
                    if (!vct.Equals(vct0))
                    {
                        ppolygon.Points.Add(p.Points[j - 1] as Point);
                    }
                    vct = vct0;
                }

                // vct0 runs from the first point to the last. The last point is dropped when its
                // incoming edge is parallel to this in either sense, which covers a last point on
                // the straight line back to the first.
                vct0 = new TSG.Vector((p.Points[p.Points.Count - 1] as Point) - (p.Points[0] as Point));
                vct0.Normalize();
                if (vct.Equals(vct0))
                { }
                else if (vct.Equals(vct0 * -1))
                {
                }
                else
                {
                    ppolygon.Points.Add(p.Points[p.Points.Count - 1] as Point);
                }
                break;
            }
            // The caller's reference now points to a new Polygon; the old point list keeps its
            // rounded values.
            p = ppolygon;
            break;
        }
    }

    /// <summary>
    /// Moves polygon to Outline's height and reports whether any edge, the closing edge included,
    /// gets a non-empty result from Geo.CutLineByPolygon2D against Outline. Whatever that result,
    /// holes receives the overlap of Outline and polygon with the stored openings cut out.
    /// </summary>
    private bool ClipToBoundary(ref Polygon polygon, ref List<Polygon> holes)
    {
        bool ok = false;

        while (true)
        {
            double level = 0;
            while (true)
            {
                // Only the first Outline point's Z is read, so Outline is taken as horizontal.
                level = (Outline.Points[0] as Point).Z;
                SetPolygonZ(ref polygon, level);
                break;
            }

            bool crosses = false;

            // Stops at the first edge with a non-empty cut list; the one-pass inner loop only sets
            // crosses.
            for (int i = 1; i < polygon.Points.Count; i++)
            {
                LineSegment lg1 = new LineSegment(polygon.Points[i - 1] as Point, polygon.Points[i] as Point);

                int nb1 = Geo.CutLineByPolygon2D(lg1, Outline, true, false).Count;

                for (int j = 0; j < 1; j++)
                {
                    if (nb1 > 0)
                    {
                        crosses = true;
                        break;
                    }
                }
                if (crosses)
                    break;
            }

            // The closing edge from the first point to the last is tested only when no other edge
            // crossed.
            if (!crosses)
            {
                LineSegment lg1 = new LineSegment(polygon.Points[0] as Point, polygon.Points[polygon.Points.Count - 1] as Point);

                int nb1 = Geo.CutLineByPolygon2D(lg1, Outline, true, false).Count;

                for (int j = 0; j < 1; j++)
                {
                    if (nb1 > 0)
                    {
                        crosses = true;
                        break;
                    }
                }
            }

            ok = crosses;

            break;

        }

        // Runs even when crosses is false and reads Polygons through IntersectPolygons.
        holes = IntersectPolygons(Outline, polygon, true);

        return ok;
    }

    /// <summary>
    /// Two polygons match when their point counts agree and points match one for one, in the same
    /// order or with pNew read backwards from its last point. A cyclic shift does not match: A,B,C
    /// against C,B,A matches, against B,C,A it does not.
    /// </summary>
    private bool IsSamePolygon(Polygon pLast, Polygon pNew)
    {
        bool ok = true;

        while (true)
        {
            if (Compare.NE(pLast.Points.Count, pNew.Points.Count))
                return false;
            else
            {
                bool same = true;
                int i = 0;

                for (; i < pLast.Points.Count; i++)
                {
                    if (!Geo.CompareTwoPoints3D(pLast.Points[i] as Point, pNew.Points[i] as Point))
                    {
                        same = false;
                        break;
                    }
                }

                if (!same)
                {
                    int ii = pNew.Points.Count - 1;

                    same = true;

                    for (int j = 0; j < pLast.Points.Count; j++)
                    {
                        if (!Geo.CompareTwoPoints3D(pLast.Points[j] as Point, pNew.Points[ii] as Point))
                        {
                            same = false;
                            break;
                        }

                        ii--;
                    }
                }

                ok = same;
            }

            break;
        }

        return ok;
    }

    /// <summary>
    /// Like IsSamePolygon but allows a cyclic shift: pNew is walked from the index of pLast's first
    /// point, forwards and then backwards, wrapping at the ends. Example: A,B,C against B,C,A finds
    /// A at index 2 and matches A, B, C after wrapping to 0; against A,C,B the forward walk fails
    /// and the backward walk matches.
    /// </summary>
    private bool IsSameCyclicPolygon(Polygon pLast, Polygon pNew)
    {
        bool ok = true;

        while (true)
        {
            if (Compare.NE(pLast.Points.Count, pNew.Points.Count))
                return false;
            else
            {
                bool same = true;
                int i;

                // If pLast's first point is absent from pNew the polygons differ; only the index
                // FindPointIndex returns is tried.
                if (FindPointIndex(pLast.Points[0] as Point, pNew.Points, out i))
                {
                    int ib = i;

                    for (int j = 0; j < pLast.Points.Count; j++)
                    {
                        if (!Geo.CompareTwoPoints3D(pLast.Points[j] as Point, pNew.Points[ib] as Point))
                        {
                            same = false;
                            break;
                        }

                        ib++;

                        if (ib == pNew.Points.Count)
                        {
                            ib = 0;
                        }
                    }

                    if (!same)
                    {
                        ib = i;

                        same = true;

                        for (int j = 0; j < pLast.Points.Count; j++)
                        {
                            if (!Geo.CompareTwoPoints3D(pLast.Points[j] as Point, pNew.Points[ib] as Point))
                            {
                                same = false;
                                break;
                            }

                            ib--;

                            if (ib < 0)
                            {
                                ib = pNew.Points.Count - 1;
                            }
                        }
                    }
                }
                else
                    same = false;

                ok = same;
            }

            break;
        }
        return ok;
    }

    /// <summary>
    /// Builds a rounded polygon from a raw point list and returns the first piece of its overlap
    /// with p, openings not cut, or null when they do not overlap.
    /// </summary>
    private Polygon GetFirstIntersection(Polygon p, ArrayList hole)
    {
        Polygon tsmpolygon = null;

        while (true)
        {
            Polygon polygon = CreateRoundedPolygon(hole);

            List<Polygon> polyIntersects = IntersectPolygons(p, polygon, false);

            if (polyIntersects.Count > 0)
            {
                tsmpolygon = polyIntersects[0];
            }

            break;
        }

        return tsmpolygon;

    }

    /// <summary>
    /// Intersects polyB with polyA and cleans each overlap piece; a piece is added only when
    /// OverlapsAnyPolygon reports no clash with those already collected. With cutOpenings false the
    /// pieces are returned as they are.
    /// </summary>
    private List<Polygon> IntersectPolygons(Polygon polyB, Polygon polyA, bool cutOpenings)
    {
        List<Polygon> result = new List<Polygon>();

        PolygonOperation polyOp = new PolygonOperation();
        List<PolygonOperation.PolygonWithHoles> polyIntersects = polyOp.PolygonOperations(polyB, polyA, PolygonOperation.PolygonOperationsEnum.INTERSECT);

        for (int i = 0; i < polyIntersects.Count; i++)
        {
            Polygon polygonTmp = polyIntersects[i].contourPolygon;
            RemoveCollinearPoints(ref polygonTmp);

            if (cutOpenings)
            {
                // Each stored opening is subtracted in turn from all pieces left by the previous
                // one, and only pieces surviving the last opening are kept; once a difference
                // leaves nothing, later openings see no pieces.
                if (Polygons.Count > 0)
                {
                    List<Polygon> pieces = new List<Polygon> { polygonTmp };
                    for (int ih = 0; ih < Polygons.Count; ih++)
                    {
                        List<PolygonOperation.PolygonWithHoles> polygonDif = new List<PolygonOperation.PolygonWithHoles>();
                        foreach (Polygon piece in pieces)
                            polygonDif.AddRange(polyOp.PolygonOperations(piece, Polygons[ih], PolygonOperation.PolygonOperationsEnum.DIFFERENCE));
                        pieces = new List<Polygon>();
                        if (polygonDif.Count > 0)
                        {
                            for (int id = 0; id < polygonDif.Count; id++)
                            {
                                polygonTmp = polygonDif[id].contourPolygon;
                                RemoveCollinearPoints(ref polygonTmp);
                                pieces.Add(polygonTmp);

                                if (ih == Polygons.Count - 1 && !OverlapsAnyPolygon(result, polygonTmp))
                                    result.Add(polygonTmp);
                            }
                        }
                    }
                    // With openings present the piece is finished here, skipping the polyA
                    // remainder step below.
                    continue;
                }
                else
                {
                    if (!OverlapsAnyPolygon(result, polygonTmp))
                        result.Add(polygonTmp);
                }

                // Without openings, each part of polyA outside this overlap is intersected with
                // polyB again, and the first contour of each such intersection is also collected.
                List<PolygonOperation.PolygonWithHoles> polygonDif1 = polyOp.PolygonOperations(polyA, polygonTmp, PolygonOperation.PolygonOperationsEnum.DIFFERENCE);
                if (polygonDif1.Count > 0)
                {
                    for (int id = 0; id < polygonDif1.Count; id++)
                    {
                        Polygon polygon = polygonDif1[id].contourPolygon;
                        RemoveCollinearPoints(ref polygon);

                        List<PolygonOperation.PolygonWithHoles> intersects = polyOp.PolygonOperations(polyB, polygon, PolygonOperation.PolygonOperationsEnum.INTERSECT);

                        if (intersects.Count > 0)
                        {
                            polygonTmp = intersects[0].contourPolygon;
                            RemoveCollinearPoints(ref polygonTmp);

                            if (!OverlapsAnyPolygon(result, polygonTmp))
                                result.Add(polygonTmp);
                        }
                    }
                }

            }
            else
            {
                if (!OverlapsAnyPolygon(result, polygonTmp))
                    result.Add(polygonTmp);
            }
        }

        return result;
    }

    /// <summary>
    /// Clips p to Outline, takes the first resulting piece, and returns those edges that run mainly
    /// along Y when alongY is true, or mainly along X otherwise, and that FindMatchingPolygonEdge
    /// accepts.
    /// </summary>
    List<LineSegment> GetEdgeSegments(Polygon p, bool alongY)
    {
        List<LineSegment> hlist = new List<LineSegment>();

        List<Polygon> polygonD = IntersectPolygons(Outline, p, false);

        Polygon polygon = null;

        if (polygonD.Count > 0)
            polygon = polygonD[0];

        if (polygon != null)
        {
            for (int j = 1; j < polygon.Points.Count; j++)
            {
                LineSegment lg1 = new LineSegment(polygon.Points[j - 1] as Point, polygon.Points[j] as Point);

                Vector dv = lg1.GetDirectionVector();

                bool flagIfY = false;

                // A tie counts as Y-directed: an edge from (0,0) to (3,3) is kept only when alongY
                // is true.
                if (Compare.GE(Math.Abs(dv.Y), Math.Abs(dv.X)))
                {
                    flagIfY = alongY;
                }
                else
                {
                    flagIfY = !alongY;
                }

                LineSegment temp;

                if (flagIfY && FindMatchingPolygonEdge(lg1, out temp))
                {
                    Vector v1 = lg1.GetDirectionVector();

                    // Edges are oriented so Y increases, or X increases when Y is zero; e.g.
                    // (0,10) to (0,0) is stored as (0,0) to (0,10).
                    if (Compare.LT(v1.Y, 0) || (Compare.ZR(v1.Y) && Compare.LT(v1.X, 0)))
                    {
                        hlist.Add(new LineSegment(lg1.Point2, lg1.Point1));
                    }
                    else
                    {
                        hlist.Add(new LineSegment(lg1.Point1, lg1.Point2));
                    }
                }

            }

            // The closing edge from the last point to the first gets the same test.
            LineSegment lg = new LineSegment(polygon.Points[polygon.Points.Count - 1] as Point, polygon.Points[0] as Point);

            Vector dv1 = lg.GetDirectionVector();

            bool flagIfY1 = false;

            if (Compare.GE(Math.Abs(dv1.Y), Math.Abs(dv1.X)))
            {
                flagIfY1 = alongY;
            }
            else
            {
                flagIfY1 = !alongY;
            }

            LineSegment temp1;

            if (flagIfY1 && FindMatchingPolygonEdge(lg, out temp1))
            {
                Vector v1 = lg.GetDirectionVector();

                if ((Compare.LT(v1.Y, 0)) || (Compare.ZR(v1.Y) && Compare.LT(v1.X, 0)))
                {
                    hlist.Add(new LineSegment(lg.Point2, lg.Point1));
                }
                else
                {
                    hlist.Add(new LineSegment(lg.Point1, lg.Point2));
                }
            }

            // Final order comes from CompareSegmentsByLength.
            hlist.Sort(CompareSegmentsByLength);
        }

        return hlist;
    }
}

using System;
using System.Collections.Generic;
using System.Collections;

using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using TSM = Tekla.Structures.Model;
using TSG = Tekla.Structures.Geometry3d;
using TSD = Tekla.Structures.Dialog;
using TSMUI = Tekla.Structures.Model.UI;
using TSS = Tekla.Structures.Solid;
using Tekla.Structures.Model.UI;

using cs_net_lib;
using cs_net_lib.Intersect;

partial class BearingBlockDrawer
{
    //构造有孔洞面
    public Polygon GetSectionPolygon(TSM.Part tslab, int level, bool selected)
    {
        Polygon tsmpolygon = null;

        tslab.Select();

        Point p1 = new Point(1000, 0, 0);
        Point p2 = new Point(0, 1000, 0);

        TSM.Solid solid = tslab.GetSolid();

        ArrayList groups = new ArrayList();

        Point pmin = solid.MinimumPoint;
        Point pmax = solid.MaximumPoint;
        Point ptemp = new Point(pmin);

        double distmp;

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
        groups = obj.PlaneIntersectPolygonsWithHoles(tslab, ptemp, p1, p2, TSM.Solid.SolidCreationTypeEnum.FITTED);

        if (groups.Count > 0)
        {
            tsmpolygon = CreateRoundedPolygon((groups[0] as ArrayList)[0] as ArrayList);
            RemoveCollinearPoints(ref tsmpolygon);
            if (selected)
            {
                Polygons = new List<Polygon>();

                ArrayList points1 = groups[0] as ArrayList;
                for (int jj = 1; jj < points1.Count; jj++)
                {
                    Polygon polyTmp = CreateRoundedPolygon(points1[jj] as ArrayList);
                    RemoveCollinearPoints(ref polyTmp);
                    Polygons.Add(polyTmp);
                }

                SecondaryOutline = FindPolygonAtHeight(tslab, p1, p2, level, (tsmpolygon.Points[0] as TSG.Point).Z);

                if (SecondaryOutline == null || SecondaryOutline.Points.Count < 3)
                    SecondaryOutline = tsmpolygon;

                PrimaryExtent = ComputeBounds(tsmpolygon.Points);
                SecondaryBoundary = ComputeBounds(SecondaryOutline.Points);
            }
        }

        if (!selected && tsmpolygon != null)
        {
            List<Polygon> midpolygons = new List<Polygon>();
            midpolygons.Add(tsmpolygon);

            ptemp = new Point(pmin);

            for (int i = 0; i < 2; i++)
            {
                p1.Z = ptemp.Z;
                p2.Z = ptemp.Z;

                PlaneSolidIntersect obj1 = new PlaneSolidIntersect(CurrentModel);
                groups = obj1.PlaneIntersectPolygonsWithHoles(tslab, ptemp, p1, p2, TSM.Solid.SolidCreationTypeEnum.FITTED);
                if (groups.Count > 0)
                {
                    Polygon polygon = CreateRoundedPolygon((groups[0] as ArrayList)[0] as ArrayList);
                    RemoveCollinearPoints(ref polygon);
                    SetPolygonZ(ref polygon, (tsmpolygon.Points[0] as TSG.Point).Z);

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
                    List<PolygonOperation.PolygonWithHoles> polyIntersects = polyOp.PolygonOperations(tsmpolygon, midpolygons[i], PolygonOperation.PolygonOperationsEnum.UNION);

                    if (polyIntersects.Count > 0)
                    {
                        tsmpolygon = new Polygon();
                        tsmpolygon = polyIntersects[0].contourPolygon;
                        RemoveCollinearPoints(ref tsmpolygon);
                    }
                }

                RemoveCollinearPoints(ref tsmpolygon);
            }
        }

        return tsmpolygon;
    }

    public Polygon FindPolygonAtHeight(TSM.Part tslab, Point p1, Point p2, int level, double zz)
    {
        Polygon poly = null;

        while (true)
        {
            ClipSolid = tslab.GetSolid(TSM.Solid.SolidCreationTypeEnum.NORMAL);

            Point ptemp = new Point(ClipSolid.MinimumPoint);
            int aa = level;

            if (aa > 0)
            {
                ptemp.Z = ClipSolid.MaximumPoint.Z;
            }

            p1.Z = ptemp.Z;
            p2.Z = ptemp.Z;

            List<List<Point>> polyPs = GetFaceLoops(tslab);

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

                        p.X = Math.Round(p.X, 4);
                        p.Y = Math.Round(p.Y, 4);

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
                        if (Compare.NE(zz, (poly.Points[0] as TSG.Point).Z))//层不相同，重新赋值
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

    private List<List<Point>> GetFaceLoops(TSM.Part p)
    {
        List<List<Point>> pl = new List<List<Point>>();

        TSM.Part obj = p;

        if (obj != null)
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

                            pl.Add(new List<Point>(list));

                            list.Clear();
                        }
                    }
                }
            }
        }

        return pl;
    }

    //重新生成多边形，去掉同一条边上多余的点
    private void RemoveCollinearPoints(ref Polygon p)
    {
        Polygon ppolygon = new Polygon();

        int pc = p.Points.Count;

        while (pc > 3)
        {
            ArrayList pointslist = p.Points;

            int numIndex = 0;

            Point pt = RoundPoint(p.Points[0] as Point);
            pointslist[numIndex] = pt;

            for (int i = 0; i < p.Points.Count; i++)
            {
                TSG.Vector vct0 = new TSG.Vector((p.Points[0] as Point) - (p.Points[p.Points.Count - 1] as Point));
                double mar = vct0.Normalize();

                p.Points[1] = (RoundPoint(p.Points[1] as Point));
                TSG.Vector vct = new TSG.Vector((p.Points[1] as Point) - (p.Points[0] as Point));
                vct.Normalize();
                if (!vct.Equals(vct0))
                {
                    ppolygon.Points.Add(p.Points[0] as Point);
                }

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
            p = ppolygon;
            break;
        }
    }

    private bool ClipToBoundary(ref Polygon pTmp, ref List<Polygon> hole)
    {
        bool ok = false;

        while (true)
        {
            double level = 0;
            while (true)
            {
                level = (Outline.Points[0] as Point).Z;
                SetPolygonZ(ref pTmp, level);
                break;
            }

            bool bb = false;

            for (int i = 1; i < pTmp.Points.Count; i++)
            {
                LineSegment lg1 = new LineSegment(pTmp.Points[i - 1] as Point, pTmp.Points[i] as Point);

                int nb1 = Geo.CutLineByPolygon2D(lg1, Outline, true, false).Count;

                for (int j = 0; j < 1; j++)
                {
                    if (nb1 > 0)
                    {
                        bb = true;
                        break;
                    }
                }
                if (bb)
                    break;
            }

            if (!bb)
            {
                LineSegment lg1 = new LineSegment(pTmp.Points[0] as Point, pTmp.Points[pTmp.Points.Count - 1] as Point);

                int nb1 = Geo.CutLineByPolygon2D(lg1, Outline, true, false).Count;

                for (int j = 0; j < 1; j++)
                {
                    if (nb1 > 0)
                    {
                        bb = true;
                        break;
                    }
                }
            }

            ok = bb;

            break;

        }

        hole = IntersectPolygons(Outline, pTmp, true);

        return ok;
    }

    private bool IsSamePolygon(Polygon pLast, Polygon pNew)
    {
        bool ok = true;

        while (true)
        {
            bool flag = Compare.NE(pLast.Points.Count, pNew.Points.Count);

            if (flag)
                return false;
            else
            {
                bool fg = true;
                int i = 0;

                for (; i < pLast.Points.Count; i++)
                {
                    if (!Geo.CompareTwoPoints3D(pLast.Points[i] as Point, pNew.Points[i] as Point))
                    {
                        fg = false;
                        break;
                    }
                }

                if (!fg)
                {
                    int ii = pNew.Points.Count - 1;

                    fg = true;

                    for (int j = 0; j < pLast.Points.Count; j++)
                    {
                        if (!Geo.CompareTwoPoints3D(pLast.Points[j] as Point, pNew.Points[ii] as Point))
                        {
                            fg = false;
                            break;
                        }

                        ii--;
                    }
                }

                ok = fg;
            }

            break;
        }

        return ok;
    }

    private bool IsSameCyclicPolygon(Polygon pLast, Polygon pNew)
    {
        bool ok = true;

        while (true)
        {
            bool flag = Compare.NE(pLast.Points.Count, pNew.Points.Count);

            if (flag)
                return false;
            else
            {
                bool fg = true;
                int i;

                if (FindPointIndex(pLast.Points[0] as Point, pNew.Points, out i))
                {
                    int ib = i;

                    for (int j = 0; j < pLast.Points.Count; j++)
                    {
                        if (!Geo.CompareTwoPoints3D(pLast.Points[j] as Point, pNew.Points[ib] as Point))
                        {
                            fg = false;
                            break;
                        }

                        ib++;

                        if (ib == pNew.Points.Count)
                        {
                            ib = 0;
                        }
                    }

                    if (!fg)
                    {
                        ib = i;

                        fg = true;

                        for (int j = 0; j < pLast.Points.Count; j++)
                        {
                            if (!Geo.CompareTwoPoints3D(pLast.Points[j] as Point, pNew.Points[ib] as Point))
                            {
                                fg = false;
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
                    fg = false;

                ok = fg;
            }

            break;
        }
        return ok;
    }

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

    private List<Polygon> IntersectPolygons(Polygon polyB, Polygon polyA, bool flagHole)
    {
        List<Polygon> thisPolygon = new List<Polygon>();

        PolygonOperation polyOp = new PolygonOperation();
        List<PolygonOperation.PolygonWithHoles> polyIntersects = polyOp.PolygonOperations(polyB, polyA, PolygonOperation.PolygonOperationsEnum.INTERSECT);

        for (int i = 0; i < polyIntersects.Count; i++)
        {
            Polygon polygonTmp = new Polygon();
            Polygon obj = polyIntersects[i].contourPolygon;
            polygonTmp = obj;
            RemoveCollinearPoints(ref polygonTmp);

            if (flagHole)
            {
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

                                bool bbb = OverlapsAnyPolygon(thisPolygon, polygonTmp);
                                if (!bbb && ih == Polygons.Count - 1)
                                    thisPolygon.Add(polygonTmp);
                            }
                        }
                    }
                    continue;
                }
                else
                {
                    bool bbb = OverlapsAnyPolygon(thisPolygon, polygonTmp);
                    if (!bbb)
                        thisPolygon.Add(polygonTmp);
                }

                List<PolygonOperation.PolygonWithHoles> polygonDif1 = polyOp.PolygonOperations(polyA, polygonTmp, PolygonOperation.PolygonOperationsEnum.DIFFERENCE);
                if (polygonDif1.Count > 0)
                {
                    for (int id = 0; id < polygonDif1.Count; id++)
                    {
                        Polygon polygon = polygonDif1[id].contourPolygon;
                        RemoveCollinearPoints(ref polyA);

                        List<PolygonOperation.PolygonWithHoles> polygonDif2 = polyOp.PolygonOperations(polyB, polygon, PolygonOperation.PolygonOperationsEnum.INTERSECT);

                        if (polygonDif2.Count > 0)
                        {
                            polygonTmp = polygonDif2[0].contourPolygon;
                            RemoveCollinearPoints(ref polygonTmp);

                            bool bbb = OverlapsAnyPolygon(thisPolygon, polygonTmp);
                            if (!bbb)
                                thisPolygon.Add(polygonTmp);
                        }
                    }
                }

            }
            else
            {
                bool bbb = OverlapsAnyPolygon(thisPolygon, polygonTmp);
                if (!bbb)
                    thisPolygon.Add(polygonTmp);
            }
        }

        return thisPolygon;
    }

    List<LineSegment> GetEdgeSegments(Polygon p, bool xhs)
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

                if (Compare.EQ(Math.Abs(((Point)dv).Y), Math.Abs(((Point)dv).X)))
                {
                    flagIfY = true;
                }
                else if (Compare.GT(Math.Abs(((Point)dv).Y), Math.Abs(((Point)dv).X)))
                {
                    flagIfY = xhs;
                }
                else
                {
                    flagIfY = !xhs;
                }

                LineSegment temp;

                if (flagIfY && FindMatchingPolygonEdge(lg1, out temp))
                {
                    Vector v1 = lg1.GetDirectionVector();

                    if (Compare.LT(((Point)v1).Y, 0) || (Compare.ZR(((Point)v1).Y) && Compare.LT(((Point)v1).X, 0)))
                    {
                        hlist.Add(new LineSegment(lg1.Point2, lg1.Point1));
                    }
                    else
                    {
                        hlist.Add(new LineSegment(lg1.Point1, lg1.Point2));
                    }
                }

            }

            LineSegment lg = new LineSegment(polygon.Points[polygon.Points.Count - 1] as Point, polygon.Points[0] as Point);

            Vector dv1 = lg.GetDirectionVector();

            bool flagIfY1 = false;

            if (Compare.GE(Math.Abs(((Point)dv1).Y), Math.Abs(((Point)dv1).X)))
            {
                flagIfY1 = xhs;
            }
            else
            {
                flagIfY1 = !xhs;
            }

            LineSegment temp1;

            if (flagIfY1 && FindMatchingPolygonEdge(lg, out temp1))
            {
                Vector v1 = lg.GetDirectionVector();

                if ((Compare.LT(((Point)v1).Y, 0)) || (Compare.ZR(((Point)v1).Y) && Compare.LT(((Point)v1).X, 0)))
                {
                    hlist.Add(new LineSegment(lg.Point2, lg.Point1));
                }
                else
                {
                    hlist.Add(new LineSegment(lg.Point1, lg.Point2));
                }
            }

            hlist.Sort(CompareSegmentsByLength);
        }

        return hlist;
    }
}

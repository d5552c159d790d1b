using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib.Intersect
{
    // The section of a part's solid by a plane: groups of loops, each [0] the outer loop and [1..] its holes.
    public class PlaneSolidIntersect
    {
        public PlaneSolidIntersect(Model model)
        {
        }

        // The section by the plane through the three points (all in the current work plane), largest group first.
        public ArrayList PlaneIntersectPolygonsWithHoles(Part part, Point point1, Point point2, Point point3, Solid.SolidCreationTypeEnum type)
        {
            // Work in the plane's own coordinates: X, Y in the plane, Z its distance from the plane.
            Vector axisX = new Vector(point2 - point1);
            axisX.Normalize();
            Vector normal = axisX.Cross(new Vector(point3 - point1));
            normal.Normalize();
            Vector axisY = normal.Cross(axisX);
            Func<Vector, Point> toLocal = v => new Point(v.Dot(axisX), v.Dot(axisY), v.Dot(normal));
            List<List<Point>> loops = new List<List<Point>>();
            List<Point[]> segments = new List<Point[]>();
            Tekla.Structures.Solid.FaceEnumerator faces = part.GetSolid(type).GetFaceEnumerator();
            while (faces.MoveNext())
            {
                List<List<Point>> faceLoops = new List<List<Point>>();
                for (Tekla.Structures.Solid.LoopEnumerator loopEnumerator = faces.Current.GetLoopEnumerator(); loopEnumerator.MoveNext(); )
                {
                    List<Point> loop = new List<Point>();
                    for (Tekla.Structures.Solid.VertexEnumerator vertices = loopEnumerator.Current.GetVertexEnumerator(); vertices.MoveNext(); )
                    {
                        loop.Add(toLocal(new Vector(vertices.Current - point1)));
                    }
                    faceLoops.Add(loop);
                }
                if (faceLoops.All(loop => loop.All(p => Compare.ZR(p.Z))))
                {
                    loops.AddRange(faceLoops);
                }
                else
                {
                    segments.AddRange(CutFace(faceLoops));
                }
            }
            // An edge of a face lying in the plane is no cut: that face gives the section there.
            List<Point[]> planarEdges = loops.SelectMany(loop => loop.Select((p, i) => new[] { p, loop[(i + 1) % loop.Count] })).ToList();
            segments.RemoveAll(s => planarEdges.Any(e => Geo.IsPointInLineSegment2D(e[0], e[1], s[0]) && Geo.IsPointInLineSegment2D(e[0], e[1], s[1])));
            loops.AddRange(Chain(segments));

            // Largest first; each loop inside the nearest larger one that contains it: outer loops and holes alternate.
            loops = loops.Where(loop => loop.Count > 2).OrderByDescending(loop => Math.Abs(Area(loop))).ToList();
            List<Polygon> polygons = loops.Select(loop => { Polygon polygon = new Polygon(); polygon.Points.AddRange(loop); return polygon; }).ToList();
            int[] depths = new int[loops.Count];
            ArrayList[] groupOf = new ArrayList[loops.Count];
            ArrayList groups = new ArrayList();
            for (int i = 0; i < loops.Count; i++)
            {
                int container = i - 1;
                while (container >= 0 && !loops[i].Any(p => Geo.IsPointInsidePolygon2D(polygons[container], p)))
                {
                    container--;
                }
                depths[i] = container < 0 ? 0 : depths[container] + 1;
                ArrayList points = new ArrayList(loops[i].Select(p => point1 + axisX * p.X + axisY * p.Y + normal * p.Z).ToList());
                if (depths[i] % 2 == 0)
                {
                    groupOf[i] = new ArrayList { points };
                    groups.Add(groupOf[i]);
                }
                else
                {
                    groupOf[i] = groupOf[container];
                    groupOf[i].Add(points);
                }
            }
            return groups;
        }

        // The pieces of a face in the plane (Z = 0). A vertex in the plane counts as above it, so that a face
        // touching the plane gives a piece only where the solid lies below.
        private static IEnumerable<Point[]> CutFace(List<List<Point>> faceLoops)
        {
            List<Point> crossings = new List<Point>();
            foreach (List<Point> loop in faceLoops)
            {
                for (int i = 0; i < loop.Count; i++)
                {
                    Point a = loop[i];
                    Point b = loop[(i + 1) % loop.Count];
                    if ((a.Z > -Compare.EPSILON) != (b.Z > -Compare.EPSILON))
                    {
                        crossings.Add(Compare.ZR(a.Z) ? a : Compare.ZR(b.Z) ? b : a + new Vector(b - a) * (a.Z / (a.Z - b.Z)));
                    }
                }
            }
            if (crossings.Count == 0)
            {
                yield break;
            }
            Point first = crossings[0];
            Vector direction = new Vector(crossings.OrderByDescending(p => Distance.PointToPoint(first, p)).First() - first);
            crossings = crossings.OrderBy(p => direction.Dot(new Vector(p - first))).ToList();
            for (int i = 0; i + 1 < crossings.Count; i += 2)
            {
                if (!Geo.CompareTwoPoints2D(crossings[i], crossings[i + 1]))
                {
                    yield return new[] { crossings[i], crossings[i + 1] };
                }
            }
        }

        // Joins segments end to end into closed loops (no closing point); open chains are dropped.
        private static List<List<Point>> Chain(List<Point[]> segments)
        {
            List<List<Point>> loops = new List<List<Point>>();
            while (segments.Count > 0)
            {
                List<Point> loop = new List<Point> { segments[0][0], segments[0][1] };
                segments.RemoveAt(0);
                while (true)
                {
                    Point end = loop[loop.Count - 1];
                    int next = segments.FindIndex(s => Geo.CompareTwoPoints2D(s[0], end) || Geo.CompareTwoPoints2D(s[1], end));
                    if (next < 0)
                    {
                        break;
                    }
                    loop.Add(Geo.CompareTwoPoints2D(segments[next][0], end) ? segments[next][1] : segments[next][0]);
                    segments.RemoveAt(next);
                    if (Geo.CompareTwoPoints2D(loop[loop.Count - 1], loop[0]))
                    {
                        loop.RemoveAt(loop.Count - 1);
                        loops.Add(loop);
                        break;
                    }
                }
            }
            return loops;
        }

        private static double Area(List<Point> loop)
        {
            return loop.Select((p, i) => p.X * loop[(i + 1) % loop.Count].Y - loop[(i + 1) % loop.Count].X * p.Y).Sum() / 2.0;
        }
    }
}

using System.Collections.Generic;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    // Union, intersection and difference of polygons, handed on to Clipper2.
    public class PolygonOperation
    {
        public enum PolygonOperationsEnum
        {
            INTERSECT,
            UNION,
            DIFFERENCE
        }

        public class PolygonWithHoles
        {
            public Polygon contourPolygon;
            public List<Polygon> holePolygons = new List<Polygon>();
        }

        // One result per outer loop, with its holes; every point gets the Z of the first polygon's first point.
        public List<PolygonWithHoles> PolygonOperations(Polygon first, Polygon second, PolygonOperationsEnum operation)
        {
            ClipType clipType = operation == PolygonOperationsEnum.INTERSECT ? ClipType.Intersection : operation == PolygonOperationsEnum.UNION ? ClipType.Union : ClipType.Difference;
            PolyTreeD tree = new PolyTreeD();
            Clipper.BooleanOp(clipType, ToPaths(first), ToPaths(second), tree, FillRule.NonZero, 4);
            List<PolygonWithHoles> result = new List<PolygonWithHoles>();
            AddOuterLoops(tree, (first.Points[0] as Point).Z, result);
            return result;
        }

        private static PathsD ToPaths(Polygon polygon)
        {
            PathD path = new PathD();
            foreach (Point point in polygon.Points)
            {
                path.Add(new PointD(point.X, point.Y));
            }
            return new PathsD { path };
        }

        private static Polygon ToPolygon(PathD path, double z)
        {
            Polygon polygon = new Polygon();
            foreach (PointD point in path)
            {
                polygon.Points.Add(new Point(point.x, point.y, z));
            }
            return polygon;
        }

        // The children of a node are outer loops; their children are holes, whose children are outer loops again.
        private static void AddOuterLoops(PolyPathD node, double z, List<PolygonWithHoles> result)
        {
            foreach (PolyPathD outer in node)
            {
                PolygonWithHoles polygon = new PolygonWithHoles();
                polygon.contourPolygon = ToPolygon(outer.Polygon, z);
                result.Add(polygon);
                foreach (PolyPathD hole in outer)
                {
                    polygon.holePolygons.Add(ToPolygon(hole.Polygon, z));
                    AddOuterLoops(hole, z, result);
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    // Point, segment and polygon tests in the XY plane (2D) or in space (3D).
    public static class Geo
    {
        public static bool CompareTwoPoints2D(Point first, Point second)
        {
            throw new NotImplementedException();
        }

        public static bool CompareTwoPoints3D(Point first, Point second)
        {
            throw new NotImplementedException();
        }

        public static bool CompareTwoLinesSegment2D(LineSegment first, LineSegment second)
        {
            throw new NotImplementedException();
        }

        public static List<LineSegment> CutLineByPolygon2D(LineSegment segment, Polygon polygon, bool includeBoundary, bool onlyOutside)
        {
            throw new NotImplementedException();
        }

        public static double GetDistanceBetweenTwoLineSegments3D(Point start1, Point end1, Point start2, Point end2, bool infinite)
        {
            throw new NotImplementedException();
        }

        public static bool IsPointInLineSegment2D(Point start, Point end, Point point)
        {
            throw new NotImplementedException();
        }

        public static bool IsPointInsidePolygon2D(Polygon polygon, Point point, bool includeBoundary = false)
        {
            throw new NotImplementedException();
        }
    }
}

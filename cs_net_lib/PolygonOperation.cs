using System;
using System.Collections.Generic;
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

        public List<PolygonWithHoles> PolygonOperations(Polygon first, Polygon second, PolygonOperationsEnum operation)
        {
            throw new NotImplementedException();
        }
    }
}

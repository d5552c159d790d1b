using System;
using System.Collections;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib.Intersect
{
    // The section of a part's solid by a plane: groups of loops, each [0] the outer loop and [1..] its holes.
    public class PlaneSolidIntersect
    {
        private Model model;

        public PlaneSolidIntersect(Model model)
        {
            this.model = model;
        }

        public ArrayList PlaneIntersectPolygonsWithHoles(Part part, Point point1, Point point2, Point point3, Solid.SolidCreationTypeEnum type)
        {
            throw new NotImplementedException();
        }
    }
}

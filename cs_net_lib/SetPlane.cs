using System;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    // Begins a work plane relative to the current one and ends it, restoring the plane it replaced.
    public class SetPlane
    {
        private Model model;

        public SetPlane(Model model)
        {
            this.model = model;
        }

        public void AddModelObjects(ModelObject[] objects)
        {
            throw new NotImplementedException();
        }

        public void Begin(CoordinateSystem coordinateSystem)
        {
            throw new NotImplementedException();
        }

        public void Begin(Point origin, Vector axisX, Vector axisY)
        {
            throw new NotImplementedException();
        }

        public void End()
        {
            throw new NotImplementedException();
        }
    }
}

using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    // Begins a work plane relative to the current one and ends it, restoring the plane it replaced.
    public class SetPlane
    {
        private Model model;
        private TransformationPlane previous;
        private readonly List<ModelObject> objects = new List<ModelObject>();

        public SetPlane(Model model)
        {
            this.model = model;
        }

        // Objects whose points follow the plane: they are selected again at Begin and End.
        public void AddModelObjects(ModelObject[] objects)
        {
            this.objects.AddRange(objects);
        }

        public void Begin(CoordinateSystem coordinateSystem)
        {
            Begin(coordinateSystem.Origin, coordinateSystem.AxisX, coordinateSystem.AxisY);
        }

        // Origin and axes in the current plane's coordinates.
        public void Begin(Point origin, Vector axisX, Vector axisY)
        {
            WorkPlaneHandler handler = model.GetWorkPlaneHandler();
            previous = handler.GetCurrentTransformationPlane();
            Matrix toGlobal = previous.TransformationMatrixToGlobal;
            Point globalOrigin = toGlobal.Transform(origin);
            handler.SetCurrentTransformationPlane(new TransformationPlane(globalOrigin, new Vector(toGlobal.Transform(origin + axisX) - globalOrigin), new Vector(toGlobal.Transform(origin + axisY) - globalOrigin)));
            objects.ForEach(o => o.Select());
        }

        public void End()
        {
            model.GetWorkPlaneHandler().SetCurrentTransformationPlane(previous);
            objects.ForEach(o => o.Select());
        }
    }
}

/*
 * Checks that nested SetPlane scopes move a beam's points into each plane in turn and back again,
 * and that the work plane is global at the end.
 */
using System.IO;
using cs_net_lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

public class SetPlaneTests
{
    [Fact]
    public void NestedPlanesAreRestoredWithThePartsPoints()
    {
        new ModelHandler().Open(Path.GetTempPath());
        Model model = new Model();
        Beam beam = new Beam(new Point(0, 0, 0), new Point(1000, 0, 0));
        beam.Profile.ProfileString = "300*200";
        beam.Insert();
        SetPlane outer = new SetPlane(model);
        SetPlane inner = new SetPlane(model);
        outer.AddModelObjects(new ModelObject[] { beam });
        inner.AddModelObjects(new ModelObject[] { beam });

        outer.Begin(new Point(1000, 0, 0), new Vector(0, 1, 0), new Vector(-1, 0, 0));
        // Relative to the origin (1000, 0, 0) the start is (-1000, 0, 0). On the axes (0, 1, 0)
        // and (-1, 0, 0) that gives (0, 1000, 0).
        Assert.Equal(new Point(0, 1000, 0), beam.StartPoint);
        inner.Begin(new CoordinateSystem(new Point(0, 0, 500), new Vector(1, 0, 0), new Vector(0, 0, 1)));
        // The inner system is placed within the outer plane. From (0, 0, 500) the start (0, 1000,
        // -500) gives x 0 and y -500, and on the normal (0, -1, 0) it gives z -1000.
        Assert.Equal(new Point(0, -500, -1000), beam.StartPoint);
        Assert.Equal(new Point(0, -500, 0), beam.EndPoint);
        inner.End();
        Assert.Equal(new Point(0, 1000, 0), beam.StartPoint);
        outer.End();

        Assert.Equal(new Point(0, 0, 0), beam.StartPoint);
        Assert.Equal(new Point(1000, 0, 0), beam.EndPoint);
        Matrix toGlobal = model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
        Assert.Equal(new Point(1000, 0, 0), toGlobal.Transform(new Point(1000, 0, 0)));
        Assert.Equal(new Point(0, 1000, 0), toGlobal.Transform(new Point(0, 1000, 0)));
    }
}

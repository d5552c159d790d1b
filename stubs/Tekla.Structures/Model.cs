// Stand-in for Tekla Structures' Tekla.Structures.Model: the open model, its parts and their solids, work planes.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class ModelInfo
    {
        public string ModelPath { get; set; }
    }

    public class Model
    {
        public Model()
        {
        }

        public ModelInfo GetInfo()
        {
            throw new NotImplementedException();
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            throw new NotImplementedException();
        }

        public ModelObjectSelector GetModelObjectSelector()
        {
            throw new NotImplementedException();
        }

        public ModelObject SelectModelObject(Identifier id)
        {
            throw new NotImplementedException();
        }

        public bool CommitChanges()
        {
            return true;
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane()
        {
            throw new NotImplementedException();
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            throw new NotImplementedException();
        }
    }

    public class TransformationPlane
    {
        public TransformationPlane()
        {
        }

        public TransformationPlane(CoordinateSystem coordinateSystem)
        {
            throw new NotImplementedException();
        }

        public TransformationPlane(Point origin, Vector axisX, Vector axisY)
        {
            throw new NotImplementedException();
        }

        public Matrix TransformationMatrixToGlobal
        {
            get { throw new NotImplementedException(); }
        }

        public Matrix TransformationMatrixToLocal
        {
            get { throw new NotImplementedException(); }
        }
    }

    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetAllObjectsWithType(System.Type[] types)
        {
            throw new NotImplementedException();
        }
    }

    public class ModelObjectEnumerator
    {
        public bool MoveNext()
        {
            throw new NotImplementedException();
        }

        public ModelObject Current
        {
            get { throw new NotImplementedException(); }
        }
    }

    public abstract class ModelObject
    {
        public Identifier Identifier { get; set; }

        protected ModelObject()
        {
            Identifier = new Identifier(0);
        }

        public virtual bool Insert()
        {
            throw new NotImplementedException();
        }

        public virtual bool Modify()
        {
            throw new NotImplementedException();
        }

        public virtual bool Delete()
        {
            throw new NotImplementedException();
        }

        public virtual bool Select()
        {
            throw new NotImplementedException();
        }

        public virtual CoordinateSystem GetCoordinateSystem()
        {
            throw new NotImplementedException();
        }

        public bool GetReportProperty(string name, ref string value)
        {
            throw new NotImplementedException();
        }

        public bool GetReportProperty(string name, ref double value)
        {
            throw new NotImplementedException();
        }

        public bool SetUserProperty(string name, string value)
        {
            throw new NotImplementedException();
        }

        public bool GetUserProperty(string name, ref string value)
        {
            throw new NotImplementedException();
        }
    }

    public class NumberingSeries
    {
        public string Prefix { get; set; }
        public int StartNumber { get; set; }

        public NumberingSeries()
        {
            Prefix = "";
            StartNumber = 1;
        }
    }

    public class Material
    {
        public string MaterialString { get; set; }
    }

    public class Profile
    {
        public string ProfileString { get; set; }
    }

    public class Position
    {
        public enum DepthEnum
        {
            MIDDLE,
            FRONT,
            BEHIND
        }

        public DepthEnum Depth { get; set; }
    }

    public abstract class Part : ModelObject
    {
        public enum CastUnitTypeEnum
        {
            CAST_IN_PLACE,
            PRECAST
        }

        public NumberingSeries PartNumber { get; set; }
        public NumberingSeries AssemblyNumber { get; set; }
        public Material Material { get; set; }
        public Profile Profile { get; set; }
        public Position Position { get; set; }
        public string Class { get; set; }
        public string Name { get; set; }
        public string Finish { get; set; }
        public CastUnitTypeEnum CastUnitType { get; set; }

        protected Part()
        {
            PartNumber = new NumberingSeries();
            AssemblyNumber = new NumberingSeries();
            Material = new Material();
            Profile = new Profile();
            Position = new Position();
            Class = "";
            Name = "";
            Finish = "";
        }

        public Solid GetSolid()
        {
            return GetSolid(Solid.SolidCreationTypeEnum.NORMAL);
        }

        public Solid GetSolid(Solid.SolidCreationTypeEnum type)
        {
            throw new NotImplementedException();
        }

        public Assembly GetAssembly()
        {
            throw new NotImplementedException();
        }
    }

    public class Beam : Part
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }

        public Beam()
        {
            StartPoint = new Point();
            EndPoint = new Point();
        }

        public Beam(Point startPoint, Point endPoint) : this()
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }
    }

    public class Chamfer
    {
    }

    public class ContourPoint : Point
    {
        public Chamfer Chamfer { get; set; }

        public ContourPoint()
        {
        }

        public ContourPoint(Point point, Chamfer chamfer) : base(point)
        {
            Chamfer = chamfer;
        }
    }

    public class Contour
    {
        public ArrayList ContourPoints { get; set; }

        public Contour()
        {
            ContourPoints = new ArrayList();
        }
    }

    public class ContourPlate : Part
    {
        public Contour Contour { get; set; }

        public ContourPlate()
        {
            Contour = new Contour();
        }

        public bool AddContourPoint(ContourPoint point)
        {
            Contour.ContourPoints.Add(point);
            return true;
        }
    }

    public class Polygon
    {
        public ArrayList Points { get; set; }

        public Polygon()
        {
            Points = new ArrayList();
        }
    }

    public class Plane
    {
        public Point Origin { get; set; }
        public Vector AxisX { get; set; }
        public Vector AxisY { get; set; }

        public Plane()
        {
            Origin = new Point();
            AxisX = new Vector(1.0, 0.0, 0.0);
            AxisY = new Vector(0.0, 1.0, 0.0);
        }
    }

    public class BooleanPart : ModelObject
    {
        public ModelObject Father { get; set; }
        public Part OperativePart { get; private set; }

        public bool SetOperativePart(Part part)
        {
            OperativePart = part;
            return part != null;
        }
    }

    public class CutPlane : ModelObject
    {
        public ModelObject Father { get; set; }
        public Plane Plane { get; set; }

        public CutPlane()
        {
            Plane = new Plane();
        }
    }

    public class Assembly : ModelObject
    {
        public ModelObject GetMainPart()
        {
            throw new NotImplementedException();
        }

        public ArrayList GetSecondaries()
        {
            throw new NotImplementedException();
        }

        public ArrayList GetSubAssemblies()
        {
            throw new NotImplementedException();
        }

        public bool Add(Part part)
        {
            throw new NotImplementedException();
        }

        public bool Add(Assembly assembly)
        {
            throw new NotImplementedException();
        }
    }

    public class Solid
    {
        public enum SolidCreationTypeEnum
        {
            NORMAL,
            FITTED,
            RAW
        }

        public Point MinimumPoint { get; set; }
        public Point MaximumPoint { get; set; }

        // Faces as loops of vertices (in the plane current when the solid was asked for): a face's first loop is its outline, the others its holes.
        internal List<List<List<Point>>> Faces = new List<List<List<Point>>>();

        public Tekla.Structures.Solid.FaceEnumerator GetFaceEnumerator()
        {
            return new Tekla.Structures.Solid.FaceEnumerator(Faces);
        }
    }

    public class ModelHandler
    {
        public bool Open(string modelFolder)
        {
            throw new NotImplementedException();
        }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        public static void DisplayPrompt(string message)
        {
            Console.WriteLine("prompt: " + message);
        }
    }
}

namespace Tekla.Structures.Solid
{
    using Tekla.Structures.Geometry3d;

    public class Face
    {
        private readonly List<List<Point>> loops;

        internal Face(List<List<Point>> loops)
        {
            this.loops = loops;
        }

        public LoopEnumerator GetLoopEnumerator()
        {
            return new LoopEnumerator(loops);
        }
    }

    public class Loop
    {
        private readonly List<Point> vertices;

        internal Loop(List<Point> vertices)
        {
            this.vertices = vertices;
        }

        public VertexEnumerator GetVertexEnumerator()
        {
            return new VertexEnumerator(vertices);
        }
    }

    public class FaceEnumerator
    {
        private readonly List<List<List<Point>>> faces;
        private int index = -1;

        internal FaceEnumerator(List<List<List<Point>>> faces)
        {
            this.faces = faces;
        }

        public bool MoveNext()
        {
            return ++index < faces.Count;
        }

        public Face Current
        {
            get { return new Face(faces[index]); }
        }
    }

    public class LoopEnumerator
    {
        private readonly List<List<Point>> loops;
        private int index = -1;

        internal LoopEnumerator(List<List<Point>> loops)
        {
            this.loops = loops;
        }

        public bool MoveNext()
        {
            return ++index < loops.Count;
        }

        public Loop Current
        {
            get { return new Loop(loops[index]); }
        }
    }

    public class VertexEnumerator
    {
        private readonly List<Point> vertices;
        private int index = -1;

        internal VertexEnumerator(List<Point> vertices)
        {
            this.vertices = vertices;
        }

        public bool MoveNext()
        {
            return ++index < vertices.Count;
        }

        public Point Current
        {
            get { return new Point(vertices[index]); }
        }
    }
}

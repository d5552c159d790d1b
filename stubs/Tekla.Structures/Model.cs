// Stand-in for Tekla Structures' Tekla.Structures.Model (the open model, its parts and their solids, work planes),
// Tekla.Structures.Model.Operations (prompts) and Tekla.Structures.Solid (faces, loops and vertices of a solid).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class ModelInfo
    {
        public string ModelPath { get; set; }
    }

    // The one open model of the process: its folder, its objects (kept in global coordinates), the current work plane.
    public class Model
    {
        internal static string Folder = Directory.GetCurrentDirectory();
        internal static List<ModelObject> Objects = new List<ModelObject>();
        internal static List<Assembly> Assemblies = new List<Assembly>();
        internal static int NextId = 1;
        internal static TransformationPlane Plane = new TransformationPlane();

        public ModelInfo GetInfo()
        {
            return new ModelInfo { ModelPath = Folder };
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return new WorkPlaneHandler();
        }

        public ModelObjectSelector GetModelObjectSelector()
        {
            return new ModelObjectSelector();
        }

        public ModelObject SelectModelObject(Identifier id)
        {
            return Selected(id.ID);
        }

        internal static ModelObject Find(int id)
        {
            return Objects.Find(o => o.Identifier.ID == id);
        }

        // The stored object, as a copy whose points are in the current plane.
        internal static ModelObject Selected(int id)
        {
            ModelObject stored = Find(id);
            if (stored == null)
            {
                return null;
            }
            ModelObject copy = stored.Copy();
            copy.Transform(Plane.TransformationMatrixToLocal);
            return copy;
        }

        // The direction a matrix gives a vector (its translation left out).
        internal static Vector Turn(Matrix matrix, Point vector)
        {
            return new Vector(matrix.Transform(vector) - matrix.Origin);
        }
    }

    public class ModelHandler
    {
        public bool Open(string modelFolder)
        {
            // Nothing is read from the folder, so the model always starts empty here, unlike
            // Tekla, where opening a model loads its saved objects.
            Model.Folder = Path.GetFullPath(modelFolder);
            Model.Objects.Clear();
            Model.Assemblies.Clear();
            Model.NextId = 1;
            Model.Plane = new TransformationPlane();
            return Directory.Exists(modelFolder);
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane()
        {
            return Model.Plane;
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            Model.Plane = plane;
            return true;
        }
    }

    // A work plane: origin and axes in global coordinates, the axes made orthonormal (Z = X x Y).
    public class TransformationPlane
    {
        private readonly Point origin;
        private readonly Vector axisX;
        private readonly Vector axisY;
        private readonly Vector axisZ;

        public TransformationPlane() : this(new Point(), new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0))
        {
        }

        public TransformationPlane(Point origin, Vector axisX, Vector axisY)
        {
            this.origin = new Point(origin);
            this.axisX = new Vector(axisX);
            this.axisX.Normalize();
            axisZ = this.axisX.Cross(axisY);
            axisZ.Normalize();
            this.axisY = axisZ.Cross(this.axisX);
        }

        public Matrix TransformationMatrixToGlobal
        {
            get { return new Matrix { Origin = new Point(origin), AxisX = new Vector(axisX), AxisY = new Vector(axisY), AxisZ = new Vector(axisZ) }; }
        }

        public Matrix TransformationMatrixToLocal
        {
            get
            {
                Vector o = new Vector(origin);
                return new Matrix
                {
                    Origin = new Point(-axisX.Dot(o), -axisY.Dot(o), -axisZ.Dot(o)),
                    AxisX = new Vector(axisX.X, axisY.X, axisZ.X),
                    AxisY = new Vector(axisX.Y, axisY.Y, axisZ.Y),
                    AxisZ = new Vector(axisX.Z, axisY.Z, axisZ.Z)
                };
            }
        }
    }

    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetAllObjectsWithType(System.Type[] types)
        {
            return new ModelObjectEnumerator(Model.Objects.Where(o => types.Any(t => t.IsInstanceOfType(o))).Select(o => Model.Selected(o.Identifier.ID)).ToList());
        }
    }

    public class ModelObjectEnumerator
    {
        private readonly List<ModelObject> objects;
        private int index = -1;

        internal ModelObjectEnumerator(List<ModelObject> objects)
        {
            this.objects = objects;
        }

        public bool MoveNext()
        {
            return ++index < objects.Count;
        }

        public ModelObject Current
        {
            get { return objects[index]; }
        }
    }

    // A model object; the model stores a copy of it in global coordinates (Insert) and answers from that copy.
    public abstract class ModelObject
    {
        public Identifier Identifier { get; set; }
        internal Dictionary<string, string> UserProperties = new Dictionary<string, string>();

        protected ModelObject()
        {
            Identifier = new Identifier(0);
        }

        // The part a cut plane or boolean part belongs to.
        internal virtual ModelObject Owner
        {
            get { return null; }
        }

        internal virtual ModelObject Copy()
        {
            ModelObject copy = (ModelObject)MemberwiseClone();
            copy.Identifier = new Identifier(Identifier.ID);
            return copy;
        }

        // Moves the object's points by the matrix.
        internal virtual void Transform(Matrix matrix)
        {
        }

        // Completes the stored (global) copy; false when it can't be stored.
        internal virtual bool Settle(ModelObject stored)
        {
            return Owner == null || Model.Find(Owner.Identifier.ID) != null;
        }

        private ModelObject Stored()
        {
            ModelObject stored = Copy();
            stored.Transform(Model.Plane.TransformationMatrixToGlobal);
            return Settle(stored) ? stored : null;
        }

        public virtual bool Insert()
        {
            ModelObject stored = Stored();
            if (stored == null)
            {
                return false;
            }
            stored.UserProperties = new Dictionary<string, string>();
            Identifier = new Identifier(Model.NextId++);
            stored.Identifier = new Identifier(Identifier.ID);
            Model.Objects.Add(stored);
            return true;
        }

        public virtual bool Delete()
        {
            int id = Identifier.ID;
            if (Model.Objects.RemoveAll(o => o.Identifier.ID == id) == 0)
            {
                return false;
            }
            Model.Objects.RemoveAll(o => o.Owner != null && o.Owner.Identifier.ID == id);
            foreach (Assembly assembly in Model.Assemblies.ToList())
            {
                assembly.Secondaries.Remove(id);
                if (assembly.MainId == id)
                {
                    Model.Assemblies.Remove(assembly);
                    Model.Assemblies.ForEach(a => a.SubAssemblies.Remove(assembly));
                }
            }
            return true;
        }

        public virtual bool Select()
        {
            ModelObject selected = Model.Selected(Identifier.ID);
            if (selected == null || selected.GetType() != GetType())
            {
                return false;
            }
            for (System.Type type = GetType(); type != null; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(this, field.GetValue(selected));
                }
            }
            return true;
        }

        public virtual CoordinateSystem GetCoordinateSystem()
        {
            return new CoordinateSystem();
        }

        /// <summary>
        /// Only PROFILE is answered here, and every other name gives false; Tekla answers many more
        /// report properties.
        /// </summary>
        public bool GetReportProperty(string name, ref string value)
        {
            Part part = Model.Find(Identifier.ID) as Part;
            if (part == null || name != "PROFILE")
            {
                return false;
            }
            value = part.Profile.ProfileString;
            return true;
        }

        /// <summary>
        /// Only WIDTH is answered here, and every other name gives false; Tekla answers many more
        /// report properties.
        /// </summary>
        public bool GetReportProperty(string name, ref double value)
        {
            Part part = Model.Find(Identifier.ID) as Part;
            if (part == null || name != "WIDTH")
            {
                return false;
            }
            value = part.Width();
            return true;
        }

        public bool SetUserProperty(string name, string value)
        {
            ModelObject stored = Model.Find(Identifier.ID);
            if (stored == null)
            {
                return false;
            }
            stored.UserProperties[name] = value;
            return true;
        }

        public bool GetUserProperty(string name, ref string value)
        {
            ModelObject stored = Model.Find(Identifier.ID);
            string found;
            if (stored == null || !stored.UserProperties.TryGetValue(name, out found))
            {
                return false;
            }
            value = found;
            return true;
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

        internal override ModelObject Copy()
        {
            Part copy = (Part)base.Copy();
            copy.PartNumber = new NumberingSeries { Prefix = PartNumber.Prefix, StartNumber = PartNumber.StartNumber };
            copy.AssemblyNumber = new NumberingSeries { Prefix = AssemblyNumber.Prefix, StartNumber = AssemblyNumber.StartNumber };
            copy.Material = new Material { MaterialString = Material.MaterialString };
            copy.Profile = new Profile { ProfileString = Profile.ProfileString };
            copy.Position = new Position { Depth = Position.Depth };
            return copy;
        }

        // The numbers written in the profile string ("500*300" → 500, 300; "PL200" → 200).
        internal double[] ProfileNumbers()
        {
            return Regex.Matches(Profile.ProfileString ?? "", @"\d+(\.\d+)?").Cast<Match>().Select(m => double.Parse(m.Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }

        // The part's prism without its boolean cuts.
        internal abstract PartShape Prism();

        internal abstract double Width();

        // The prism less the operative parts of the part's boolean parts that are parallel to it.
        internal PartShape Shape()
        {
            // Cut planes are not applied here, and a boolean part cuts only when its prism is
            // parallel to the part; in Tekla, cut planes and boolean parts at any angle change the
            // solid.
            PartShape shape = Prism();
            foreach (BooleanPart cut in Model.Objects.OfType<BooleanPart>().Where(b => b.Owner.Identifier.ID == Identifier.ID))
            {
                PartShape operative = cut.OperativePart.Prism();
                if (Math.Abs(Math.Abs(operative.W.Dot(shape.W)) - 1.0) < 1e-6)
                {
                    PathsD clip = new PathsD(operative.Regions.SelectMany(r => r).Select(loop => new PathD(loop.Select(p => shape.Flat(operative.At(p, 0.0))))));
                    shape.Subtract(clip);
                }
            }
            return shape;
        }

        public Solid GetSolid()
        {
            return GetSolid(Solid.SolidCreationTypeEnum.NORMAL);
        }

        /// <summary>
        /// The creation type is ignored here, so NORMAL and FITTED give the same solid; in Tekla
        /// they can differ.
        /// </summary>
        public Solid GetSolid(Solid.SolidCreationTypeEnum type)
        {
            Part stored = Model.Find(Identifier.ID) as Part;
            return stored == null ? null : stored.Shape().ToSolid(Model.Plane.TransformationMatrixToLocal);
        }

        public override CoordinateSystem GetCoordinateSystem()
        {
            Part stored = Model.Find(Identifier.ID) as Part;
            if (stored == null)
            {
                return new CoordinateSystem();
            }
            CoordinateSystem global = stored.GlobalSystem();
            Matrix toLocal = Model.Plane.TransformationMatrixToLocal;
            return new CoordinateSystem(toLocal.Transform(global.Origin), Model.Turn(toLocal, global.AxisX), Model.Turn(toLocal, global.AxisY));
        }

        internal abstract CoordinateSystem GlobalSystem();

        // The part's assembly: the one it is the main part or a secondary of; a part starts as the main part of its own.
        public Assembly GetAssembly()
        {
            int id = Identifier.ID;
            if (Model.Find(id) == null)
            {
                return null;
            }
            Assembly assembly = Model.Assemblies.Find(a => a.MainId == id || a.Secondaries.Contains(id));
            if (assembly == null)
            {
                assembly = new Assembly { MainId = id };
                Model.Assemblies.Add(assembly);
            }
            return assembly;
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

        internal override ModelObject Copy()
        {
            Beam copy = (Beam)base.Copy();
            copy.StartPoint = new Point(StartPoint);
            copy.EndPoint = new Point(EndPoint);
            return copy;
        }

        internal override void Transform(Matrix matrix)
        {
            StartPoint = matrix.Transform(StartPoint);
            EndPoint = matrix.Transform(EndPoint);
        }

        // Origin at the start, X along the beam, Y the global Z made perpendicular to X (global X for a vertical beam).
        internal override CoordinateSystem GlobalSystem()
        {
            Vector axisX = new Vector(EndPoint - StartPoint);
            Vector direction = new Vector(axisX);
            direction.Normalize();
            Vector up = Math.Abs(Math.Abs(direction.Z) - 1.0) < 1e-9 ? new Vector(1.0, 0.0, 0.0) : new Vector(0.0, 0.0, 1.0);
            Vector axisY = new Vector(up - direction * direction.Dot(up));
            axisY.Normalize();
            return new CoordinateSystem(new Point(StartPoint), axisX, axisY);
        }

        // The section (height along Y, width along Z) centred on the reference line, swept from start to end.
        internal override PartShape Prism()
        {
            // The section is always a rectangle made from the numbers in the profile string, and
            // Position is not used; Tekla takes the cross-section from the profile catalog and
            // offsets the beam by its position settings.
            CoordinateSystem system = GlobalSystem();
            double[] size = ProfileNumbers();
            double h = size[0] / 2.0;
            double w = (size.Length > 1 ? size[1] : size[0]) / 2.0;
            Vector axisX = new Vector(system.AxisX);
            double length = axisX.Normalize();
            PathD section = new PathD { new PointD(-h, -w), new PointD(h, -w), new PointD(h, w), new PointD(-h, w) };
            return new PartShape(system.Origin, system.AxisY, axisX.Cross(system.AxisY), 0.0, length, section);
        }

        internal override double Width()
        {
            double[] size = ProfileNumbers();
            return size.Length > 1 ? size[1] : size[0];
        }
    }

    public class Chamfer
    {
    }

    public class ContourPoint : Point
    {
        public Chamfer Chamfer { get; set; }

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

        // The plate's normal (Newell's, turned towards the +Z of the work plane of its Insert).
        internal Vector Normal;

        public ContourPlate()
        {
            Contour = new Contour();
        }

        public bool AddContourPoint(ContourPoint point)
        {
            Contour.ContourPoints.Add(point);
            return true;
        }

        internal override ModelObject Copy()
        {
            ContourPlate copy = (ContourPlate)base.Copy();
            copy.Contour = new Contour();
            foreach (Point point in Contour.ContourPoints)
            {
                copy.Contour.ContourPoints.Add(new ContourPoint(point, (point as ContourPoint)?.Chamfer));
            }
            return copy;
        }

        internal override void Transform(Matrix matrix)
        {
            ArrayList points = new ArrayList();
            foreach (Point point in Contour.ContourPoints)
            {
                points.Add(new ContourPoint(matrix.Transform(point), (point as ContourPoint)?.Chamfer));
            }
            Contour.ContourPoints = points;
            if (Normal != null)
            {
                Normal = Model.Turn(matrix, Normal);
            }
        }

        internal override bool Settle(ModelObject stored)
        {
            List<Point> points = ((ContourPlate)stored).Contour.ContourPoints.Cast<Point>().ToList();
            Vector normal = new Vector();
            for (int i = 0; i < points.Count; i++)
            {
                Point a = points[i];
                Point b = points[(i + 1) % points.Count];
                normal = new Vector(normal.X + (a.Y - b.Y) * (a.Z + b.Z), normal.Y + (a.Z - b.Z) * (a.X + b.X), normal.Z + (a.X - b.X) * (a.Y + b.Y));
            }
            if (points.Count < 3 || normal.Normalize() < 1e-9)
            {
                return false;
            }
            ((ContourPlate)stored).Normal = normal.Dot(Model.Plane.TransformationMatrixToGlobal.AxisZ) < -1e-9 ? normal * -1.0 : normal;
            return true;
        }

        // Origin at the first contour point, X towards the second, Z the normal.
        internal override CoordinateSystem GlobalSystem()
        {
            Point origin = Contour.ContourPoints[0] as Point;
            Vector axisX = new Vector((Contour.ContourPoints[1] as Point) - origin);
            axisX.Normalize();
            return new CoordinateSystem(new Point(origin), axisX, Normal.Cross(axisX));
        }

        // The contour swept by the thickness: FRONT on the normal's side, BEHIND on the other, MIDDLE centred.
        internal override PartShape Prism()
        {
            CoordinateSystem system = GlobalSystem();
            double[] size = ProfileNumbers();
            double t = size.Length > 0 ? size[0] : 0.0;
            double z0 = Position.Depth == Position.DepthEnum.FRONT ? 0.0 : Position.Depth == Position.DepthEnum.BEHIND ? -t : -t / 2.0;
            PartShape shape = new PartShape(system.Origin, system.AxisX, system.AxisY, z0, z0 + t, new PathD());
            // Chamfers on the contour points are kept but never cut into the shape here, unlike
            // Tekla, which chamfers the plate's corners.
            shape.Regions[0][0].AddRange(Contour.ContourPoints.Cast<Point>().Select(shape.Flat));
            return shape;
        }

        // The smaller extent of the plate in its own plane.
        internal override double Width()
        {
            PartShape shape = Prism();
            PathD outline = shape.Regions[0][0];
            return Math.Min(outline.Max(p => p.x) - outline.Min(p => p.x), outline.Max(p => p.y) - outline.Min(p => p.y));
        }
    }

    // A part's solid as a prism: regions (outline and holes, 2D in the plane of U and V) swept along W from Z0 to Z1.
    internal class PartShape
    {
        public Point O;
        public Vector U;
        public Vector V;
        public Vector W;
        public double Z0;
        public double Z1;
        public List<PathsD> Regions = new List<PathsD>();

        public PartShape(Point origin, Vector u, Vector v, double z0, double z1, PathD outline)
        {
            O = origin;
            U = new Vector(u);
            V = new Vector(v);
            U.Normalize();
            V.Normalize();
            W = U.Cross(V);
            Z0 = z0;
            Z1 = z1;
            Regions.Add(new PathsD { outline });
        }

        public Point At(PointD point, double z)
        {
            return O + U * point.x + V * point.y + W * z;
        }

        public PointD Flat(Point point)
        {
            Vector offset = new Vector(point - O);
            return new PointD(offset.Dot(U), offset.Dot(V));
        }

        public void Subtract(PathsD clip)
        {
            ClipperD clipper = new ClipperD(4);
            clipper.AddSubject(new PathsD(Regions.SelectMany(r => r)));
            clipper.AddClip(clip);
            PathsD rest = new PathsD();
            clipper.Execute(ClipType.Difference, FillRule.EvenOdd, rest);
            // Pieces thinner than the tolerance are dropped: the rest is shrunk by half of it and grown back.
            ClipperD opening = new ClipperD(4);
            opening.AddSubject(Clipper.InflatePaths(Clipper.InflatePaths(rest, -Point.EPSILON / 2.0, JoinType.Miter, EndType.Polygon, 2.0, 4), Point.EPSILON / 2.0, JoinType.Miter, EndType.Polygon, 2.0, 4));
            PolyTreeD tree = new PolyTreeD();
            opening.Execute(ClipType.Union, FillRule.NonZero, tree);
            Regions.Clear();
            Collect(tree);
        }

        private void Collect(PolyPathD node)
        {
            foreach (PolyPathD outer in node)
            {
                PathsD region = new PathsD { outer.Polygon };
                foreach (PolyPathD hole in outer)
                {
                    region.Add(hole.Polygon);
                    Collect(hole);
                }
                Regions.Add(region);
            }
        }

        // The faces (bottom, top and sides of every region, loops turned outwards) in the coordinates the matrix gives; null when nothing is left.
        public Solid ToSolid(Matrix matrix)
        {
            if (Regions.Count == 0)
            {
                return null;
            }
            Solid solid = new Solid();
            foreach (PathsD region in Regions)
            {
                List<PathD> loops = region.Select((loop, i) => Clipper.IsPositive(loop) == (i == 0) ? loop : new PathD(Enumerable.Reverse(loop))).ToList();
                solid.Faces.Add(loops.Select(loop => Enumerable.Reverse(loop).Select(p => matrix.Transform(At(p, Z0))).ToList()).ToList());
                solid.Faces.Add(loops.Select(loop => loop.Select(p => matrix.Transform(At(p, Z1))).ToList()).ToList());
                foreach (PathD loop in loops)
                {
                    for (int i = 0; i < loop.Count; i++)
                    {
                        PointD a = loop[i];
                        PointD b = loop[(i + 1) % loop.Count];
                        solid.Faces.Add(new List<List<Point>> { new List<Point> { At(a, Z0), At(b, Z0), At(b, Z1), At(a, Z1) }.Select(matrix.Transform).ToList() });
                    }
                }
            }
            List<Point> vertices = solid.Faces.SelectMany(f => f).SelectMany(l => l).ToList();
            solid.MinimumPoint = new Point(vertices.Min(p => p.X), vertices.Min(p => p.Y), vertices.Min(p => p.Z));
            solid.MaximumPoint = new Point(vertices.Max(p => p.X), vertices.Max(p => p.Y), vertices.Max(p => p.Z));
            return solid;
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

    // Cuts its father part by its operative part (a copy of it, in global coordinates, is kept at Insert).
    public class BooleanPart : ModelObject
    {
        public ModelObject Father { get; set; }
        public Part OperativePart { get; private set; }

        public bool SetOperativePart(Part part)
        {
            OperativePart = part;
            return part != null;
        }

        internal override ModelObject Owner
        {
            get { return Father; }
        }

        internal override bool Settle(ModelObject stored)
        {
            Part operative = OperativePart == null ? null : Model.Find(OperativePart.Identifier.ID) as Part;
            if (operative == null || !base.Settle(stored))
            {
                return false;
            }
            ((BooleanPart)stored).OperativePart = (Part)operative.Copy();
            return true;
        }

        internal override ModelObject Copy()
        {
            BooleanPart copy = (BooleanPart)base.Copy();
            copy.OperativePart = (Part)OperativePart?.Copy();
            return copy;
        }

        internal override void Transform(Matrix matrix)
        {
            OperativePart?.Transform(matrix);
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

        internal override ModelObject Owner
        {
            get { return Father; }
        }

        internal override ModelObject Copy()
        {
            CutPlane copy = (CutPlane)base.Copy();
            copy.Plane = new Plane { Origin = new Point(Plane.Origin), AxisX = new Vector(Plane.AxisX), AxisY = new Vector(Plane.AxisY) };
            return copy;
        }

        internal override void Transform(Matrix matrix)
        {
            Plane = new Plane { Origin = matrix.Transform(Plane.Origin), AxisX = Model.Turn(matrix, Plane.AxisX), AxisY = Model.Turn(matrix, Plane.AxisY) };
        }
    }

    // An assembly (cast unit): its main part, its secondary parts and its sub-assemblies; changes take effect at once.
    public class Assembly : ModelObject
    {
        internal int MainId;
        internal List<int> Secondaries = new List<int>();
        internal List<Assembly> SubAssemblies = new List<Assembly>();

        public ModelObject GetMainPart()
        {
            return Model.Selected(MainId);
        }

        public ArrayList GetSubAssemblies()
        {
            return new ArrayList(SubAssemblies);
        }

        public bool Add(Part part)
        {
            Assembly own = part.GetAssembly();
            if (own == null || own == this)
            {
                return false;
            }
            if (own.MainId == part.Identifier.ID)
            {
                Model.Assemblies.Remove(own);
                Model.Assemblies.ForEach(a => a.SubAssemblies.Remove(own));
            }
            own.Secondaries.Remove(part.Identifier.ID);
            Secondaries.Add(part.Identifier.ID);
            return true;
        }

        public bool Add(Assembly assembly)
        {
            if (assembly == this || SubAssemblies.Contains(assembly))
            {
                return false;
            }
            SubAssemblies.Add(assembly);
            return true;
        }

        public bool Modify()
        {
            return Model.Assemblies.Contains(this);
        }
    }

    public class Solid
    {
        public enum SolidCreationTypeEnum
        {
            NORMAL,
            FITTED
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
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        public static void DisplayPrompt(string message)
        {
            // The message goes to the console here; in Tekla it is shown in the application's
            // prompt line.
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

// Stand-in for Tekla Structures, the host program: opens a model folder and runs the plug-in on a part of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

namespace TeklaHost
{
    // Usage: TeklaHost.exe <model folder> <part name> [attribute set] [--dialog]
    // The folder's model.txt holds one part a line ('#' starts a comment), points in global coordinates (mm):
    //   beam <name> <class> <profile> <material> x1 y1 z1 x2 y2 z2
    //   plate <name> <class> <profile> <material> x1 y1 z1 x2 y2 z2 x3 y3 z3 ... [depth=FRONT|BEHIND|MIDDLE]
    //   cut <name of the part to cut> <class> <profile> <material> x1 y1 z1 x2 y2 z2 x3 y3 z3 ... [depth=FRONT|BEHIND|MIDDLE]
    // A cut line cuts the named part with a plate such as a plate line gives (a boolean part). Runs have the model folder
    // as the current directory.
    public static class Program
    {
        private const string PluginName = "CS_Slabs_with_bearing_blocks_Net_m058";

        public static int Main(string[] args)
        {
            string[] words = args.Where(a => a != "--dialog").ToArray();
            if (words.Length < 2)
            {
                Console.Error.WriteLine("usage: TeklaHost.exe <model folder> <part name> [attribute set] [--dialog]");
                return 2;
            }
            try
            {
                new ModelHandler().Open(words[0]);
                Directory.SetCurrentDirectory(words[0]);
                List<Part> parts = File.ReadAllLines("model.txt").Select(ReadPart).Where(p => p != null).ToList();
                Part part = parts.FirstOrDefault(p => p.Name == words[1]);
                if (part == null)
                {
                    Console.Error.WriteLine("no part named " + words[1]);
                    return 1;
                }
                PluginHost.Ran += (sender, instance) => Print(instance);
                if (!args.Contains("--dialog"))
                {
                    Run(words.Length > 2 ? words[2] : "applied", part);
                    return 0;
                }
                new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new ArrayList { part });
                System.Type plugin = typeof(CS_Slabs_with_bearing_blocks_Net_m058.CS_Slabs_with_bearing_blocks_Net_m058);
                PluginUserInterfaceAttribute ui = (PluginUserInterfaceAttribute)plugin.GetCustomAttributes(typeof(PluginUserInterfaceAttribute), false)[0];
                PluginHost.Applied += (sender, name) => Run("applied", part);
                Application.Run((Form)Activator.CreateInstance(plugin.Assembly.GetType(ui.Description, true)));
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return 1;
            }
        }

        // Inserts the part a line of model.txt describes; null for blank, comment and cut lines.
        private static Part ReadPart(string line)
        {
            string[] words = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return null;
            }
            List<double> numbers = words.Skip(5).Where(w => !w.StartsWith("depth=")).Select(w => double.Parse(w, CultureInfo.InvariantCulture)).ToList();
            List<Point> points = Enumerable.Range(0, numbers.Count / 3).Select(i => new Point(numbers[3 * i], numbers[3 * i + 1], numbers[3 * i + 2])).ToList();
            Part part;
            if (words[0] == "beam")
            {
                part = new Beam(points[0], points[1]);
            }
            else
            {
                ContourPlate plate = new ContourPlate();
                points.ForEach(p => plate.AddContourPoint(new ContourPoint(p, null)));
                string depth = words.FirstOrDefault(w => w.StartsWith("depth="));
                plate.Position.Depth = depth == null ? Position.DepthEnum.MIDDLE : (Position.DepthEnum)Enum.Parse(typeof(Position.DepthEnum), depth.Substring(6));
                part = plate;
            }
            part.Name = words[1];
            part.Class = words[2];
            part.Profile.ProfileString = words[3];
            part.Material.MaterialString = words[4];
            if (words[0] != "cut")
            {
                part.Insert();
                return part;
            }
            BooleanPart cut = new BooleanPart { Father = Enumerate(typeof(Part)).OfType<Part>().First(p => p.Name == words[1]) };
            part.Insert();
            cut.SetOperativePart(part);
            cut.Insert();
            part.Delete();
            return null;
        }

        // Runs the plug-in on the part with the values of the attribute set.
        private static void Run(string setName, Part part)
        {
            PluginHost.Run(PluginName, PluginHost.ReadAttributes(PluginHost.AttributeFile(setName, PluginName)), part);
        }

        // Prints what a run of the plug-in inserted.
        private static void Print(PluginInstance instance)
        {
            new Model().GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane());
            List<ModelObject> all = Enumerate(typeof(ModelObject));
            Console.WriteLine("inserted " + instance.Objects.Count + " object(s)");
            foreach (Part inserted in instance.Objects.OfType<Part>())
            {
                inserted.Select();
                string comment = "";
                inserted.GetUserProperty("KB_zapoln", ref comment);
                Console.WriteLine(string.Format("{0} {1} material {2} name \"{3}\" class {4} finish \"{5}\" comment \"{6}\" part {7}/{8} assembly {9}/{10}",
                    inserted.GetType().Name, inserted.Profile.ProfileString, inserted.Material.MaterialString, inserted.Name, inserted.Class, inserted.Finish, comment,
                    inserted.PartNumber.Prefix, inserted.PartNumber.StartNumber, inserted.AssemblyNumber.Prefix, inserted.AssemblyNumber.StartNumber));
                IEnumerable points = inserted is Beam ? new[] { ((Beam)inserted).StartPoint, ((Beam)inserted).EndPoint } : (IEnumerable)((ContourPlate)inserted).Contour.ContourPoints;
                Console.WriteLine("  points " + string.Join(" ", points.Cast<Point>()));
                Tekla.Structures.Model.Solid solid = inserted.GetSolid();
                Console.WriteLine("  solid from " + solid.MinimumPoint + " to " + solid.MaximumPoint);
                Assembly assembly = inserted.GetAssembly();
                ModelObject main = assembly.GetMainPart();
                if (main.Identifier.ID != inserted.Identifier.ID)
                {
                    Console.WriteLine("  cast unit of " + ((Part)main).Name);
                }
                foreach (Part owner in all.OfType<Part>().Where(p => p.GetAssembly().GetSubAssemblies().Contains(assembly)))
                {
                    Console.WriteLine("  sub-assembly of " + owner.Name);
                }
                foreach (CutPlane cut in all.OfType<CutPlane>().Where(c => c.Father.Identifier.ID == inserted.Identifier.ID))
                {
                    Console.WriteLine("  cut plane origin " + cut.Plane.Origin + " axis X " + cut.Plane.AxisX + " axis Y " + cut.Plane.AxisY);
                }
                foreach (BooleanPart cut in all.OfType<BooleanPart>().Where(c => c.Father.Identifier.ID == inserted.Identifier.ID))
                {
                    Console.WriteLine("  boolean part " + cut.OperativePart.Profile.ProfileString + " " + string.Join(" ", ((ContourPlate)cut.OperativePart).Contour.ContourPoints.Cast<Point>()));
                }
            }
        }

        private static List<ModelObject> Enumerate(System.Type type)
        {
            List<ModelObject> objects = new List<ModelObject>();
            ModelObjectEnumerator enumerator = new Model().GetModelObjectSelector().GetAllObjectsWithType(new[] { type });
            while (enumerator.MoveNext())
            {
                objects.Add(enumerator.Current);
            }
            return objects;
        }
    }
}

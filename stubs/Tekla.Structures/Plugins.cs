// Stand-in for Tekla Structures' Tekla.Structures.Plugins (the plug-in base class and its attributes) and for the part
// of Tekla Structures that makes and runs plug-in instances and keeps attribute files (PluginHost).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Tekla.Structures.Plugins
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public string Name;

        public PluginAttribute(string name)
        {
            Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginUserInterfaceAttribute : Attribute
    {
        public string Description;

        public PluginUserInterfaceAttribute(string description)
        {
            Description = description;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StructuresFieldAttribute : Attribute
    {
        public string AttributeName;

        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }
    }

    public abstract class PluginBase
    {
        public class InputDefinition
        {
            private readonly object input;

            public InputDefinition(Identifier id)
            {
                input = id;
            }

            public object GetInput()
            {
                return input;
            }
        }

        // Tekla's values of an attribute that the dialog left unset.
        public static bool IsDefaultValue(int value)
        {
            return value == int.MinValue;
        }

        public static bool IsDefaultValue(double value)
        {
            return value == -2147483648.0;
        }

        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> Input);
    }
}

namespace Tekla.Structures.Plugins
{
    // A plug-in instance the host made: its plug-in, values, input and the objects its last run inserted.
    public class PluginInstance
    {
        public string Name;
        public Dictionary<string, string> Values;
        public Tekla.Structures.Model.ModelObject Input;
        public List<Tekla.Structures.Model.ModelObject> Objects = new List<Tekla.Structures.Model.ModelObject>();
    }

    // Stand-in for the part of Tekla Structures that makes and runs plug-in instances and keeps attribute files.
    public static class PluginHost
    {
        // The instance the host made last (Get and Modify work on it).
        public static PluginInstance LastInstance;

        // Raised when a dialog applies its values (Apply or OK), with the plug-in's name.
        public static event EventHandler<string> Applied;

        // Raised after each run of an instance, whatever started it.
        public static event EventHandler<PluginInstance> Ran;

        // An attribute set file: <model folder>/attributes/<set name>.<plug-in name>, one "name=value" line an attribute.
        public static string AttributeFile(string setName, string pluginName)
        {
            return Path.Combine(new Tekla.Structures.Model.Model().GetInfo().ModelPath, "attributes", setName + "." + pluginName);
        }

        public static Dictionary<string, string> ReadAttributes(string file)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    values[line.Substring(0, equals)] = line.Substring(equals + 1);
                }
            }
            return values;
        }

        public static void WriteAttributes(string file, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, values.Select(v => v.Key + "=" + v.Value));
        }

        public static void OnApplied(string pluginName)
        {
            Applied?.Invoke(null, pluginName);
        }

        // Makes an instance of the plug-in with these values, answers its pick with the given object, runs it.
        public static PluginInstance Run(string pluginName, Dictionary<string, string> values, Tekla.Structures.Model.ModelObject pick)
        {
            LastInstance = new PluginInstance { Name = pluginName, Values = values, Input = pick };
            Execute(LastInstance);
            return LastInstance;
        }

        // Deletes the objects of the instance's last run and runs it again with the new values.
        public static void Modify(PluginInstance instance, Dictionary<string, string> values)
        {
            instance.Objects.ForEach(o => o.Delete());
            instance.Values = values;
            Execute(instance);
        }

        // Builds the plug-in's data (unset values first, then the given ones), runs DefineInput and Run, keeps what the run inserted.
        private static void Execute(PluginInstance instance)
        {
            System.Type plugin = FindPlugin(instance.Name);
            System.Type dataType = plugin.GetConstructors()[0].GetParameters()[0].ParameterType;
            object data = Activator.CreateInstance(dataType);
            foreach (FieldInfo field in dataType.GetFields())
            {
                StructuresFieldAttribute attribute = field.GetCustomAttribute<StructuresFieldAttribute>();
                if (attribute == null)
                {
                    continue;
                }
                string text;
                instance.Values.TryGetValue(attribute.AttributeName, out text);
                int number;
                double length;
                if (field.FieldType == typeof(int))
                {
                    field.SetValue(data, int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : int.MinValue);
                }
                else if (field.FieldType == typeof(double))
                {
                    field.SetValue(data, double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out length) ? length : -2147483648.0);
                }
                else
                {
                    field.SetValue(data, text ?? "");
                }
            }
            Tekla.Structures.Model.WorkPlaneHandler planes = new Tekla.Structures.Model.Model().GetWorkPlaneHandler();
            Tekla.Structures.Model.TransformationPlane plane = planes.GetCurrentTransformationPlane();
            int firstId = Tekla.Structures.Model.Model.NextId;
            try
            {
                PluginBase instanceOfPlugin = (PluginBase)Activator.CreateInstance(plugin, data);
                Tekla.Structures.Model.UI.Picker.NextPick = instance.Input;
                instanceOfPlugin.Run(instanceOfPlugin.DefineInput());
            }
            finally
            {
                planes.SetCurrentTransformationPlane(plane);
                instance.Objects = Tekla.Structures.Model.Model.Objects.Where(o => o.Identifier.ID >= firstId && o is Tekla.Structures.Model.Part).Select(o => Tekla.Structures.Model.Model.Selected(o.Identifier.ID)).ToList();
            }
            Ran?.Invoke(null, instance);
        }

        // The plug-in class named so, among the loaded programs that use this API and the assemblies they reference.
        private static System.Type FindPlugin(string pluginName)
        {
            Func<Assembly, bool> usesApi = a => a.GetReferencedAssemblies().Any(n => n.Name == typeof(PluginBase).Assembly.GetName().Name);
            foreach (AssemblyName reference in AppDomain.CurrentDomain.GetAssemblies().Where(usesApi).SelectMany(a => a.GetReferencedAssemblies()).ToList())
            {
                Assembly.Load(reference);
            }
            return AppDomain.CurrentDomain.GetAssemblies().Where(usesApi).SelectMany(a => a.GetTypes())
                .First(t => typeof(PluginBase).IsAssignableFrom(t) && t.GetCustomAttributes<PluginAttribute>().Any(p => p.Name == pluginName));
        }
    }
}

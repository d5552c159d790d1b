// Stand-in for Tekla Structures' Tekla.Structures.Plugins: the plug-in base class and its attributes.
using System;
using System.Collections.Generic;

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

        public static bool IsDefaultValue(string value)
        {
            return value == "";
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
        public System.Collections.Generic.Dictionary<string, string> Values;
        public Tekla.Structures.Model.ModelObject Input;
        public System.Collections.Generic.List<Tekla.Structures.Model.ModelObject> Objects = new System.Collections.Generic.List<Tekla.Structures.Model.ModelObject>();
    }

    // Stand-in for the part of Tekla Structures that makes and runs plug-in instances and keeps attribute files.
    public static class PluginHost
    {
        // The instance the host made last (Get and Modify work on it).
        public static PluginInstance LastInstance;

        // Raised when a dialog applies its values (Apply or OK), with the plug-in's name.
        public static event EventHandler<string> Applied;

        // An attribute set file: <model folder>/attributes/<set name>.<plug-in name>, one "name=value" line an attribute.
        public static string AttributeFile(string setName, string pluginName)
        {
            throw new NotImplementedException();
        }

        public static System.Collections.Generic.Dictionary<string, string> ReadAttributes(string file)
        {
            throw new NotImplementedException();
        }

        public static void WriteAttributes(string file, System.Collections.Generic.Dictionary<string, string> values)
        {
            throw new NotImplementedException();
        }

        public static void OnApplied(string pluginName)
        {
            throw new NotImplementedException();
        }

        // Makes an instance of the plug-in with these values, answers its pick with the given object, runs it.
        public static PluginInstance Run(string pluginName, System.Collections.Generic.Dictionary<string, string> values, Tekla.Structures.Model.ModelObject pick)
        {
            throw new NotImplementedException();
        }

        // Deletes the objects of the instance's last run and runs it again with the new values.
        public static void Modify(PluginInstance instance, System.Collections.Generic.Dictionary<string, string> values)
        {
            throw new NotImplementedException();
        }
    }
}

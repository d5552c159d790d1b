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

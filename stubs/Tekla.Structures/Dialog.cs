// Stand-in for Tekla Structures' Tekla.Structures.Dialog: the plug-in dialog base and its attribute binding.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Plugins;

namespace Tekla.Structures.Dialog
{
    // What the dialog's designer tells about each control: its attribute, the attribute's type, the bound property
    // and whether the control is the attribute's filter check box.
    public class StructuresExtender : Component
    {
        internal class Binding
        {
            public string AttributeName;
            public string AttributeTypeName;
            public string BindPropertyName;
            public bool IsFilter;
        }

        internal readonly Dictionary<Control, Binding> Bindings = new Dictionary<Control, Binding>();

        private Binding Of(Control control)
        {
            Binding binding;
            if (!Bindings.TryGetValue(control, out binding))
            {
                Bindings[control] = binding = new Binding();
            }
            return binding;
        }

        public void SetAttributeName(Control control, string value)
        {
            Of(control).AttributeName = value;
        }

        public void SetAttributeTypeName(Control control, string value)
        {
            Of(control).AttributeTypeName = value;
        }

        public void SetBindPropertyName(Control control, string value)
        {
            Of(control).BindPropertyName = value;
        }

        public void SetIsFilter(Control control, bool value)
        {
            Of(control).IsFilter = value;
        }
    }

    public abstract class FormBase : Form
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();

        // The controls that hold an attribute's value (not its filter check box).
        private IEnumerable<KeyValuePair<Control, StructuresExtender.Binding>> ValueControls
        {
            get { return structuresExtender.Bindings.Where(b => b.Value.AttributeName != null && b.Value.BindPropertyName != null && !b.Value.IsFilter); }
        }

        public void SetAttributeValue(Control control, object value)
        {
            System.Reflection.PropertyInfo property = control.GetType().GetProperty(structuresExtender.Bindings[control].BindPropertyName);
            if (value as string == "" && property.PropertyType != typeof(string))
            {
                return;
            }
            property.SetValue(control, Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture), null);
        }

        public T GetAttributeValue<T>(Control control)
        {
            object value = control.GetType().GetProperty(structuresExtender.Bindings[control].BindPropertyName).GetValue(control, null);
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        // The dialog's values as text by attribute name; when filtered, only those whose filter check box is checked.
        public Dictionary<string, string> GetValues(bool filtered)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (KeyValuePair<Control, StructuresExtender.Binding> bound in ValueControls)
            {
                bool off = structuresExtender.Bindings.Any(b => b.Value.IsFilter && b.Value.AttributeName == bound.Value.AttributeName && !((CheckBox)b.Key).Checked);
                if (!filtered || !off)
                {
                    values[bound.Value.AttributeName] = GetAttributeValue<string>(bound.Key);
                }
            }
            return values;
        }

        // Shows the given values in the controls bound to their attributes.
        internal void SetValues(Dictionary<string, string> values)
        {
            foreach (KeyValuePair<Control, StructuresExtender.Binding> bound in ValueControls)
            {
                string value;
                if (values.TryGetValue(bound.Value.AttributeName, out value))
                {
                    SetAttributeValue(bound.Key, value);
                }
            }
        }

        // .NET ignores a column's ReadOnly set while its grid is read-only, Mono keeps it: drop it as .NET does.
        protected override void OnLoad(EventArgs e)
        {
            foreach (DataGridView grid in structuresExtender.Bindings.Keys.OfType<DataGridView>().Where(g => g.ReadOnly))
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    column.ReadOnly = false;
                }
            }
            base.OnLoad(e);
        }
    }

    public class PluginFormBase : FormBase
    {
        // The name of the plug-in whose [PluginUserInterface] names this form.
        internal string PluginName
        {
            get
            {
                Type plugin = GetType().Assembly.GetTypes().First(t => t.IsSubclassOf(typeof(PluginBase))
                    && t.GetCustomAttributes(typeof(PluginUserInterfaceAttribute), false).Any(a => ((PluginUserInterfaceAttribute)a).Description == GetType().FullName));
                return ((PluginAttribute)plugin.GetCustomAttributes(typeof(PluginAttribute), false)[0]).Name;
            }
        }

        // The dialog opens with the values applied last.
        protected override void OnLoad(EventArgs e)
        {
            SetValues(PluginHost.ReadAttributes(PluginHost.AttributeFile("applied", PluginName)));
            base.OnLoad(e);
        }

        // Stores the values for the next run in the "applied" set; attributes whose filter is off keep the stored value.
        protected void Apply()
        {
            string file = PluginHost.AttributeFile("applied", PluginName);
            Dictionary<string, string> values = PluginHost.ReadAttributes(file);
            foreach (KeyValuePair<string, string> value in GetValues(true))
            {
                values[value.Key] = value.Value;
            }
            PluginHost.WriteAttributes(file, values);
            PluginHost.OnApplied(PluginName);
        }

        // Gives the last made plug-in instance the dialog's values (filter on) and runs it again.
        protected void Modify()
        {
            if (PluginHost.LastInstance == null)
            {
                return;
            }
            Dictionary<string, string> values = new Dictionary<string, string>(PluginHost.LastInstance.Values);
            foreach (KeyValuePair<string, string> value in GetValues(true))
            {
                values[value.Key] = value.Value;
            }
            PluginHost.Modify(PluginHost.LastInstance, values);
        }

        // Shows the values of the last made plug-in instance.
        protected void Get()
        {
            if (PluginHost.LastInstance != null)
            {
                SetValues(PluginHost.LastInstance.Values);
            }
        }

        // Checks every filter check box, or unchecks them all when all are checked.
        protected void ToggleSelection()
        {
            List<CheckBox> boxes = structuresExtender.Bindings.Where(b => b.Value.IsFilter).Select(b => (CheckBox)b.Key).ToList();
            bool check = boxes.Any(b => !b.Checked);
            foreach (CheckBox box in boxes)
            {
                box.Checked = check;
            }
        }
    }
}

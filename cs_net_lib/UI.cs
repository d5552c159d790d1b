/*
 * Helpers for plug-in forms. UIPosition keeps form locations as "name=x,y" lines, reading them
 * when it is built and rewriting the whole file when a form closes. UIHelp sets the same help
 * keyword on a HelpProvider and on the dialog's SaveLoad control. CSLocalization loads
 * translations once and applies them through a control tree. CreatePluginOnSelected takes the
 * values of the FormBase that holds it and runs a plug-in for each selected part.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

namespace cs_net_lib
{
    // Reopens a form where it was last closed: locations by form name in the user's application data.
    public class UIPosition
    {
        private static readonly string File = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "cs_net_lib", "UIPosition.txt");

        public UIPosition(Form form, bool restore)
        {
            Dictionary<string, Point> positions = Read();
            // A saved location is used only when restore is set and the form's name has an entry.
            if (restore && positions.ContainsKey(form.Name))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = positions[form.Name];
            }
            // The handler is added even without restore, so the location is still saved when the
            // form closes.
            form.FormClosed += (sender, e) => Save(form.Name, form.Location);
        }

        private static Dictionary<string, Point> Read()
        {
            Dictionary<string, Point> positions = new Dictionary<string, Point>();
            if (System.IO.File.Exists(File))
            {
                foreach (string[] line in System.IO.File.ReadAllLines(File).Select(l => l.Split('=', ',')))
                {
                    // Lines are split at both '=' and ','. A later line with the same name
                    // overrides an earlier one.
                    positions[line[0]] = new Point(int.Parse(line[1]), int.Parse(line[2]));
                }
            }
            return positions;
        }

        private static void Save(string name, Point location)
        {
            // The file is read again before writing, so entries of other forms stay and the form
            // closed last wins.
            Dictionary<string, Point> positions = Read();
            positions[name] = location;
            Directory.CreateDirectory(Path.GetDirectoryName(File));
            System.IO.File.WriteAllLines(File, positions.Select(p => p.Key + "=" + p.Value.X + "," + p.Value.Y));
        }
    }

    // F1 help for a form: the plug-in's help keyword.
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string helpName)
        {
            helpProvider.SetHelpKeyword(form, helpName);
            helpProvider.SetHelpNavigator(form, HelpNavigator.KeywordIndex);
            saveLoad.HelpKeyword = helpName;
        }
    }

    // Translates texts from a localization file beside the plug-in assembly ("text=translation" lines), when there is one.
    public class CSLocalization
    {
        private readonly Dictionary<string, string> translations = new Dictionary<string, string>();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CSLocalization(string fileName)
        {
            // NoInlining keeps the constructor as its own frame, so the file is looked up beside
            // the assembly whose code creates the object.
            string file = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location), fileName);
            if (System.IO.File.Exists(file))
            {
                foreach (string line in System.IO.File.ReadAllLines(file).Where(l => l.Contains("=")))
                {
                    // Splitting at the first '=' lets a translation itself contain '='. Lines
                    // without '=' are skipped, and a repeated text takes its last translation.
                    int split = line.IndexOf('=');
                    translations[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
        }

        // Translates the captions of the control and of everything in it (values in text and combo boxes stay).
        public void Localize(Control control)
        {
            // Text and combo boxes are skipped so that the values the user entered are not
            // replaced by translations.
            if (!(control is TextBoxBase) && !(control is ComboBox))
            {
                control.Text = GetText(control.Text);
            }
            DataGridView grid = control as DataGridView;
            if (grid != null)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    column.HeaderText = GetText(column.HeaderText);
                }
            }
            foreach (Control child in control.Controls)
            {
                Localize(child);
            }
        }

        public string GetText(string text)
        {
            string translation;
            // Unknown texts come back unchanged, so without a file every caption stays as it is.
            return translations.TryGetValue(text, out translation) ? translation : text;
        }
    }

    // A button that runs the plug-in named by PluginName on each selected part with the dialog's current values.
    public class CreatePluginOnSelected : UserControl
    {
        public enum ModelObjectTypes
        {
            Parts
        }

        public string PluginName { get; set; }
        public ModelObjectTypes UsedOn { get; set; }

        public CreatePluginOnSelected()
        {
            Button button = new Button { Name = "create", Text = "Create on selected parts", Size = new Size(180, 30) };
            button.Click += (sender, e) => CreateOnSelected();
            Controls.Add(button);
        }

        private void CreateOnSelected()
        {
            // The button must sit on a FormBase. The values are taken unfiltered, so every bound
            // attribute is passed whatever its filter check box says.
            Dictionary<string, string> values = ((FormBase)FindForm()).GetValues(false);
            ModelObjectEnumerator selected = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
            while (selected.MoveNext())
            {
                // Selected objects that are not parts are skipped.
                if (selected.Current is Part)
                {
                    PluginHost.Run(PluginName, values, selected.Current);
                }
            }
        }
    }
}

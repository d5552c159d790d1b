// Stand-in for Tekla Structures' Tekla.Structures.Dialog.UIControls: the standard controls of a plug-in dialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Plugins;
using TSM = Tekla.Structures.Model;

namespace Tekla.Structures.Dialog.UIControls
{
    // The row of OK, Apply, Modify, Get, On/off and Cancel buttons.
    public class OkApplyModifyGetOnOffCancel : UserControl
    {
        public event EventHandler OkClicked;
        public event EventHandler ApplyClicked;
        public event EventHandler ModifyClicked;
        public event EventHandler GetClicked;
        public event EventHandler OnOffClicked;
        public event EventHandler CancelClicked;

        public OkApplyModifyGetOnOffCancel()
        {
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6, RowCount = 1 };
            string[] texts = { "OK", "Apply", "Modify", "Get", "On/off", "Cancel" };
            for (int i = 0; i < texts.Length; i++)
            {
                int clicked = i;
                Button button = new Button { Name = "button" + texts[i].Replace("/", ""), Text = texts[i], Dock = DockStyle.Fill };
                button.Click += (sender, e) => Raise(clicked);
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / texts.Length));
                panel.Controls.Add(button, i, 0);
            }
            Controls.Add(panel);
        }

        private void Raise(int button)
        {
            EventHandler[] handlers = { OkClicked, ApplyClicked, ModifyClicked, GetClicked, OnOffClicked, CancelClicked };
            handlers[button]?.Invoke(this, EventArgs.Empty);
        }
    }

    // Saves and loads named attribute sets: files <set>.<plug-in> in the model folder's attributes/.
    public class SaveLoad : UserControl
    {
        public enum HelpFileTypeEnum
        {
            General
        }

        public HelpFileTypeEnum HelpFileType { get; set; }
        public string HelpKeyword { get; set; }
        public string HelpUrl { get; set; }
        public string SaveAsText { get; set; }
        public string UserDefinedHelpFilePath { get; set; }

        public event EventHandler AttributesLoaded;

        private readonly ComboBox sets = new ComboBox { Name = "sets", Width = 160, Text = "standard" };
        private readonly TextBox saveAsName = new TextBox { Name = "saveAsName", Width = 160 };

        public SaveLoad()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            panel.Controls.Add(sets);
            panel.Controls.Add(NewButton("load", "Load", (sender, e) => LoadSet(sets.Text)));
            panel.Controls.Add(NewButton("save", "Save", (sender, e) => SaveSet(sets.Text)));
            panel.Controls.Add(NewButton("saveAs", "Save as", (sender, e) => SaveSet(saveAsName.Text)));
            panel.Controls.Add(saveAsName);
            Controls.Add(panel);
            sets.DropDown += (sender, e) => ListSets();
        }

        private static Button NewButton(string name, string text, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Width = 70 };
            button.Click += click;
            return button;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ListSets();
        }

        private PluginFormBase Form
        {
            get { return (PluginFormBase)FindForm(); }
        }

        private void ListSets()
        {
            string folder = Path.GetDirectoryName(PluginHost.AttributeFile("standard", Form.PluginName));
            sets.Items.Clear();
            if (Directory.Exists(folder))
            {
                sets.Items.AddRange(Directory.GetFiles(folder, "*." + Form.PluginName).Select(f => (object)Path.GetFileNameWithoutExtension(f)).ToArray());
            }
        }

        private void SaveSet(string name)
        {
            PluginHost.WriteAttributes(PluginHost.AttributeFile(name, Form.PluginName), Form.GetValues(false));
            ListSets();
            sets.Text = name;
        }

        private void LoadSet(string name)
        {
            string file = PluginHost.AttributeFile(name, Form.PluginName);
            if (File.Exists(file))
            {
                Form.SetValues(PluginHost.ReadAttributes(file));
                AttributesLoaded?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    // A button that offers the materials of the open model's parts; the one picked goes to SelectedMaterial.
    public class MaterialCatalog : UserControl
    {
        public string SelectedMaterial { get; set; }

        public event EventHandler SelectionDone;

        public MaterialCatalog()
        {
            Button button = new Button { Name = "select", Text = "Select...", Dock = DockStyle.Fill };
            button.Click += (sender, e) => Pick();
            Controls.Add(button);
        }

        /// <summary>
        /// The list holds only the materials that parts of the open model already use, whereas
        /// Tekla's MaterialCatalog control opens the material catalog, which also lists materials
        /// that no part uses.
        /// </summary>
        private void Pick()
        {
            SortedSet<string> materials = new SortedSet<string>();
            TSM.ModelObjectEnumerator parts = new TSM.Model().GetModelObjectSelector().GetAllObjectsWithType(new[] { typeof(TSM.Part) });
            while (parts.MoveNext())
            {
                materials.Add(((TSM.Part)parts.Current).Material.MaterialString);
            }
            using (Form list = new Form { Text = "Material catalog", ClientSize = new Size(220, 240), StartPosition = FormStartPosition.CenterParent })
            {
                ListBox box = new ListBox { Dock = DockStyle.Fill };
                box.Items.AddRange(materials.ToArray());
                box.SelectedItem = SelectedMaterial;
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                box.DoubleClick += (sender, e) => list.DialogResult = DialogResult.OK;
                list.Controls.Add(box);
                list.Controls.Add(ok);
                list.AcceptButton = ok;
                if (list.ShowDialog(FindForm()) == DialogResult.OK && box.SelectedItem != null)
                {
                    SelectedMaterial = (string)box.SelectedItem;
                    SelectionDone?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }

    // A drop-down list of its ImageList's images; the index of the picked one is its value.
    public class ImageListComboBox : UserControl
    {
        public string DefaultValue { get; set; }
        public Color HoverColor { get; set; }
        public object SelectedItem { get; set; }
        public string ToolTipText { get; set; }

        private readonly ComboBox comboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
        private ImageList imageList;
        private int selectedIndex = -1;

        public ImageListComboBox()
        {
            comboBox.DrawItem += DrawImage;
            comboBox.DropDown += (sender, e) => Fill();
            comboBox.SelectionChangeCommitted += (sender, e) => selectedIndex = comboBox.SelectedIndex;
            Controls.Add(comboBox);
        }

        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; Fill(); }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; Fill(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Fill();
        }

        // One item per image (the designer may set ImageList before the images are in it).
        private void Fill()
        {
            int count = imageList == null ? 0 : imageList.Images.Count;
            if (comboBox.Items.Count != count)
            {
                comboBox.Items.Clear();
                comboBox.Items.AddRange(Enumerable.Range(0, count).Select(i => (object)i).ToArray());
                comboBox.ItemHeight = imageList.ImageSize.Height + 4;
            }
            comboBox.SelectedIndex = selectedIndex < count ? selectedIndex : -1;
        }

        private void DrawImage(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                e.Graphics.DrawImage(imageList.Images[e.Index], e.Bounds.Left + 2, e.Bounds.Top + 2);
            }
            e.DrawFocusRectangle();
        }
    }
}

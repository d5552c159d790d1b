// Stand-in for Tekla Structures' Tekla.Structures.Dialog: the plug-in dialog base and its attribute binding.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    public class StructuresExtender : Component
    {
        public void SetAttributeName(Control control, string value)
        {
            throw new NotImplementedException();
        }

        public void SetAttributeTypeName(Control control, string value)
        {
            throw new NotImplementedException();
        }

        public void SetBindPropertyName(Control control, string value)
        {
            throw new NotImplementedException();
        }

        public void SetIsFilter(Control control, bool value)
        {
            throw new NotImplementedException();
        }
    }

    public abstract class FormBase : Form
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();

        public void SetAttributeValue(Control control, object value)
        {
            throw new NotImplementedException();
        }

        public T GetAttributeValue<T>(Control control)
        {
            throw new NotImplementedException();
        }
    }

    public class PluginFormBase : FormBase
    {
        protected void Apply()
        {
            throw new NotImplementedException();
        }

        protected void Modify()
        {
            throw new NotImplementedException();
        }

        protected void Get()
        {
            throw new NotImplementedException();
        }

        protected void ToggleSelection()
        {
            throw new NotImplementedException();
        }
    }
}

namespace Tekla.Structures.Dialog.UIControls
{
    public class OkApplyModifyGetOnOffCancel : UserControl
    {
        public event EventHandler OkClicked;
        public event EventHandler ApplyClicked;
        public event EventHandler ModifyClicked;
        public event EventHandler GetClicked;
        public event EventHandler OnOffClicked;
        public event EventHandler CancelClicked;
    }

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
    }

    public class MaterialCatalog : UserControl
    {
        public string SelectedMaterial { get; set; }

        public event EventHandler SelectionDone;
    }

    public class ImageListComboBox : UserControl
    {
        public string DefaultValue { get; set; }
        public System.Drawing.Color HoverColor { get; set; }
        public ImageList ImageList { get; set; }
        public int SelectedIndex { get; set; }
        public object SelectedItem { get; set; }
        public string ToolTipText { get; set; }
    }
}

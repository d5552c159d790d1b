using System;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace cs_net_lib
{
    // Reopens a form where it was last closed.
    public class UIPosition
    {
        public UIPosition(Form form, bool restore)
        {
        }
    }

    // F1 help for a form: the plug-in's help keyword.
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string helpName)
        {
        }
    }

    // Translates the texts of a form from a localization file, when there is one.
    public class CSLocalization
    {
        public CSLocalization(string fileName)
        {
        }

        public void Localize(Control control)
        {
        }

        public string GetText(string text)
        {
            return text;
        }
    }

    // Runs the plug-in named by PluginName on each selected part.
    public class CreatePluginOnSelected : UserControl
    {
        public enum ModelObjectTypes
        {
            Parts
        }

        public string PluginName { get; set; }
        public ModelObjectTypes UsedOn { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CS_Slabs_with_bearing_blocks_Net_m058;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;
using Point = Tekla.Structures.Geometry3d.Point;

// The dialog, shown on a fresh model folder; its handlers are called as its buttons would.
public class DialogTests : IDisposable
{
    private const string Plugin = "CS_Slabs_with_bearing_blocks_Net_m058";
    private readonly string model;
    private CSSlabswithbearingblocksNetm058Form form;

    public DialogTests()
    {
        // A random folder name keeps attribute sets and tables from one test out of the next;
        // PluginHost.AttributeFile builds its paths from the model path opened on the next line.
        model = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        new ModelHandler().Open(model);
        form = Show();
    }

    public void Dispose()
    {
        // The form is closed before the folder is deleted, with attribute sets and tables removed
        // recursively.
        form.Close();
        form.Dispose();
        Directory.Delete(model, true);
    }

    private static CSSlabswithbearingblocksNetm058Form Show()
    {
        CSSlabswithbearingblocksNetm058Form shown = new CSSlabswithbearingblocksNetm058Form();
        shown.Show();
        return shown;
    }

    private T Get<T>(string name)
    {
        // Public and non-public instance fields are both searched; a misspelled name makes
        // GetField return null, and GetValue then throws.
        return (T)typeof(CSSlabswithbearingblocksNetm058Form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
    }

    private void Call(string name, params object[] arguments)
    {
        // Only non-public instance methods are found, and the arguments must fit the handler's
        // parameters.
        typeof(CSSlabswithbearingblocksNetm058Form).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
    }

    private void Click(string handler)
    {
        // For example, "Apply" calls okApplyModifyGetOnOffCancel1_ApplyClicked(null,
        // EventArgs.Empty).
        Call("okApplyModifyGetOnOffCancel1_" + handler + "Clicked", null, EventArgs.Empty);
    }

    private string Text(string textBox)
    {
        return Get<TextBox>("TextBox_" + textBox).Text;
    }

    private void SetText(string textBox, string text)
    {
        Get<TextBox>("TextBox_" + textBox).Text = text;
    }

    // A section table file, its rows and a name of more than two 79-character attributes for it.
    private string Table(string name)
    {
        // Segments of 90 and 40 characters make the full path longer than two 79-character
        // attributes.
        string folder = Directory.CreateDirectory(Path.Combine(model, new string('d', 90), new string('e', 40))).FullName;
        string file = Path.Combine(folder, name);
        // Each row is a profile name followed by six numbers.
        File.WriteAllLines(file, new[] { "HC200 1200 100 150 400 150 120", "HC265 2400 50 100 60 80 70" });
        return file;
    }

    [Fact]
    public void OpensWithFourTabsImagesTranslatedCaptionsWhereItWasClosed()
    {
        // The position is set before closing, and the reopened form is expected back at (123, 45).
        form.Location = new System.Drawing.Point(123, 45);
        form.Close();
        // Two "key=value" lines are written next to the form's assembly and deleted in the finally
        // block, even if Show throws, so no other test sees the file.
        string translations = Path.Combine(Path.GetDirectoryName(typeof(CSSlabswithbearingblocksNetm058Form).Assembly.Location), ResourceStringTable.LookupString(26756));
        File.WriteAllLines(translations, new[] { "About=Info", "Notch width=Notch" });
        try
        {
            form = Show();
        }
        finally
        {
            File.Delete(translations);
        }

        Assert.Equal(new System.Drawing.Point(123, 45), form.Location);
        // The fourth tab's caption "About" is expected to show as "Info".
        Assert.Equal(new[] { "Parameters", "Section table", "Attributes", "Info" }, Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal("Notch", Get<DataGridView>("dataGridView1").Columns[3].HeaderText);
        Assert.Equal(6, Get<ImageList>("_imageList").Images.Count);
        Assert.All(new[] { "pictureBox_grid", "pictureBox_top_4", "pictureBox_bottom_right", "pictureBox_bottom_left", "pictureBox1" }, p => Assert.NotNull(Get<PictureBox>(p).Image));
        Assert.NotNull(form.Icon);
        Assert.Equal(0, Get<ImageListComboBox>("ImageListComboBox_1").SelectedIndex);
    }

    [Fact]
    public void ApplyStoresTheCheckedValuesAndTheFileNameInTheAppliedSet()
    {
        string file = PluginHost.AttributeFile("applied", Plugin);
        // The existing applied set has material C25/30 and top_2 4; after Apply, the unchecked
        // material keeps C25/30, while the checked, empty top_2 overwrites 4 with "".
        PluginHost.WriteAttributes(file, new Dictionary<string, string> { { "material", "C25/30" }, { "top_2", "4" } });
        string applied = null;
        EventHandler<string> onApplied = (sender, name) => applied = name;
        // Applied is static, so the handler is removed after the click to keep it out of other
        // tests.
        PluginHost.Applied += onApplied;
        string table = Table("table.dat");
        SetText("top_1", "7 8");
        SetText("material", "C40/50");
        Get<CheckBox>("CheckBox_material").Checked = false;
        Get<ComboBox>("ComboBox_bottom_left_2").SelectedIndex = 2;
        Call("store_file_name", table);

        Click("Apply");
        PluginHost.Applied -= onApplied;

        Dictionary<string, string> values = PluginHost.ReadAttributes(file);
        Assert.Equal(Plugin, applied);
        Assert.Equal("7 8", values["top_1"]);
        Assert.Equal("", values["top_2"]);
        Assert.Equal("C25/30", values["material"]);
        Assert.Equal("2", values["bottom_left_2"]);
        // The first image combo is left at its initial index 0.
        Assert.Equal("0", values["image_1"]);
        // The long table path is stored in pieces across file_part_1 to file_part_5 and must
        // rejoin to the full path.
        Assert.Equal(table, string.Concat(Enumerable.Range(1, 5).Select(i => values["file_part_" + i])));
    }

    [Fact]
    public void ASavedSetLoadsBackWithItsTable()
    {
        SaveLoad saveLoad = Get<SaveLoad>("saveLoad1");
        bool loaded = false;
        saveLoad.AttributesLoaded += (sender, e) => loaded = true;
        string table = Table("table.dat");
        SetText("top_1", "7");
        SetText("col2_row1", "120");
        Get<ImageListComboBox>("ImageListComboBox_2").SelectedIndex = 4;
        Call("store_file_name", table);
        // The save-as name and button are found among the SaveLoad control's children by name.
        saveLoad.Controls.Find("saveAsName", true)[0].Text = "mine";
        ((Button)saveLoad.Controls.Find("saveAs", true)[0]).PerformClick();
        // Every saved value is changed after saving, so the assertions show that loading restored
        // them.
        SetText("top_1", "3");
        SetText("col2_row1", "");
        Get<ImageListComboBox>("ImageListComboBox_2").SelectedIndex = 1;
        Call("store_file_name", "other.dat");

        saveLoad.Controls.Find("sets", true)[0].Text = "mine";
        ((Button)saveLoad.Controls.Find("load", true)[0]).PerformClick();

        Assert.True(loaded);
        Assert.Equal("7", Text("top_1"));
        Assert.Equal("120", Text("col2_row1"));
        Assert.Equal(4, Get<ImageListComboBox>("ImageListComboBox_2").SelectedIndex);
        Assert.Equal(table, Text("x_1"));
        DataGridView grid = Get<DataGridView>("dataGridView1");
        Assert.Equal(2, grid.Rows.Count);
        Assert.Equal("HC265", grid[0, 1].Value);
        Assert.Contains("mine", ((ComboBox)saveLoad.Controls.Find("sets", true)[0]).Items.Cast<string>());
    }

    [Fact]
    public void SectionTableGrowsToItsWidestRowAndIsEditedAndSaved()
    {
        string table = Table("table.dat");
        // The added row has 2 + 22 words, the widest row, which gives the 24 columns asserted
        // below.
        File.AppendAllLines(table, new[] { "HC400 1200 " + string.Join(" ", Enumerable.Repeat("10 20", 11)) });
        DataGridView grid = Get<DataGridView>("dataGridView1");
        Call("fill_data_into_table", table);
        // The cell's read-only state is captured before Edit; the test expects true before Edit
        // and false after it.
        bool readOnly = grid[2, 0].ReadOnly;

        Call("button_edit_Click", null, EventArgs.Empty);
        Call("button_add_row_Click", null, EventArgs.Empty);
        grid[0, 3].Value = "HC500";
        grid[1, 3].Value = "600";
        grid[2, 3].Value = "70";
        Call("add_column_button", null, EventArgs.Empty);
        grid.CurrentCell = grid[5, 0];
        Call("remove_column_button", null, EventArgs.Empty);
        string saved = Path.Combine(model, "saved.dat");
        Call("save_to_external", saved);

        Assert.True(readOnly);
        Assert.False(grid[2, 0].ReadOnly);
        Assert.Equal(24, grid.Columns.Count);
        Assert.Equal(new[] { "Spacing", "Notch width" }, new[] { grid.Columns[22].HeaderText, grid.Columns[23].HeaderText });
        // Values 4 and 5 of each row are dropped: "HC265 2400 50 100 60 80 70" is saved as "HC265
        // 2400 50 100 70", and HC400 loses one "10 20" pair.
        Assert.Equal(new[] { "HC200 1200 100 150 120", "HC265 2400 50 100 70", "HC400 1200 " + string.Join(" ", Enumerable.Repeat("10 20", 10)), "HC500 600 70" },
            File.ReadAllLines(saved));
        // The saved row "HC500 600 70" reads back through SectionCatalog with spacings {70}.
        Assert.Equal(new double[] { 70 }, new SectionCatalog(saved).FindEntry("HC500", 600).GetSpacings());
    }

    [Fact]
    public void OnOffChecksAllFilterBoxesOrUnchecksThemWhenAllAreChecked()
    {
        List<CheckBox> boxes = Boxes(form).ToList();

        // The boxes start all checked, so the first click unchecks them; after one box is checked,
        // the second click checks all 35.
        Click("OnOff");
        bool allOff = boxes.All(b => !b.Checked);
        boxes[3].Checked = true;
        Click("OnOff");

        Assert.Equal(35, boxes.Count);
        Assert.True(allOff);
        Assert.True(boxes.All(b => b.Checked));
    }

    private static IEnumerable<CheckBox> Boxes(Control control)
    {
        // Recurses into child controls first and then adds the control itself if it is a check
        // box.
        return control.Controls.Cast<Control>().SelectMany(Boxes).Concat(control is CheckBox ? new[] { (CheckBox)control } : new CheckBox[0]);
    }

    [Fact]
    public void CreateOnSelectedMakesAnInstanceThatGetShowsAndModifyChanges()
    {
        ContourPlate slab = new ContourPlate { Name = "SLAB", Class = "1" };
        slab.Profile.ProfileString = "PL200";
        foreach (Point point in new[] { new Point(0, 0, 0), new Point(1200, 0, 0), new Point(1200, 6000, 0) })
        {
            slab.AddContourPoint(new ContourPoint(point, null));
        }
        slab.Insert();
        // The slab is made the user's selection so CreatePluginOnSelected has a part to run on.
        new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new System.Collections.ArrayList { slab });
        File.WriteAllLines(Path.Combine(model, "table.dat"), new[] { "PL200 1200 100 150 120" });
        SetText("top_1", "7");
        SetText("attr_1", "BLOCK");
        // Only the bare name "table" is stored, while the file is table.dat in the model folder.
        Call("store_file_name", "table");
        ((Button)Get<cs_net_lib.CreatePluginOnSelected>("createPluginOnSelected1").Controls.Find("create", true)[0]).PerformClick();
        // The create button runs the plug-in through the host, which leaves the new instance in
        // LastInstance.
        PluginInstance instance = PluginHost.LastInstance;
        // Both values are changed before Get, so the assertions show that Get brought back the
        // instance's 7 and "table".
        SetText("top_1", "3");
        Call("store_file_name", "");

        Click("Get");
        // The timer's tick handler is called before top_1 is read, so the read value covers both
        // Get and the tick.
        Call("timer1_Tick", null, EventArgs.Empty);
        string got = Text("top_1");
        SetText("top_1", "9");
        SetText("attr_1", "OTHER");
        // With attr_1 unchecked, Modify keeps BLOCK from the instance while the checked top_1
        // becomes 9.
        Get<CheckBox>("CheckBox_attr_1").Checked = false;
        Click("Modify");

        Assert.Equal(slab.Identifier.ID, instance.Input.Identifier.ID);
        Assert.Equal("7", got);
        Assert.Equal("table", Text("x_1"));
        // The one-line table.dat gives a single grid row.
        Assert.Single(Get<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>());
        Assert.Equal("9", instance.Values["top_1"]);
        Assert.Equal("BLOCK", instance.Values["attr_1"]);
    }
}

/*
 * A Tekla plugin dialog whose controls are tied to plugin attributes through structuresExtender,
 * plus a tab that shows and edits an external data file in a grid. The file path is kept as five
 * hidden attribute text boxes: store_file_name splits the path across them and read_file_name
 * joins them again. load_file_from_attributes rebuilds the grid from that path on form load, after
 * SaveLoad loads attributes, and on the timer tick that follows Get. DataFileIO reads rows into
 * the grid and writes them back. setEnableOrDisable(bool) switches the grid and its buttons
 * between a locked view and an edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using cs_net_lib;
using Tekla.Structures;

namespace CS_Slabs_with_bearing_blocks_Net_m058
{
    public partial class CSSlabswithbearingblocksNetm058Form : PluginFormBase
    {
        /// <summary>
        /// Created in the Load handler. The file dialogs read its ModelPath, and so does
        /// repair_file_path when it rebuilds a missing path.
        /// </summary>
        public Model model;
        /// <summary>
        /// Built in the constructor. It translates the form's texts and supplies the localized
        /// titles and messages used by the dialogs and message boxes.
        /// </summary>
        private CSLocalization loc;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel_main;
        private SaveLoad saveLoad1;
        private TableLayoutPanel tableLayoutPanel_OkApplyModifyGetOnOffCancel;
        private OkApplyModifyGetOnOffCancel okApplyModifyGetOnOffCancel1;
        private HelpProvider helpProvider;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBox TextBox_top_1;
        private TabPage tabPage2;
        private Label label_Version;
        private Label label3;
        private Label label4;
        private PictureBox pictureBox1;
        private Label label_top_header;
        private Label label_top_values;
        private TabPage tabPage4;
        private TextBox TextBox_x_1;
        private Label label_file_path;
        private CheckBox CheckBox_top_1;
        private CheckBox CheckBox_top_5;
        private Label label_top_5;
        private TextBox TextBox_top_5;
        private TextBox TextBox_col1_row3;
        private CheckBox CheckBox_col1_row3;
        private TextBox TextBox_bottom_left_1;
        private CheckBox CheckBox_bottom_left_1;
        private PictureBox pictureBox_bottom_left;
        private Button button_select_file;
        private OpenFileDialog openFileDialog1;
        private Label label_bottom_left;
        private Label label_table;
        private DataGridView dataGridView1;
        private Button button_edit;
        private Button button_modify_external_file;
        private Button button_add_row;
        private Button button_delete_column;
        private Button button_add_column;
        private Button button_delete_row;
        private SaveFileDialog saveFileDialog1;
        private DataGridViewTextBoxColumn Component;
        private DataGridViewTextBoxColumn Column;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private TextBox TextBox_file_part_5;
        private TextBox TextBox_file_part_4;
        private TextBox TextBox_file_part_3;
        private TextBox TextBox_file_part_2;
        private TextBox TextBox_file_part_1;
        private CheckBox CheckBox_bottom_right_option;
        private ComboBox ComboBox_bottom_right_option;
        private Label label_bottom_right_option;
        private TextBox TextBox_bottom_right_4;
        private CheckBox CheckBox_bottom_right_4;
        private TextBox TextBox_bottom_right_3;
        private CheckBox CheckBox_bottom_right_3;
        private TextBox TextBox_bottom_right_2;
        private CheckBox CheckBox_bottom_right_2;
        private TextBox TextBox_bottom_right_1;
        private CheckBox CheckBox_bottom_right_1;
        private Label label_bottom_right;
        private PictureBox pictureBox_bottom_right;
        private TextBox TextBox_bottom_left_3;
        private CheckBox CheckBox_bottom_left_3;
        private Label label_bottom_left_3;
        private ComboBox ComboBox_bottom_left_2;
        private Label label_bottom_left_2;
        private TabPage tabPage3;
        private TextBox TextBox_numbering_4;
        private CheckBox CheckBox_numbering_4;
        private TextBox TextBox_numbering_3;
        private CheckBox CheckBox_numbering_3;
        private TextBox TextBox_attr_3;
        private TextBox TextBox_attr_2;
        private TextBox TextBox_attr_1;
        private CheckBox CheckBox_attr_3;
        private CheckBox CheckBox_attr_2;
        private CheckBox CheckBox_attr_1;
        private Label label_attr_3;
        private Label label_attr_2;
        private Label label_attr_1;
        private MaterialCatalog materialCatalog1;
        private Label label_material;
        private TextBox TextBox_material;
        private CheckBox CheckBox_material;
        private Label label_numbering;
        private TextBox TextBox_numbering_2;
        private CheckBox CheckBox_numbering_2;
        private TextBox TextBox_numbering_1;
        private CheckBox CheckBox_numbering_1;
        private Label label_attributes;
        private TextBox TextBox_attr_4;
        private CheckBox CheckBox_attr_4;
        private Label label_attr_4;
        private CheckBox CheckBox_bottom_left_2;
        private PictureBox pictureBox_top_4;
        private CheckBox CheckBox_top_4;
        private Label label_top_4;
        private TextBox TextBox_top_4;
        private System.Windows.Forms.Timer timer1;
        private CheckBox CheckBox_image_1;
        private ImageListComboBox ImageListComboBox_1;
        private ImageList _imageList;
        private CheckBox CheckBox_image_3;
        private ImageListComboBox ImageListComboBox_3;
        private CheckBox CheckBox_top_3;
        private TextBox TextBox_top_3;
        private CheckBox CheckBox_image_2;
        private ImageListComboBox ImageListComboBox_2;
        private CheckBox CheckBox_top_2;
        private TextBox TextBox_top_2;
        private CreatePluginOnSelected createPluginOnSelected1;
        private CheckBox CheckBox_createPluginOnSelected;
        private PictureBox pictureBox_grid;
        private Label label_col1_row3;
        private Label label_col1_row2;
        private Label label_col1_row1;
        private Label label_grid;
        private TextBox TextBox_col3_row2;
        private CheckBox CheckBox_col3_row2;
        private TextBox TextBox_col3_row1;
        private CheckBox CheckBox_col3_row1;
        private Label label_col3_row3;
        private Label label_col3_row2;
        private Label label_col3_row1;
        private TextBox TextBox_col3_row3;
        private CheckBox CheckBox_col3_row3;
        private TextBox TextBox_col2_row2;
        private CheckBox CheckBox_col2_row2;
        private TextBox TextBox_col2_row1;
        private CheckBox CheckBox_col2_row1;
        private Label label_col2_row3;
        private Label label_col2_row2;
        private Label label_col2_row1;
        private TextBox TextBox_col2_row3;
        private CheckBox CheckBox_col2_row3;
        private TextBox TextBox_col1_row2;
        private CheckBox CheckBox_col1_row2;
        private TextBox TextBox_col1_row1;
        private CheckBox CheckBox_col1_row1;
        /// <summary>
        /// Holds the path last passed to fill_data_into_table or last chosen in the save dialog.
        /// </summary>
        private string file = "";

        /// <summary>
        /// InitializeComponent must come first, because UIHelp is given helpProvider and saveLoad1,
        /// and Localize walks the controls, and all of these only exist once it has run.
        /// </summary>
        public CSSlabswithbearingblocksNetm058Form()
        {
            InitializeComponent();
            new UIPosition(this, true);
            new cs_net_lib.UIHelp(this, helpProvider, saveLoad1, ResourceStringTable.LookupString(26763));

            loc = new CSLocalization(ResourceStringTable.LookupString(26756));
            loc.Localize(this);

            // The version label is left empty in the designer and is filled here from the shared
            // library.
            label_Version.Text = cs_net_lib.Constants.GetProtectedVersion();
        }

        private void CSSlabswithbearingblocksNetm058Form_Load(object sender, EventArgs e)
        {
            // The model must exist before load_file_from_attributes runs, because repair_file_path
            // calls model.GetInfo().
            model = new Model();
            new UIPosition(this, true);
            // Starts the grid read-only with its editing buttons disabled, then restores the file
            // path saved in the attributes.
            setEnableOrDisable(false);

            load_file_from_attributes();
        }

        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form sets KeyPreview, so it sees key presses before its controls. A tab
            // character moves focus to the next tab stop, including nested controls, and wraps
            // around at the end.
            if (e.KeyChar == '\t')
                SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        #region Enable/Disable Controls Recursive
        /// <summary>
        /// Sets Enabled on each control directly in the given collection, but not on their
        /// children. Controls whose exact type is Label or PictureBox are skipped, as are any that
        /// IsExcept matches in exceptControls.
        /// </summary>
        private void setEnableOrDisable(Control.ControlCollection controls, Boolean enable, params Control[] exceptControls)
        {
            List<Control> exceptControlList = new List<Control>();
            exceptControlList.AddRange(exceptControls);

            foreach (Control cntrl in controls)
            {
                if (!IsExcept(cntrl, exceptControlList))
                    if ((cntrl.GetType() != typeof(Label)) && (cntrl.GetType() != typeof(PictureBox)))
                        cntrl.Enabled = enable;
            }
        }

        /// <summary>
        /// Matches by Name rather than by reference, so a different control with the same Name also
        /// counts as excepted. An empty list always gives false.
        /// </summary>
        private Boolean IsExcept(Control control, List<Control> exceptControlList)
        {
            Boolean isExcept = false;
            foreach (Control cntrl in exceptControlList)
            {
                if (cntrl.Name == control.Name)
                {
                    isExcept = true;
                    break;
                }
            }
            return isExcept;
        }
        #endregion

        #region Buttons
        private void okApplyModifyGetOnOffCancel1_OkClicked(object sender, EventArgs e)
        {
            // Apply runs before Close, so the values are applied while the form's controls still
            // exist.
            Apply();
            this.Close();
        }

        private void okApplyModifyGetOnOffCancel1_ApplyClicked(object sender, EventArgs e)
        {
            Apply();
        }

        private void okApplyModifyGetOnOffCancel1_ModifyClicked(object sender, EventArgs e)
        {
            Modify();
        }

        private void okApplyModifyGetOnOffCancel1_GetClicked(object sender, EventArgs e)
        {
            // base.Get loads the attributes of the selected object into the controls. The file
            // path in those attributes is re-read on the first timer tick, 500 ms later, rather
            // than here.
            base.Get();

            timer1.Start();
        }

        private void okApplyModifyGetOnOffCancel1_OnOffClicked(object sender, EventArgs e)
        {
            ToggleSelection();
        }

        private void okApplyModifyGetOnOffCancel1_CancelClicked(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void show_select_file_warning()
        {
            MessageBox.Show(loc.GetText(ResourceStringTable.LookupString(26874)), loc.GetText(ResourceStringTable.LookupString(26662)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void button_select_file_Click(object sender, EventArgs e)
        {
            // The dialog opens in the model folder and proposes the current file name without its
            // extension.
            openFileDialog1.Title = loc.GetText(ResourceStringTable.LookupString(26635));
            openFileDialog1.InitialDirectory = model.GetInfo().ModelPath;
            openFileDialog1.Filter = ResourceStringTable.LookupString(26727);
            openFileDialog1.FileName = System.IO.Path.GetFileNameWithoutExtension(TextBox_x_1.Text);
            if (openFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                TextBox_x_1.Text = openFileDialog1.FileName;
                TextBox_x_1.Select();
                // The grid is filled from the chosen file first. Then the path is stored in the
                // five attribute parts, so it is saved with the plugin's attributes.
                fill_data_into_table(TextBox_x_1.Text);
                store_file_name(openFileDialog1.FileName);
            }
        }

        #region SaveLoad Event Functions
        private void saveLoad1_AttributesLoaded(object sender, EventArgs e)
        {
            // Loading an attribute file replaces the five file-path parts, so the grid is rebuilt
            // from the new path.
            load_file_from_attributes();
        }

        private void load_file_from_attributes()
        {
            string path = read_file_name();
            // The text box shows the path as stored. If repair_file_path changes it, only the grid
            // uses the repaired path.
            TextBox_x_1.Text = path;

            // There are three outcomes. An empty path clears and locks the grid. A path that
            // exists, or that can be repaired, fills the grid. Otherwise the grid is cleared and
            // locked as for an empty path.
            if (path != "")
            {
                if (repair_file_path(ref path))
                {
                    fill_data_into_table(path);
                    return;
                }
                dataGridView1.Rows.Clear();
                setEnableOrDisable(false);
                return;
            }

            dataGridView1.Rows.Clear();
            setEnableOrDisable(false);
        }

        /// <summary>
        /// Changes path only when the file does not exist and path lacks a given resource string.
        /// In that case it takes the text before the first '.', adds a fixed suffix, and places the
        /// result inside the model folder. For example, "a.b.c" gives "a" plus the suffix. The
        /// return value says whether the final path exists.
        /// </summary>
        private bool repair_file_path(ref string path)
        {
            if (!new FileInfo(path).Exists)
            {
                if (!path.Contains(ResourceStringTable.LookupString(26743)))
                {
                    // Split('.')[0] cuts at the first dot anywhere in the path, including a dot in
                    // a folder name, not only at the extension.
                    string fileName = path.Split('.')[0] + ResourceStringTable.LookupString(26741);
                    path = model.GetInfo().ModelPath;
                    path = path + ResourceStringTable.LookupString(26743) + fileName;
                }
            }
            return new FileInfo(path).Exists;
        }

        private void store_file_name(string name)
        {
            // Each attribute part holds at most 79 characters, so five parts cover 395 characters.
            // Any text beyond that is not stored.
            int partLength = 79;
            int part = 1;

            // All five parts are cleared first, so a shorter new path does not leave text from an
            // older, longer one in the later parts.
            SetAttributeValue(TextBox_file_part_1, "");
            SetAttributeValue(TextBox_file_part_2, "");
            SetAttributeValue(TextBox_file_part_3, "");
            SetAttributeValue(TextBox_file_part_4, "");
            SetAttributeValue(TextBox_file_part_5, "");

            while (name.Length > 0)
            {
                TextBox textBox = null;
                switch (part)
                {
                    case 1:
                        textBox = TextBox_file_part_1;
                        break;
                    case 2:
                        textBox = TextBox_file_part_2;
                        break;
                    case 3:
                        textBox = TextBox_file_part_3;
                        break;
                    case 4:
                        textBox = TextBox_file_part_4;
                        break;
                    case 5:
                        textBox = TextBox_file_part_5;
                        break;
                }

                // For example, a 200-character path fills part 1 with 79 characters, part 2 with
                // 79 and part 3 with 42. Parts 4 and 5 stay empty.
                if (name.Length > partLength)
                {
                    // Both the visible Text and the attribute value are set, so the control and
                    // the stored attribute agree.
                    textBox.Text = name.Substring(0, partLength);
                    SetAttributeValue(textBox, name.Substring(0, partLength));
                    name = name.Substring(partLength);
                }
                else
                {
                    textBox.Text = name;
                    SetAttributeValue(textBox, name);
                    name = "";
                }

                // Stopping after part 5 keeps a sixth pass from reaching the switch, where textBox
                // would stay null.
                if (part == 5)
                    break;
                part++;
            }
        }

        private string read_file_name()
        {
            // Joins the parts in order. Empty parts add nothing, so a path of up to 395 characters
            // comes back exactly as store_file_name wrote it.
            return GetAttributeValue<string>(TextBox_file_part_1) + GetAttributeValue<string>(TextBox_file_part_2)
                + GetAttributeValue<string>(TextBox_file_part_3) + GetAttributeValue<string>(TextBox_file_part_4)
                + GetAttributeValue<string>(TextBox_file_part_5);
        }
        #endregion


        #region File Manipulation


        private void fill_data_into_table(string load_file)
        {
            // Reads all rows together with the file's column count, and clears the existing rows
            // before adding the new ones.
            file = load_file;

            int columnCount;
            List<string[]> rows = DataFileIO.ReadRows(load_file, out columnCount);
            dataGridView1.Rows.Clear();

            // add_column always adds two columns. When the count needed is odd, the grid ends with
            // one column more than columnCount.
            while (dataGridView1.Columns.Count < columnCount)
                add_column();

            foreach (string[] row in rows) dataGridView1.Rows.Add(row);
            // After loading, the grid is locked and the edit button is enabled. Editing must be
            // started again with the edit button.
            setEnableOrDisable(false);

            if (rows.Count > 0) button_edit.Enabled = true;
        }

        private void save_to_external(string file)
        {
            // An empty grid writes nothing, so choosing a target in the save dialog leaves that
            // file unchanged.
            if (dataGridView1.Rows.Count > 0) DataFileIO.WriteRows(file, dataGridView1.Rows);
        }

        private void button_edit_Click(object sender, EventArgs e)
        {
            // Unlocks the grid and its buttons. An empty grid gets two blank rows so the user has
            // something to edit.
            dataGridView1.ReadOnly = false;
            setEnableOrDisable(true);
            if (dataGridView1.Rows.Count <= 0)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows.Add();
            }
        }

        private void button_modify_external_file_Click(object sender, EventArgs e)
        {
            // Uses the same title, filter and start folder as the open dialog.
            saveFileDialog1.Title = loc.GetText(ResourceStringTable.LookupString(26635));
            saveFileDialog1.InitialDirectory = model.GetInfo().ModelPath;
            saveFileDialog1.Filter = ResourceStringTable.LookupString(26727);

            saveFileDialog1.FileName = System.IO.Path.GetFileNameWithoutExtension(TextBox_x_1.Text);
            if (saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The path is updated before writing, then the grid is locked again and the new
                // path is stored in the attribute parts.
                file = saveFileDialog1.FileName;
                save_to_external(file);
                TextBox_x_1.Text = saveFileDialog1.FileName;
                TextBox_x_1.Select();
                setEnableOrDisable(false);
                store_file_name(saveFileDialog1.FileName);
            }
        }

        private void button_add_row_Click(object sender, EventArgs e)
        {
            // An empty grid gets two rows, the same as when editing starts. Otherwise one row is
            // added.
            int count = dataGridView1.Rows.Count;
            if (count <= 0)
                dataGridView1.Rows.Add();
            dataGridView1.Rows.Add();
        }

        /// <summary>
        /// The five editing buttons follow enable, and the edit button takes the opposite state.
        /// The grid's ReadOnly flag and background color mark which mode is active.
        /// </summary>
        private void setEnableOrDisable(bool enable)
        {
            button_modify_external_file.Enabled = enable;
            button_add_column.Enabled = enable;
            button_add_row.Enabled = enable;
            button_delete_column.Enabled = enable;
            button_delete_row.Enabled = enable;
            if (enable)
            {
                dataGridView1.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                dataGridView1.ReadOnly = false;
                button_edit.Enabled = false;
            }
            else
            {
                dataGridView1.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                dataGridView1.ReadOnly = true;
                button_edit.Enabled = true;
            }
        }

        private void button_delete_row_Click(object sender, EventArgs e)
        {
            // Without a current cell there is nothing to remove, and the method returns.
            if (dataGridView1.CurrentCell == null) return;
            dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
        }

        private void add_column_button(object sender, EventArgs e)
        {
            add_column();
        }

        /// <summary>
        /// Data columns come in pairs that start at even indexes. An odd index is moved down to the
        /// start of its pair, and the same index is removed twice, which drops both columns of the
        /// pair. For example, index 5 becomes 4, and columns 4 and 5 are removed. Indexes 0 and 1
        /// are the two read-only leading columns, so they show a message and are not removed.
        /// </summary>
        private void remove_column_button(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentCell == null) return;
            int column = dataGridView1.CurrentCell.ColumnIndex;
            if (column % 2 == 1)
                column--;

            if (column < 2) { MessageBox.Show(loc.GetText(ResourceStringTable.LookupString(26704))); return; }
            dataGridView1.Columns.RemoveAt(column);
            dataGridView1.Columns.RemoveAt(column);
        }

        /// <summary>
        /// Needs at least one existing column. The new pair's number comes from the last column's
        /// name after its first six characters. If that text parses as 18, the new columns are
        /// numbered 19 and 20. If it does not parse, numbering starts from the column count.
        /// </summary>
        private void add_column()
        {
            int x = dataGridView1.Columns.Count;
            string lastName = dataGridView1.Columns[x - 1].Name;
            int number = x;
            if (Int32.TryParse(lastName.Substring(6), out number))
                number = number + 1;
            else
                number = x;

            // The header keys and the 40-pixel minimum width with Fill sizing match the pair
            // columns the designer creates. Added columns therefore look the same as the built-in
            // ones.
            dataGridView1.Columns.Add(ResourceStringTable.LookupString(26702) + number.ToString(), loc.GetText(ResourceStringTable.LookupString(26697)));
            x = dataGridView1.Columns.Count - 1;
            dataGridView1.Columns[x].MinimumWidth = 40;
            dataGridView1.Columns[x].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            number++;
            dataGridView1.Columns.Add(ResourceStringTable.LookupString(26702) + number.ToString(), loc.GetText(ResourceStringTable.LookupString(26717)));
            dataGridView1.Columns[x + 1].MinimumWidth = 40;
            dataGridView1.Columns[x + 1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void materialCatalog1_SelectionDone(object sender, EventArgs e)
        {
            // The text box and the attribute value are both set, so the chosen material is stored
            // even if the text box is not edited afterwards.
            TextBox_material.Text = materialCatalog1.SelectedMaterial;
            SetAttributeValue(TextBox_material, materialCatalog1.SelectedMaterial);
        }

        private void TextBox_file_part_1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the grid from the path in the text box, and stores that path in the attribute
        /// parts when storeFileName is true. An empty path clears and locks the grid instead.
        /// </summary>
        private void reload_table(bool storeFileName)
        {
            if (TextBox_x_1.Text != "")
            {
                fill_data_into_table(TextBox_x_1.Text);
                if (storeFileName)
                    store_file_name(TextBox_x_1.Text);
            }
            else
            {
                dataGridView1.Rows.Clear();
                setEnableOrDisable(false);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each Get causes exactly one reload.
            timer1.Stop();
            load_file_from_attributes();
        }
        #endregion


    }
}

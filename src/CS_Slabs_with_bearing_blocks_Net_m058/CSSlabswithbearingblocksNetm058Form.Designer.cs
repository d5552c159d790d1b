namespace CS_Slabs_with_bearing_blocks_Net_m058
{
    partial class CSSlabswithbearingblocksNetm058Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSSlabswithbearingblocksNetm058Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.okApplyModifyGetOnOffCancel1 = new Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TextBox_col3_row2 = new System.Windows.Forms.TextBox();
            this.CheckBox_col3_row2 = new System.Windows.Forms.CheckBox();
            this.TextBox_col3_row1 = new System.Windows.Forms.TextBox();
            this.CheckBox_col3_row1 = new System.Windows.Forms.CheckBox();
            this.label_col3_row3 = new System.Windows.Forms.Label();
            this.label_col3_row2 = new System.Windows.Forms.Label();
            this.label_col3_row1 = new System.Windows.Forms.Label();
            this.TextBox_col3_row3 = new System.Windows.Forms.TextBox();
            this.CheckBox_col3_row3 = new System.Windows.Forms.CheckBox();
            this.TextBox_col2_row2 = new System.Windows.Forms.TextBox();
            this.CheckBox_col2_row2 = new System.Windows.Forms.CheckBox();
            this.TextBox_col2_row1 = new System.Windows.Forms.TextBox();
            this.CheckBox_col2_row1 = new System.Windows.Forms.CheckBox();
            this.label_col2_row3 = new System.Windows.Forms.Label();
            this.label_col2_row2 = new System.Windows.Forms.Label();
            this.label_col2_row1 = new System.Windows.Forms.Label();
            this.TextBox_col2_row3 = new System.Windows.Forms.TextBox();
            this.CheckBox_col2_row3 = new System.Windows.Forms.CheckBox();
            this.TextBox_col1_row2 = new System.Windows.Forms.TextBox();
            this.CheckBox_col1_row2 = new System.Windows.Forms.CheckBox();
            this.TextBox_col1_row1 = new System.Windows.Forms.TextBox();
            this.CheckBox_col1_row1 = new System.Windows.Forms.CheckBox();
            this.pictureBox_grid = new System.Windows.Forms.PictureBox();
            this.label_col1_row3 = new System.Windows.Forms.Label();
            this.label_col1_row2 = new System.Windows.Forms.Label();
            this.label_col1_row1 = new System.Windows.Forms.Label();
            this.label_grid = new System.Windows.Forms.Label();
            this.CheckBox_createPluginOnSelected = new System.Windows.Forms.CheckBox();
            this.createPluginOnSelected1 = new cs_net_lib.CreatePluginOnSelected();
            this.CheckBox_image_3 = new System.Windows.Forms.CheckBox();
            this.ImageListComboBox_3 = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
            this._imageList = new System.Windows.Forms.ImageList(this.components);
            this.CheckBox_top_3 = new System.Windows.Forms.CheckBox();
            this.TextBox_top_3 = new System.Windows.Forms.TextBox();
            this.CheckBox_image_2 = new System.Windows.Forms.CheckBox();
            this.ImageListComboBox_2 = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
            this.CheckBox_top_2 = new System.Windows.Forms.CheckBox();
            this.TextBox_top_2 = new System.Windows.Forms.TextBox();
            this.CheckBox_image_1 = new System.Windows.Forms.CheckBox();
            this.ImageListComboBox_1 = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
            this.CheckBox_top_4 = new System.Windows.Forms.CheckBox();
            this.label_top_4 = new System.Windows.Forms.Label();
            this.TextBox_top_4 = new System.Windows.Forms.TextBox();
            this.pictureBox_top_4 = new System.Windows.Forms.PictureBox();
            this.CheckBox_bottom_left_2 = new System.Windows.Forms.CheckBox();
            this.ComboBox_bottom_left_2 = new System.Windows.Forms.ComboBox();
            this.label_bottom_left_2 = new System.Windows.Forms.Label();
            this.label_bottom_left_3 = new System.Windows.Forms.Label();
            this.TextBox_bottom_left_3 = new System.Windows.Forms.TextBox();
            this.CheckBox_bottom_left_3 = new System.Windows.Forms.CheckBox();
            this.TextBox_bottom_right_4 = new System.Windows.Forms.TextBox();
            this.CheckBox_bottom_right_4 = new System.Windows.Forms.CheckBox();
            this.TextBox_bottom_right_3 = new System.Windows.Forms.TextBox();
            this.CheckBox_bottom_right_3 = new System.Windows.Forms.CheckBox();
            this.TextBox_bottom_right_2 = new System.Windows.Forms.TextBox();
            this.CheckBox_bottom_right_2 = new System.Windows.Forms.CheckBox();
            this.TextBox_bottom_right_1 = new System.Windows.Forms.TextBox();
            this.CheckBox_bottom_right_1 = new System.Windows.Forms.CheckBox();
            this.label_bottom_right = new System.Windows.Forms.Label();
            this.pictureBox_bottom_right = new System.Windows.Forms.PictureBox();
            this.CheckBox_bottom_right_option = new System.Windows.Forms.CheckBox();
            this.ComboBox_bottom_right_option = new System.Windows.Forms.ComboBox();
            this.label_bottom_right_option = new System.Windows.Forms.Label();
            this.label_bottom_left = new System.Windows.Forms.Label();
            this.TextBox_col1_row3 = new System.Windows.Forms.TextBox();
            this.CheckBox_col1_row3 = new System.Windows.Forms.CheckBox();
            this.TextBox_bottom_left_1 = new System.Windows.Forms.TextBox();
            this.CheckBox_bottom_left_1 = new System.Windows.Forms.CheckBox();
            this.pictureBox_bottom_left = new System.Windows.Forms.PictureBox();
            this.CheckBox_top_5 = new System.Windows.Forms.CheckBox();
            this.label_top_5 = new System.Windows.Forms.Label();
            this.TextBox_top_5 = new System.Windows.Forms.TextBox();
            this.CheckBox_top_1 = new System.Windows.Forms.CheckBox();
            this.label_top_header = new System.Windows.Forms.Label();
            this.label_top_values = new System.Windows.Forms.Label();
            this.TextBox_top_1 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.TextBox_file_part_5 = new System.Windows.Forms.TextBox();
            this.TextBox_file_part_4 = new System.Windows.Forms.TextBox();
            this.TextBox_file_part_3 = new System.Windows.Forms.TextBox();
            this.TextBox_file_part_2 = new System.Windows.Forms.TextBox();
            this.TextBox_file_part_1 = new System.Windows.Forms.TextBox();
            this.button_delete_column = new System.Windows.Forms.Button();
            this.button_add_column = new System.Windows.Forms.Button();
            this.button_delete_row = new System.Windows.Forms.Button();
            this.button_add_row = new System.Windows.Forms.Button();
            this.button_modify_external_file = new System.Windows.Forms.Button();
            this.button_edit = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Component = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_table = new System.Windows.Forms.Label();
            this.button_select_file = new System.Windows.Forms.Button();
            this.TextBox_x_1 = new System.Windows.Forms.TextBox();
            this.label_file_path = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.TextBox_attr_4 = new System.Windows.Forms.TextBox();
            this.CheckBox_attr_4 = new System.Windows.Forms.CheckBox();
            this.label_attr_4 = new System.Windows.Forms.Label();
            this.TextBox_numbering_4 = new System.Windows.Forms.TextBox();
            this.CheckBox_numbering_4 = new System.Windows.Forms.CheckBox();
            this.TextBox_numbering_3 = new System.Windows.Forms.TextBox();
            this.CheckBox_numbering_3 = new System.Windows.Forms.CheckBox();
            this.TextBox_attr_3 = new System.Windows.Forms.TextBox();
            this.TextBox_attr_2 = new System.Windows.Forms.TextBox();
            this.TextBox_attr_1 = new System.Windows.Forms.TextBox();
            this.CheckBox_attr_3 = new System.Windows.Forms.CheckBox();
            this.CheckBox_attr_2 = new System.Windows.Forms.CheckBox();
            this.CheckBox_attr_1 = new System.Windows.Forms.CheckBox();
            this.label_attr_3 = new System.Windows.Forms.Label();
            this.label_attr_2 = new System.Windows.Forms.Label();
            this.label_attr_1 = new System.Windows.Forms.Label();
            this.materialCatalog1 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.label_material = new System.Windows.Forms.Label();
            this.TextBox_material = new System.Windows.Forms.TextBox();
            this.CheckBox_material = new System.Windows.Forms.CheckBox();
            this.label_numbering = new System.Windows.Forms.Label();
            this.TextBox_numbering_2 = new System.Windows.Forms.TextBox();
            this.CheckBox_numbering_2 = new System.Windows.Forms.CheckBox();
            this.TextBox_numbering_1 = new System.Windows.Forms.TextBox();
            this.CheckBox_numbering_1 = new System.Windows.Forms.CheckBox();
            this.label_attributes = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label_Version = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.saveLoad1 = new Tekla.Structures.Dialog.UIControls.SaveLoad();
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel = new System.Windows.Forms.TableLayoutPanel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_top_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bottom_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bottom_left)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_main
            // 
            this.structuresExtender.SetAttributeName(this.tableLayoutPanel_main, null);
            this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel_main, null);
            this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel_main, null);
            this.tableLayoutPanel_main.ColumnCount = 1;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Controls.Add(this.okApplyModifyGetOnOffCancel1, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.saveLoad1, 0, 0);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_main.Name = ResourceStringTable.LookupString(27533);
            this.tableLayoutPanel_main.RowCount = 3;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(638, 549);
            this.tableLayoutPanel_main.TabIndex = 0;
            // 
            // okApplyModifyGetOnOffCancel1
            // 
            this.structuresExtender.SetAttributeName(this.okApplyModifyGetOnOffCancel1, null);
            this.structuresExtender.SetAttributeTypeName(this.okApplyModifyGetOnOffCancel1, null);
            this.structuresExtender.SetBindPropertyName(this.okApplyModifyGetOnOffCancel1, null);
            this.okApplyModifyGetOnOffCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okApplyModifyGetOnOffCancel1.Location = new System.Drawing.Point(3, 517);
            this.okApplyModifyGetOnOffCancel1.Name = ResourceStringTable.LookupString(27547);
            this.okApplyModifyGetOnOffCancel1.Size = new System.Drawing.Size(632, 29);
            this.okApplyModifyGetOnOffCancel1.TabIndex = 19;
            this.okApplyModifyGetOnOffCancel1.OkClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_OkClicked);
            this.okApplyModifyGetOnOffCancel1.ApplyClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_ApplyClicked);
            this.okApplyModifyGetOnOffCancel1.ModifyClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_ModifyClicked);
            this.okApplyModifyGetOnOffCancel1.GetClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_GetClicked);
            this.okApplyModifyGetOnOffCancel1.OnOffClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_OnOffClicked);
            this.okApplyModifyGetOnOffCancel1.CancelClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_CancelClicked);
            // 
            // tabControl1
            // 
            this.structuresExtender.SetAttributeName(this.tabControl1, null);
            this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
            this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 52);
            this.tabControl1.Name = ResourceStringTable.LookupString(27647);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(632, 459);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.structuresExtender.SetAttributeName(this.tabPage1, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPage1, null);
            this.structuresExtender.SetBindPropertyName(this.tabPage1, null);
            this.tabPage1.Controls.Add(this.TextBox_col3_row2);
            this.tabPage1.Controls.Add(this.CheckBox_col3_row2);
            this.tabPage1.Controls.Add(this.TextBox_col3_row1);
            this.tabPage1.Controls.Add(this.CheckBox_col3_row1);
            this.tabPage1.Controls.Add(this.label_col3_row3);
            this.tabPage1.Controls.Add(this.label_col3_row2);
            this.tabPage1.Controls.Add(this.label_col3_row1);
            this.tabPage1.Controls.Add(this.TextBox_col3_row3);
            this.tabPage1.Controls.Add(this.CheckBox_col3_row3);
            this.tabPage1.Controls.Add(this.TextBox_col2_row2);
            this.tabPage1.Controls.Add(this.CheckBox_col2_row2);
            this.tabPage1.Controls.Add(this.TextBox_col2_row1);
            this.tabPage1.Controls.Add(this.CheckBox_col2_row1);
            this.tabPage1.Controls.Add(this.label_col2_row3);
            this.tabPage1.Controls.Add(this.label_col2_row2);
            this.tabPage1.Controls.Add(this.label_col2_row1);
            this.tabPage1.Controls.Add(this.TextBox_col2_row3);
            this.tabPage1.Controls.Add(this.CheckBox_col2_row3);
            this.tabPage1.Controls.Add(this.TextBox_col1_row2);
            this.tabPage1.Controls.Add(this.CheckBox_col1_row2);
            this.tabPage1.Controls.Add(this.TextBox_col1_row1);
            this.tabPage1.Controls.Add(this.CheckBox_col1_row1);
            this.tabPage1.Controls.Add(this.pictureBox_grid);
            this.tabPage1.Controls.Add(this.label_col1_row3);
            this.tabPage1.Controls.Add(this.label_col1_row2);
            this.tabPage1.Controls.Add(this.label_col1_row1);
            this.tabPage1.Controls.Add(this.label_grid);
            this.tabPage1.Controls.Add(this.CheckBox_createPluginOnSelected);
            this.tabPage1.Controls.Add(this.createPluginOnSelected1);
            this.tabPage1.Controls.Add(this.CheckBox_image_3);
            this.tabPage1.Controls.Add(this.ImageListComboBox_3);
            this.tabPage1.Controls.Add(this.CheckBox_top_3);
            this.tabPage1.Controls.Add(this.TextBox_top_3);
            this.tabPage1.Controls.Add(this.CheckBox_image_2);
            this.tabPage1.Controls.Add(this.ImageListComboBox_2);
            this.tabPage1.Controls.Add(this.CheckBox_top_2);
            this.tabPage1.Controls.Add(this.TextBox_top_2);
            this.tabPage1.Controls.Add(this.CheckBox_image_1);
            this.tabPage1.Controls.Add(this.ImageListComboBox_1);
            this.tabPage1.Controls.Add(this.CheckBox_top_4);
            this.tabPage1.Controls.Add(this.label_top_4);
            this.tabPage1.Controls.Add(this.TextBox_top_4);
            this.tabPage1.Controls.Add(this.pictureBox_top_4);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_left_2);
            this.tabPage1.Controls.Add(this.ComboBox_bottom_left_2);
            this.tabPage1.Controls.Add(this.label_bottom_left_2);
            this.tabPage1.Controls.Add(this.label_bottom_left_3);
            this.tabPage1.Controls.Add(this.TextBox_bottom_left_3);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_left_3);
            this.tabPage1.Controls.Add(this.TextBox_bottom_right_4);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_right_4);
            this.tabPage1.Controls.Add(this.TextBox_bottom_right_3);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_right_3);
            this.tabPage1.Controls.Add(this.TextBox_bottom_right_2);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_right_2);
            this.tabPage1.Controls.Add(this.TextBox_bottom_right_1);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_right_1);
            this.tabPage1.Controls.Add(this.label_bottom_right);
            this.tabPage1.Controls.Add(this.pictureBox_bottom_right);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_right_option);
            this.tabPage1.Controls.Add(this.ComboBox_bottom_right_option);
            this.tabPage1.Controls.Add(this.label_bottom_right_option);
            this.tabPage1.Controls.Add(this.label_bottom_left);
            this.tabPage1.Controls.Add(this.TextBox_col1_row3);
            this.tabPage1.Controls.Add(this.CheckBox_col1_row3);
            this.tabPage1.Controls.Add(this.TextBox_bottom_left_1);
            this.tabPage1.Controls.Add(this.CheckBox_bottom_left_1);
            this.tabPage1.Controls.Add(this.pictureBox_bottom_left);
            this.tabPage1.Controls.Add(this.CheckBox_top_5);
            this.tabPage1.Controls.Add(this.label_top_5);
            this.tabPage1.Controls.Add(this.TextBox_top_5);
            this.tabPage1.Controls.Add(this.CheckBox_top_1);
            this.tabPage1.Controls.Add(this.label_top_header);
            this.tabPage1.Controls.Add(this.label_top_values);
            this.tabPage1.Controls.Add(this.TextBox_top_1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = ResourceStringTable.LookupString(27635);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(624, 433);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = ResourceStringTable.LookupString(27586);
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // TextBox_col3_row2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col3_row2, ResourceStringTable.LookupString(27607));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col3_row2, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col3_row2, ResourceStringTable.LookupString(27424));
            this.TextBox_col3_row2.Location = new System.Drawing.Point(406, 152);
            this.TextBox_col3_row2.Name = ResourceStringTable.LookupString(27453);
            this.TextBox_col3_row2.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col3_row2.TabIndex = 79;
            // 
            // CheckBox_col3_row2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col3_row2, ResourceStringTable.LookupString(27607));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col3_row2, null);
            this.CheckBox_col3_row2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col3_row2, null);
            this.CheckBox_col3_row2.Checked = true;
            this.CheckBox_col3_row2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col3_row2, true);
            this.CheckBox_col3_row2.Location = new System.Drawing.Point(385, 155);
            this.CheckBox_col3_row2.Name = ResourceStringTable.LookupString(27401);
            this.CheckBox_col3_row2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col3_row2.TabIndex = 78;
            this.CheckBox_col3_row2.UseVisualStyleBackColor = true;
            // 
            // TextBox_col3_row1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col3_row1, ResourceStringTable.LookupString(27410));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col3_row1, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col3_row1, ResourceStringTable.LookupString(27424));
            this.TextBox_col3_row1.Location = new System.Drawing.Point(406, 130);
            this.TextBox_col3_row1.Name = ResourceStringTable.LookupString(27493);
            this.TextBox_col3_row1.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col3_row1.TabIndex = 77;
            // 
            // CheckBox_col3_row1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col3_row1, ResourceStringTable.LookupString(27410));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col3_row1, null);
            this.CheckBox_col3_row1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col3_row1, null);
            this.CheckBox_col3_row1.Checked = true;
            this.CheckBox_col3_row1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col3_row1, true);
            this.CheckBox_col3_row1.Location = new System.Drawing.Point(385, 133);
            this.CheckBox_col3_row1.Name = ResourceStringTable.LookupString(27468);
            this.CheckBox_col3_row1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col3_row1.TabIndex = 76;
            this.CheckBox_col3_row1.UseVisualStyleBackColor = true;
            // 
            // label_col3_row3
            // 
            this.structuresExtender.SetAttributeName(this.label_col3_row3, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col3_row3, null);
            this.label_col3_row3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col3_row3, null);
            this.label_col3_row3.Location = new System.Drawing.Point(363, 177);
            this.label_col3_row3.Name = ResourceStringTable.LookupString(27476);
            this.label_col3_row3.Size = new System.Drawing.Size(19, 13);
            this.label_col3_row3.TabIndex = 75;
            this.label_col3_row3.Text = ResourceStringTable.LookupString(27308);
            // 
            // label_col3_row2
            // 
            this.structuresExtender.SetAttributeName(this.label_col3_row2, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col3_row2, null);
            this.label_col3_row2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col3_row2, null);
            this.label_col3_row2.Location = new System.Drawing.Point(363, 155);
            this.label_col3_row2.Name = ResourceStringTable.LookupString(27304);
            this.label_col3_row2.Size = new System.Drawing.Size(19, 13);
            this.label_col3_row2.TabIndex = 74;
            this.label_col3_row2.Text = ResourceStringTable.LookupString(27296);
            // 
            // label_col3_row1
            // 
            this.structuresExtender.SetAttributeName(this.label_col3_row1, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col3_row1, null);
            this.label_col3_row1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col3_row1, null);
            this.label_col3_row1.Location = new System.Drawing.Point(363, 133);
            this.label_col3_row1.Name = ResourceStringTable.LookupString(27324);
            this.label_col3_row1.Size = new System.Drawing.Size(19, 13);
            this.label_col3_row1.TabIndex = 73;
            this.label_col3_row1.Text = ResourceStringTable.LookupString(27316);
            // 
            // TextBox_col3_row3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col3_row3, ResourceStringTable.LookupString(27312));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col3_row3, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col3_row3, ResourceStringTable.LookupString(27424));
            this.TextBox_col3_row3.Location = new System.Drawing.Point(406, 174);
            this.TextBox_col3_row3.Name = ResourceStringTable.LookupString(27269);
            this.TextBox_col3_row3.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col3_row3.TabIndex = 72;
            // 
            // CheckBox_col3_row3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col3_row3, ResourceStringTable.LookupString(27312));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col3_row3, null);
            this.CheckBox_col3_row3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col3_row3, null);
            this.CheckBox_col3_row3.Checked = true;
            this.CheckBox_col3_row3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col3_row3, true);
            this.CheckBox_col3_row3.Location = new System.Drawing.Point(385, 177);
            this.CheckBox_col3_row3.Name = ResourceStringTable.LookupString(27282);
            this.CheckBox_col3_row3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col3_row3.TabIndex = 71;
            this.CheckBox_col3_row3.UseVisualStyleBackColor = true;
            // 
            // TextBox_col2_row2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col2_row2, ResourceStringTable.LookupString(27360));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col2_row2, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col2_row2, ResourceStringTable.LookupString(27424));
            this.TextBox_col2_row2.Location = new System.Drawing.Point(278, 152);
            this.TextBox_col2_row2.Name = ResourceStringTable.LookupString(27380);
            this.TextBox_col2_row2.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col2_row2.TabIndex = 70;
            // 
            // CheckBox_col2_row2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col2_row2, ResourceStringTable.LookupString(27360));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col2_row2, null);
            this.CheckBox_col2_row2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col2_row2, null);
            this.CheckBox_col2_row2.Checked = true;
            this.CheckBox_col2_row2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col2_row2, true);
            this.CheckBox_col2_row2.Location = new System.Drawing.Point(257, 155);
            this.CheckBox_col2_row2.Name = ResourceStringTable.LookupString(27328);
            this.CheckBox_col2_row2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col2_row2.TabIndex = 69;
            this.CheckBox_col2_row2.UseVisualStyleBackColor = true;
            // 
            // TextBox_col2_row1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col2_row1, ResourceStringTable.LookupString(27181));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col2_row1, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col2_row1, ResourceStringTable.LookupString(27424));
            this.TextBox_col2_row1.Location = new System.Drawing.Point(278, 130);
            this.TextBox_col2_row1.Name = ResourceStringTable.LookupString(27196);
            this.TextBox_col2_row1.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col2_row1.TabIndex = 68;
            // 
            // CheckBox_col2_row1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col2_row1, ResourceStringTable.LookupString(27181));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col2_row1, null);
            this.CheckBox_col2_row1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col2_row1, null);
            this.CheckBox_col2_row1.Checked = true;
            this.CheckBox_col2_row1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col2_row1, true);
            this.CheckBox_col2_row1.Location = new System.Drawing.Point(257, 133);
            this.CheckBox_col2_row1.Name = ResourceStringTable.LookupString(27143);
            this.CheckBox_col2_row1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col2_row1.TabIndex = 67;
            this.CheckBox_col2_row1.UseVisualStyleBackColor = true;
            // 
            // label_col2_row3
            // 
            this.structuresExtender.SetAttributeName(this.label_col2_row3, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col2_row3, null);
            this.label_col2_row3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col2_row3, null);
            this.label_col2_row3.Location = new System.Drawing.Point(235, 177);
            this.label_col2_row3.Name = ResourceStringTable.LookupString(27247);
            this.label_col2_row3.Size = new System.Drawing.Size(19, 13);
            this.label_col2_row3.TabIndex = 66;
            this.label_col2_row3.Text = ResourceStringTable.LookupString(27308);
            // 
            // label_col2_row2
            // 
            this.structuresExtender.SetAttributeName(this.label_col2_row2, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col2_row2, null);
            this.label_col2_row2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col2_row2, null);
            this.label_col2_row2.Location = new System.Drawing.Point(235, 155);
            this.label_col2_row2.Name = ResourceStringTable.LookupString(27239);
            this.label_col2_row2.Size = new System.Drawing.Size(19, 13);
            this.label_col2_row2.TabIndex = 65;
            this.label_col2_row2.Text = ResourceStringTable.LookupString(27296);
            // 
            // label_col2_row1
            // 
            this.structuresExtender.SetAttributeName(this.label_col2_row1, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col2_row1, null);
            this.label_col2_row1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col2_row1, null);
            this.label_col2_row1.Location = new System.Drawing.Point(235, 133);
            this.label_col2_row1.Name = ResourceStringTable.LookupString(27263);
            this.label_col2_row1.Size = new System.Drawing.Size(19, 13);
            this.label_col2_row1.TabIndex = 64;
            this.label_col2_row1.Text = ResourceStringTable.LookupString(27316);
            // 
            // TextBox_col2_row3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col2_row3, ResourceStringTable.LookupString(27255));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col2_row3, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col2_row3, ResourceStringTable.LookupString(27424));
            this.TextBox_col2_row3.Location = new System.Drawing.Point(278, 174);
            this.TextBox_col2_row3.Name = ResourceStringTable.LookupString(27208);
            this.TextBox_col2_row3.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col2_row3.TabIndex = 63;
            // 
            // CheckBox_col2_row3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col2_row3, ResourceStringTable.LookupString(27255));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col2_row3, null);
            this.CheckBox_col2_row3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col2_row3, null);
            this.CheckBox_col2_row3.Checked = true;
            this.CheckBox_col2_row3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col2_row3, true);
            this.CheckBox_col2_row3.Location = new System.Drawing.Point(257, 177);
            this.CheckBox_col2_row3.Name = ResourceStringTable.LookupString(27225);
            this.CheckBox_col2_row3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col2_row3.TabIndex = 62;
            this.CheckBox_col2_row3.UseVisualStyleBackColor = true;
            // 
            // TextBox_col1_row2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col1_row2, ResourceStringTable.LookupString(28071));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col1_row2, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col1_row2, ResourceStringTable.LookupString(27424));
            this.TextBox_col1_row2.Location = new System.Drawing.Point(149, 152);
            this.TextBox_col1_row2.Name = ResourceStringTable.LookupString(28091);
            this.TextBox_col1_row2.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col1_row2.TabIndex = 61;
            // 
            // CheckBox_col1_row2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col1_row2, ResourceStringTable.LookupString(28071));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col1_row2, null);
            this.CheckBox_col1_row2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col1_row2, null);
            this.CheckBox_col1_row2.Checked = true;
            this.CheckBox_col1_row2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col1_row2, true);
            this.CheckBox_col1_row2.Location = new System.Drawing.Point(128, 155);
            this.CheckBox_col1_row2.Name = ResourceStringTable.LookupString(28039);
            this.CheckBox_col1_row2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col1_row2.TabIndex = 60;
            this.CheckBox_col1_row2.UseVisualStyleBackColor = true;
            // 
            // TextBox_col1_row1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col1_row1, ResourceStringTable.LookupString(28048));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col1_row1, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col1_row1, ResourceStringTable.LookupString(27424));
            this.TextBox_col1_row1.Location = new System.Drawing.Point(149, 130);
            this.TextBox_col1_row1.Name = ResourceStringTable.LookupString(28131);
            this.TextBox_col1_row1.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col1_row1.TabIndex = 59;
            // 
            // CheckBox_col1_row1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col1_row1, ResourceStringTable.LookupString(28048));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col1_row1, null);
            this.CheckBox_col1_row1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col1_row1, null);
            this.CheckBox_col1_row1.Checked = true;
            this.CheckBox_col1_row1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col1_row1, true);
            this.CheckBox_col1_row1.Location = new System.Drawing.Point(128, 133);
            this.CheckBox_col1_row1.Name = ResourceStringTable.LookupString(28106);
            this.CheckBox_col1_row1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col1_row1.TabIndex = 58;
            this.CheckBox_col1_row1.UseVisualStyleBackColor = true;
            // 
            // pictureBox_grid
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox_grid, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox_grid, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox_grid, null);
            this.pictureBox_grid.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStringTable.LookupString(28114))));
            this.pictureBox_grid.Location = new System.Drawing.Point(39, 223);
            this.pictureBox_grid.Name = ResourceStringTable.LookupString(27936);
            this.pictureBox_grid.Size = new System.Drawing.Size(76, 76);
            this.pictureBox_grid.TabIndex = 57;
            this.pictureBox_grid.TabStop = false;
            // 
            // label_col1_row3
            // 
            this.structuresExtender.SetAttributeName(this.label_col1_row3, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col1_row3, null);
            this.label_col1_row3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col1_row3, null);
            this.label_col1_row3.Location = new System.Drawing.Point(106, 177);
            this.label_col1_row3.Name = ResourceStringTable.LookupString(27956);
            this.label_col1_row3.Size = new System.Drawing.Size(19, 13);
            this.label_col1_row3.TabIndex = 56;
            this.label_col1_row3.Text = ResourceStringTable.LookupString(27308);
            // 
            // label_col1_row2
            // 
            this.structuresExtender.SetAttributeName(this.label_col1_row2, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col1_row2, null);
            this.label_col1_row2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col1_row2, null);
            this.label_col1_row2.Location = new System.Drawing.Point(106, 155);
            this.label_col1_row2.Name = ResourceStringTable.LookupString(27916);
            this.label_col1_row2.Size = new System.Drawing.Size(19, 13);
            this.label_col1_row2.TabIndex = 55;
            this.label_col1_row2.Text = ResourceStringTable.LookupString(27296);
            // 
            // label_col1_row1
            // 
            this.structuresExtender.SetAttributeName(this.label_col1_row1, null);
            this.structuresExtender.SetAttributeTypeName(this.label_col1_row1, null);
            this.label_col1_row1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_col1_row1, null);
            this.label_col1_row1.Location = new System.Drawing.Point(106, 133);
            this.label_col1_row1.Name = ResourceStringTable.LookupString(27908);
            this.label_col1_row1.Size = new System.Drawing.Size(19, 13);
            this.label_col1_row1.TabIndex = 54;
            this.label_col1_row1.Text = ResourceStringTable.LookupString(27316);
            // 
            // label_grid
            // 
            this.structuresExtender.SetAttributeName(this.label_grid, null);
            this.structuresExtender.SetAttributeTypeName(this.label_grid, null);
            this.label_grid.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_grid, null);
            this.label_grid.Location = new System.Drawing.Point(15, 133);
            this.label_grid.Name = ResourceStringTable.LookupString(27932);
            this.label_grid.Size = new System.Drawing.Size(57, 13);
            this.label_grid.TabIndex = 53;
            this.label_grid.Text = ResourceStringTable.LookupString(26697);
            // 
            // CheckBox_createPluginOnSelected
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_createPluginOnSelected, ResourceStringTable.LookupString(27924));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_createPluginOnSelected, null);
            this.CheckBox_createPluginOnSelected.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_createPluginOnSelected, null);
            this.CheckBox_createPluginOnSelected.Checked = true;
            this.CheckBox_createPluginOnSelected.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_createPluginOnSelected, true);
            this.CheckBox_createPluginOnSelected.Location = new System.Drawing.Point(194, 378);
            this.CheckBox_createPluginOnSelected.Name = ResourceStringTable.LookupString(28007);
            this.CheckBox_createPluginOnSelected.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_createPluginOnSelected.TabIndex = 52;
            this.CheckBox_createPluginOnSelected.UseVisualStyleBackColor = true;
            // 
            // createPluginOnSelected1
            // 
            this.structuresExtender.SetAttributeName(this.createPluginOnSelected1, ResourceStringTable.LookupString(27924));
            this.structuresExtender.SetAttributeTypeName(this.createPluginOnSelected1, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.createPluginOnSelected1, ResourceStringTable.LookupString(28020));
            this.createPluginOnSelected1.Location = new System.Drawing.Point(6, 369);
            this.createPluginOnSelected1.MaximumSize = new System.Drawing.Size(0, 60);
            this.createPluginOnSelected1.MinimumSize = new System.Drawing.Size(400, 60);
            this.createPluginOnSelected1.Name = ResourceStringTable.LookupString(27979);
            this.createPluginOnSelected1.PluginName = ResourceStringTable.LookupString(27987);
            this.createPluginOnSelected1.Size = new System.Drawing.Size(400, 60);
            this.createPluginOnSelected1.TabIndex = 51;
            this.createPluginOnSelected1.UsedOn = cs_net_lib.CreatePluginOnSelected.ModelObjectTypes.Parts;
            // 
            // CheckBox_image_3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_image_3, ResourceStringTable.LookupString(27789));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_image_3, null);
            this.CheckBox_image_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_image_3, null);
            this.CheckBox_image_3.Checked = true;
            this.CheckBox_image_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_image_3, true);
            this.CheckBox_image_3.Location = new System.Drawing.Point(346, 51);
            this.CheckBox_image_3.Name = ResourceStringTable.LookupString(27806);
            this.CheckBox_image_3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_image_3.TabIndex = 50;
            this.CheckBox_image_3.UseVisualStyleBackColor = true;
            // 
            // ImageListComboBox_3
            // 
            this.structuresExtender.SetAttributeName(this.ImageListComboBox_3, ResourceStringTable.LookupString(27789));
            this.structuresExtender.SetAttributeTypeName(this.ImageListComboBox_3, ResourceStringTable.LookupString(27885));
            this.ImageListComboBox_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ImageListComboBox_3.BackColor = System.Drawing.Color.Transparent;
            this.ImageListComboBox_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.ImageListComboBox_3, ResourceStringTable.LookupString(27877));
            this.ImageListComboBox_3.DefaultValue = "";
            this.ImageListComboBox_3.HoverColor = System.Drawing.Color.DodgerBlue;
            this.ImageListComboBox_3.ImageList = this._imageList;
            this.ImageListComboBox_3.Location = new System.Drawing.Point(365, 51);
            this.ImageListComboBox_3.MaximumSize = new System.Drawing.Size(5000, 5000);
            this.ImageListComboBox_3.MinimumSize = new System.Drawing.Size(101, 77);
            this.ImageListComboBox_3.Name = ResourceStringTable.LookupString(27895);
            this.ImageListComboBox_3.SelectedIndex = 0;
            this.ImageListComboBox_3.SelectedItem = resources.GetObject(ResourceStringTable.LookupString(27871));
            this.ImageListComboBox_3.Size = new System.Drawing.Size(101, 77);
            this.ImageListComboBox_3.TabIndex = 49;
            this.ImageListComboBox_3.ToolTipText = "";
            // 
            // _imageList
            // 
            this._imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStringTable.LookupString(27704))));
            this._imageList.TransparentColor = System.Drawing.Color.Transparent;
            this._imageList.Images.SetKeyName(0, ResourceStringTable.LookupString(27651));
            this._imageList.Images.SetKeyName(1, ResourceStringTable.LookupString(27668));
            this._imageList.Images.SetKeyName(2, ResourceStringTable.LookupString(27753));
            this._imageList.Images.SetKeyName(3, ResourceStringTable.LookupString(27770));
            this._imageList.Images.SetKeyName(4, ResourceStringTable.LookupString(27727));
            this._imageList.Images.SetKeyName(5, ResourceStringTable.LookupString(27712));
            // 
            // CheckBox_top_3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_top_3, ResourceStringTable.LookupString(27733));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_top_3, null);
            this.CheckBox_top_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_top_3, null);
            this.CheckBox_top_3.Checked = true;
            this.CheckBox_top_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_top_3, true);
            this.CheckBox_top_3.Location = new System.Drawing.Point(346, 27);
            this.CheckBox_top_3.Name = ResourceStringTable.LookupString(28584);
            this.CheckBox_top_3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_top_3.TabIndex = 48;
            this.CheckBox_top_3.UseVisualStyleBackColor = true;
            // 
            // TextBox_top_3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_top_3, ResourceStringTable.LookupString(27733));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_top_3, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_top_3, ResourceStringTable.LookupString(27424));
            this.TextBox_top_3.Location = new System.Drawing.Point(365, 24);
            this.TextBox_top_3.Name = ResourceStringTable.LookupString(28601);
            this.TextBox_top_3.Size = new System.Drawing.Size(101, 20);
            this.TextBox_top_3.TabIndex = 47;
            // 
            // CheckBox_image_2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_image_2, ResourceStringTable.LookupString(28552));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_image_2, null);
            this.CheckBox_image_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_image_2, null);
            this.CheckBox_image_2.Checked = true;
            this.CheckBox_image_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_image_2, true);
            this.CheckBox_image_2.Location = new System.Drawing.Point(218, 51);
            this.CheckBox_image_2.Name = ResourceStringTable.LookupString(28573);
            this.CheckBox_image_2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_image_2.TabIndex = 46;
            this.CheckBox_image_2.UseVisualStyleBackColor = true;
            // 
            // ImageListComboBox_2
            // 
            this.structuresExtender.SetAttributeName(this.ImageListComboBox_2, ResourceStringTable.LookupString(28552));
            this.structuresExtender.SetAttributeTypeName(this.ImageListComboBox_2, ResourceStringTable.LookupString(27885));
            this.ImageListComboBox_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ImageListComboBox_2.BackColor = System.Drawing.Color.Transparent;
            this.ImageListComboBox_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.ImageListComboBox_2, ResourceStringTable.LookupString(27877));
            this.ImageListComboBox_2.DefaultValue = "";
            this.ImageListComboBox_2.HoverColor = System.Drawing.Color.DodgerBlue;
            this.ImageListComboBox_2.ImageList = this._imageList;
            this.ImageListComboBox_2.Location = new System.Drawing.Point(237, 51);
            this.ImageListComboBox_2.MaximumSize = new System.Drawing.Size(5000, 5000);
            this.ImageListComboBox_2.MinimumSize = new System.Drawing.Size(101, 77);
            this.ImageListComboBox_2.Name = ResourceStringTable.LookupString(28648);
            this.ImageListComboBox_2.SelectedIndex = 0;
            this.ImageListComboBox_2.SelectedItem = resources.GetObject(ResourceStringTable.LookupString(28656));
            this.ImageListComboBox_2.Size = new System.Drawing.Size(101, 77);
            this.ImageListComboBox_2.TabIndex = 45;
            this.ImageListComboBox_2.ToolTipText = "";
            // 
            // CheckBox_top_2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_top_2, ResourceStringTable.LookupString(28461));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_top_2, null);
            this.CheckBox_top_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_top_2, null);
            this.CheckBox_top_2.Checked = true;
            this.CheckBox_top_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_top_2, true);
            this.CheckBox_top_2.Location = new System.Drawing.Point(218, 27);
            this.CheckBox_top_2.Name = ResourceStringTable.LookupString(28448);
            this.CheckBox_top_2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_top_2.TabIndex = 44;
            this.CheckBox_top_2.UseVisualStyleBackColor = true;
            // 
            // TextBox_top_2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_top_2, ResourceStringTable.LookupString(28461));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_top_2, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_top_2, ResourceStringTable.LookupString(27424));
            this.TextBox_top_2.Location = new System.Drawing.Point(237, 24);
            this.TextBox_top_2.Name = ResourceStringTable.LookupString(28465);
            this.TextBox_top_2.Size = new System.Drawing.Size(101, 20);
            this.TextBox_top_2.TabIndex = 43;
            // 
            // CheckBox_image_1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_image_1, ResourceStringTable.LookupString(28416));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_image_1, null);
            this.CheckBox_image_1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_image_1, null);
            this.CheckBox_image_1.Checked = true;
            this.CheckBox_image_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_image_1, true);
            this.CheckBox_image_1.Location = new System.Drawing.Point(89, 51);
            this.CheckBox_image_1.Name = ResourceStringTable.LookupString(28437);
            this.CheckBox_image_1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_image_1.TabIndex = 42;
            this.CheckBox_image_1.UseVisualStyleBackColor = true;
            // 
            // ImageListComboBox_1
            // 
            this.structuresExtender.SetAttributeName(this.ImageListComboBox_1, ResourceStringTable.LookupString(28416));
            this.structuresExtender.SetAttributeTypeName(this.ImageListComboBox_1, ResourceStringTable.LookupString(27885));
            this.ImageListComboBox_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ImageListComboBox_1.BackColor = System.Drawing.Color.Transparent;
            this.ImageListComboBox_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.ImageListComboBox_1, ResourceStringTable.LookupString(27877));
            this.ImageListComboBox_1.DefaultValue = "";
            this.ImageListComboBox_1.HoverColor = System.Drawing.Color.DodgerBlue;
            this.ImageListComboBox_1.ImageList = this._imageList;
            this.ImageListComboBox_1.Location = new System.Drawing.Point(108, 51);
            this.ImageListComboBox_1.MaximumSize = new System.Drawing.Size(5000, 5000);
            this.ImageListComboBox_1.MinimumSize = new System.Drawing.Size(101, 77);
            this.ImageListComboBox_1.Name = ResourceStringTable.LookupString(28515);
            this.ImageListComboBox_1.SelectedIndex = 0;
            this.ImageListComboBox_1.SelectedItem = resources.GetObject(ResourceStringTable.LookupString(28491));
            this.ImageListComboBox_1.Size = new System.Drawing.Size(101, 77);
            this.ImageListComboBox_1.TabIndex = 41;
            this.ImageListComboBox_1.ToolTipText = "";
            // 
            // CheckBox_top_4
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_top_4, ResourceStringTable.LookupString(28324));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_top_4, null);
            this.CheckBox_top_4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_top_4, null);
            this.CheckBox_top_4.Checked = true;
            this.CheckBox_top_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_top_4, true);
            this.CheckBox_top_4.Location = new System.Drawing.Point(483, 27);
            this.CheckBox_top_4.Name = ResourceStringTable.LookupString(28342);
            this.CheckBox_top_4.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_top_4.TabIndex = 40;
            this.CheckBox_top_4.UseVisualStyleBackColor = true;
            // 
            // label_top_4
            // 
            this.structuresExtender.SetAttributeName(this.label_top_4, null);
            this.structuresExtender.SetAttributeTypeName(this.label_top_4, null);
            this.label_top_4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_top_4, null);
            this.label_top_4.Location = new System.Drawing.Point(501, 6);
            this.label_top_4.Name = ResourceStringTable.LookupString(28293);
            this.label_top_4.Size = new System.Drawing.Size(99, 13);
            this.label_top_4.TabIndex = 39;
            this.label_top_4.Text = ResourceStringTable.LookupString(28316);
            // 
            // TextBox_top_4
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_top_4, ResourceStringTable.LookupString(28324));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_top_4, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_top_4, ResourceStringTable.LookupString(27424));
            this.TextBox_top_4.Location = new System.Drawing.Point(505, 24);
            this.TextBox_top_4.Name = ResourceStringTable.LookupString(28393);
            this.TextBox_top_4.Size = new System.Drawing.Size(100, 20);
            this.TextBox_top_4.TabIndex = 38;
            // 
            // pictureBox_top_4
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox_top_4, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox_top_4, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox_top_4, null);
            this.pictureBox_top_4.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStringTable.LookupString(28407))));
            this.pictureBox_top_4.Location = new System.Drawing.Point(495, 49);
            this.pictureBox_top_4.Name = ResourceStringTable.LookupString(28357);
            this.pictureBox_top_4.Size = new System.Drawing.Size(120, 58);
            this.pictureBox_top_4.TabIndex = 37;
            this.pictureBox_top_4.TabStop = false;
            // 
            // CheckBox_bottom_left_2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_left_2, ResourceStringTable.LookupString(28377));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_left_2, null);
            this.CheckBox_bottom_left_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_left_2, null);
            this.CheckBox_bottom_left_2.Checked = true;
            this.CheckBox_bottom_left_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_left_2, true);
            this.CheckBox_bottom_left_2.Location = new System.Drawing.Point(145, 320);
            this.CheckBox_bottom_left_2.Name = ResourceStringTable.LookupString(28202);
            this.CheckBox_bottom_left_2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_left_2.TabIndex = 36;
            this.CheckBox_bottom_left_2.UseVisualStyleBackColor = true;
            // 
            // ComboBox_bottom_left_2
            // 
            this.structuresExtender.SetAttributeName(this.ComboBox_bottom_left_2, ResourceStringTable.LookupString(28377));
            this.structuresExtender.SetAttributeTypeName(this.ComboBox_bottom_left_2, ResourceStringTable.LookupString(27885));
            this.structuresExtender.SetBindPropertyName(this.ComboBox_bottom_left_2, ResourceStringTable.LookupString(27877));
            this.ComboBox_bottom_left_2.FormattingEnabled = true;
            this.ComboBox_bottom_left_2.Items.AddRange(new object[] {
            ResourceStringTable.LookupString(28216),
            ResourceStringTable.LookupString(28166),
            ResourceStringTable.LookupString(28179)});
            this.ComboBox_bottom_left_2.Location = new System.Drawing.Point(166, 317);
            this.ComboBox_bottom_left_2.Name = ResourceStringTable.LookupString(28264);
            this.ComboBox_bottom_left_2.Size = new System.Drawing.Size(100, 21);
            this.ComboBox_bottom_left_2.TabIndex = 35;
            // 
            // label_bottom_left_2
            // 
            this.structuresExtender.SetAttributeName(this.label_bottom_left_2, null);
            this.structuresExtender.SetAttributeTypeName(this.label_bottom_left_2, null);
            this.label_bottom_left_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_bottom_left_2, null);
            this.label_bottom_left_2.Location = new System.Drawing.Point(15, 320);
            this.label_bottom_left_2.Name = ResourceStringTable.LookupString(28281);
            this.label_bottom_left_2.Size = new System.Drawing.Size(106, 13);
            this.label_bottom_left_2.TabIndex = 34;
            this.label_bottom_left_2.Text = ResourceStringTable.LookupString(28272);
            // 
            // label_bottom_left_3
            // 
            this.structuresExtender.SetAttributeName(this.label_bottom_left_3, null);
            this.structuresExtender.SetAttributeTypeName(this.label_bottom_left_3, null);
            this.label_bottom_left_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_bottom_left_3, null);
            this.label_bottom_left_3.Location = new System.Drawing.Point(15, 345);
            this.label_bottom_left_3.Name = ResourceStringTable.LookupString(28252);
            this.label_bottom_left_3.Size = new System.Drawing.Size(133, 13);
            this.label_bottom_left_3.TabIndex = 33;
            this.label_bottom_left_3.Text = ResourceStringTable.LookupString(28244);
            // 
            // TextBox_bottom_left_3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_bottom_left_3, ResourceStringTable.LookupString(25021));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_bottom_left_3, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_bottom_left_3, ResourceStringTable.LookupString(27424));
            this.TextBox_bottom_left_3.Location = new System.Drawing.Point(166, 342);
            this.TextBox_bottom_left_3.Name = ResourceStringTable.LookupString(24975);
            this.TextBox_bottom_left_3.Size = new System.Drawing.Size(60, 20);
            this.TextBox_bottom_left_3.TabIndex = 32;
            // 
            // CheckBox_bottom_left_3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_left_3, ResourceStringTable.LookupString(25021));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_left_3, null);
            this.CheckBox_bottom_left_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_left_3, null);
            this.CheckBox_bottom_left_3.Checked = true;
            this.CheckBox_bottom_left_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_left_3, true);
            this.CheckBox_bottom_left_3.Location = new System.Drawing.Point(145, 345);
            this.CheckBox_bottom_left_3.Name = ResourceStringTable.LookupString(24989);
            this.CheckBox_bottom_left_3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_left_3.TabIndex = 31;
            this.CheckBox_bottom_left_3.UseVisualStyleBackColor = true;
            // 
            // TextBox_bottom_right_4
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_bottom_right_4, ResourceStringTable.LookupString(25064));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_bottom_right_4, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_bottom_right_4, ResourceStringTable.LookupString(27424));
            this.TextBox_bottom_right_4.Location = new System.Drawing.Point(557, 342);
            this.TextBox_bottom_right_4.Name = ResourceStringTable.LookupString(25086);
            this.TextBox_bottom_right_4.Size = new System.Drawing.Size(50, 20);
            this.TextBox_bottom_right_4.TabIndex = 30;
            // 
            // CheckBox_bottom_right_4
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_right_4, ResourceStringTable.LookupString(25064));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_right_4, null);
            this.CheckBox_bottom_right_4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_right_4, null);
            this.CheckBox_bottom_right_4.Checked = true;
            this.CheckBox_bottom_right_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_right_4, true);
            this.CheckBox_bottom_right_4.Location = new System.Drawing.Point(536, 345);
            this.CheckBox_bottom_right_4.Name = ResourceStringTable.LookupString(25072);
            this.CheckBox_bottom_right_4.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_right_4.TabIndex = 29;
            this.CheckBox_bottom_right_4.UseVisualStyleBackColor = true;
            // 
            // TextBox_bottom_right_3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_bottom_right_3, ResourceStringTable.LookupString(25027));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_bottom_right_3, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_bottom_right_3, ResourceStringTable.LookupString(27424));
            this.TextBox_bottom_right_3.Location = new System.Drawing.Point(475, 352);
            this.TextBox_bottom_right_3.Name = ResourceStringTable.LookupString(25046);
            this.TextBox_bottom_right_3.Size = new System.Drawing.Size(50, 20);
            this.TextBox_bottom_right_3.TabIndex = 28;
            // 
            // CheckBox_bottom_right_3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_right_3, ResourceStringTable.LookupString(25027));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_right_3, null);
            this.CheckBox_bottom_right_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_right_3, null);
            this.CheckBox_bottom_right_3.Checked = true;
            this.CheckBox_bottom_right_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_right_3, true);
            this.CheckBox_bottom_right_3.Location = new System.Drawing.Point(454, 355);
            this.CheckBox_bottom_right_3.Name = ResourceStringTable.LookupString(24873);
            this.CheckBox_bottom_right_3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_right_3.TabIndex = 27;
            this.CheckBox_bottom_right_3.UseVisualStyleBackColor = true;
            // 
            // TextBox_bottom_right_2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_bottom_right_2, ResourceStringTable.LookupString(24889));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_bottom_right_2, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_bottom_right_2, ResourceStringTable.LookupString(27424));
            this.TextBox_bottom_right_2.Location = new System.Drawing.Point(385, 342);
            this.TextBox_bottom_right_2.Name = ResourceStringTable.LookupString(24842);
            this.TextBox_bottom_right_2.Size = new System.Drawing.Size(50, 20);
            this.TextBox_bottom_right_2.TabIndex = 26;
            // 
            // CheckBox_bottom_right_2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_right_2, ResourceStringTable.LookupString(24889));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_right_2, null);
            this.CheckBox_bottom_right_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_right_2, null);
            this.CheckBox_bottom_right_2.Checked = true;
            this.CheckBox_bottom_right_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_right_2, true);
            this.CheckBox_bottom_right_2.Location = new System.Drawing.Point(364, 345);
            this.CheckBox_bottom_right_2.Name = ResourceStringTable.LookupString(24859);
            this.CheckBox_bottom_right_2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_right_2.TabIndex = 25;
            this.CheckBox_bottom_right_2.UseVisualStyleBackColor = true;
            // 
            // TextBox_bottom_right_1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_bottom_right_1, ResourceStringTable.LookupString(24937));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_bottom_right_1, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_bottom_right_1, ResourceStringTable.LookupString(27424));
            this.TextBox_bottom_right_1.Location = new System.Drawing.Point(305, 342);
            this.TextBox_bottom_right_1.Name = ResourceStringTable.LookupString(24957);
            this.TextBox_bottom_right_1.Size = new System.Drawing.Size(50, 20);
            this.TextBox_bottom_right_1.TabIndex = 24;
            // 
            // CheckBox_bottom_right_1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_right_1, ResourceStringTable.LookupString(24937));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_right_1, null);
            this.CheckBox_bottom_right_1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_right_1, null);
            this.CheckBox_bottom_right_1.Checked = true;
            this.CheckBox_bottom_right_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_right_1, true);
            this.CheckBox_bottom_right_1.Location = new System.Drawing.Point(284, 345);
            this.CheckBox_bottom_right_1.Name = ResourceStringTable.LookupString(24909);
            this.CheckBox_bottom_right_1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_right_1.TabIndex = 23;
            this.CheckBox_bottom_right_1.UseVisualStyleBackColor = true;
            // 
            // label_bottom_right
            // 
            this.structuresExtender.SetAttributeName(this.label_bottom_right, null);
            this.structuresExtender.SetAttributeTypeName(this.label_bottom_right, null);
            this.label_bottom_right.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_bottom_right, null);
            this.label_bottom_right.Location = new System.Drawing.Point(325, 204);
            this.label_bottom_right.Name = ResourceStringTable.LookupString(24922);
            this.label_bottom_right.Size = new System.Drawing.Size(200, 13);
            this.label_bottom_right.TabIndex = 22;
            this.label_bottom_right.Text = ResourceStringTable.LookupString(24914);
            // 
            // pictureBox_bottom_right
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox_bottom_right, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox_bottom_right, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox_bottom_right, null);
            this.pictureBox_bottom_right.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStringTable.LookupString(24715))));
            this.pictureBox_bottom_right.Location = new System.Drawing.Point(328, 259);
            this.pictureBox_bottom_right.Name = ResourceStringTable.LookupString(24729);
            this.pictureBox_bottom_right.Size = new System.Drawing.Size(270, 87);
            this.pictureBox_bottom_right.TabIndex = 21;
            this.pictureBox_bottom_right.TabStop = false;
            // 
            // CheckBox_bottom_right_option
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_right_option, ResourceStringTable.LookupString(24813));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_right_option, null);
            this.CheckBox_bottom_right_option.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_right_option, null);
            this.CheckBox_bottom_right_option.Checked = true;
            this.CheckBox_bottom_right_option.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_right_option, true);
            this.CheckBox_bottom_right_option.Location = new System.Drawing.Point(454, 234);
            this.CheckBox_bottom_right_option.Name = ResourceStringTable.LookupString(24828);
            this.CheckBox_bottom_right_option.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_right_option.TabIndex = 20;
            this.CheckBox_bottom_right_option.UseVisualStyleBackColor = true;
            // 
            // ComboBox_bottom_right_option
            // 
            this.structuresExtender.SetAttributeName(this.ComboBox_bottom_right_option, ResourceStringTable.LookupString(24813));
            this.structuresExtender.SetAttributeTypeName(this.ComboBox_bottom_right_option, ResourceStringTable.LookupString(27885));
            this.structuresExtender.SetBindPropertyName(this.ComboBox_bottom_right_option, ResourceStringTable.LookupString(27877));
            this.ComboBox_bottom_right_option.FormattingEnabled = true;
            this.ComboBox_bottom_right_option.Items.AddRange(new object[] {
            ResourceStringTable.LookupString(24776),
            ResourceStringTable.LookupString(24796)});
            this.ComboBox_bottom_right_option.Location = new System.Drawing.Point(476, 232);
            this.ComboBox_bottom_right_option.Name = ResourceStringTable.LookupString(24785);
            this.ComboBox_bottom_right_option.Size = new System.Drawing.Size(100, 21);
            this.ComboBox_bottom_right_option.TabIndex = 19;
            // 
            // label_bottom_right_option
            // 
            this.structuresExtender.SetAttributeName(this.label_bottom_right_option, null);
            this.structuresExtender.SetAttributeTypeName(this.label_bottom_right_option, null);
            this.label_bottom_right_option.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_bottom_right_option, null);
            this.label_bottom_right_option.Location = new System.Drawing.Point(325, 235);
            this.label_bottom_right_option.Name = ResourceStringTable.LookupString(24636);
            this.label_bottom_right_option.Size = new System.Drawing.Size(107, 13);
            this.label_bottom_right_option.TabIndex = 18;
            this.label_bottom_right_option.Text = ResourceStringTable.LookupString(24628);
            // 
            // label_bottom_left
            // 
            this.structuresExtender.SetAttributeName(this.label_bottom_left, null);
            this.structuresExtender.SetAttributeTypeName(this.label_bottom_left, null);
            this.label_bottom_left.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_bottom_left, null);
            this.label_bottom_left.Location = new System.Drawing.Point(15, 204);
            this.label_bottom_left.Name = ResourceStringTable.LookupString(24606);
            this.label_bottom_left.Size = new System.Drawing.Size(59, 13);
            this.label_bottom_left.TabIndex = 17;
            this.label_bottom_left.Text = ResourceStringTable.LookupString(24601);
            // 
            // TextBox_col1_row3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_col1_row3, ResourceStringTable.LookupString(24685));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_col1_row3, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_col1_row3, ResourceStringTable.LookupString(27424));
            this.TextBox_col1_row3.Location = new System.Drawing.Point(149, 174);
            this.TextBox_col1_row3.Name = ResourceStringTable.LookupString(24673);
            this.TextBox_col1_row3.Size = new System.Drawing.Size(60, 20);
            this.TextBox_col1_row3.TabIndex = 16;
            // 
            // CheckBox_col1_row3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_col1_row3, ResourceStringTable.LookupString(24685));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_col1_row3, null);
            this.CheckBox_col1_row3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_col1_row3, null);
            this.CheckBox_col1_row3.Checked = true;
            this.CheckBox_col1_row3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_col1_row3, true);
            this.CheckBox_col1_row3.Location = new System.Drawing.Point(128, 177);
            this.CheckBox_col1_row3.Name = ResourceStringTable.LookupString(24689);
            this.CheckBox_col1_row3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_col1_row3.TabIndex = 15;
            this.CheckBox_col1_row3.UseVisualStyleBackColor = true;
            // 
            // TextBox_bottom_left_1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_bottom_left_1, ResourceStringTable.LookupString(24670));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_bottom_left_1, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_bottom_left_1, ResourceStringTable.LookupString(27424));
            this.TextBox_bottom_left_1.Location = new System.Drawing.Point(206, 293);
            this.TextBox_bottom_left_1.Name = ResourceStringTable.LookupString(24656);
            this.TextBox_bottom_left_1.Size = new System.Drawing.Size(60, 20);
            this.TextBox_bottom_left_1.TabIndex = 14;
            // 
            // CheckBox_bottom_left_1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_bottom_left_1, ResourceStringTable.LookupString(24670));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_bottom_left_1, null);
            this.CheckBox_bottom_left_1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_bottom_left_1, null);
            this.CheckBox_bottom_left_1.Checked = true;
            this.CheckBox_bottom_left_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_bottom_left_1, true);
            this.CheckBox_bottom_left_1.Location = new System.Drawing.Point(185, 296);
            this.CheckBox_bottom_left_1.Name = ResourceStringTable.LookupString(25531);
            this.CheckBox_bottom_left_1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_bottom_left_1.TabIndex = 13;
            this.CheckBox_bottom_left_1.UseVisualStyleBackColor = true;
            // 
            // pictureBox_bottom_left
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox_bottom_left, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox_bottom_left, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox_bottom_left, null);
            this.pictureBox_bottom_left.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStringTable.LookupString(25475))));
            this.pictureBox_bottom_left.Location = new System.Drawing.Point(162, 223);
            this.pictureBox_bottom_left.Name = ResourceStringTable.LookupString(25489);
            this.pictureBox_bottom_left.Size = new System.Drawing.Size(92, 64);
            this.pictureBox_bottom_left.TabIndex = 10;
            this.pictureBox_bottom_left.TabStop = false;
            // 
            // CheckBox_top_5
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_top_5, ResourceStringTable.LookupString(25573));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_top_5, null);
            this.CheckBox_top_5.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_top_5, null);
            this.CheckBox_top_5.Checked = true;
            this.CheckBox_top_5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_top_5, true);
            this.CheckBox_top_5.Location = new System.Drawing.Point(482, 113);
            this.CheckBox_top_5.Name = ResourceStringTable.LookupString(25591);
            this.CheckBox_top_5.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_top_5.TabIndex = 9;
            this.CheckBox_top_5.UseVisualStyleBackColor = true;
            // 
            // label_top_5
            // 
            this.structuresExtender.SetAttributeName(this.label_top_5, null);
            this.structuresExtender.SetAttributeTypeName(this.label_top_5, null);
            this.label_top_5.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_top_5, null);
            this.label_top_5.Location = new System.Drawing.Point(501, 133);
            this.label_top_5.Name = ResourceStringTable.LookupString(25537);
            this.label_top_5.Size = new System.Drawing.Size(113, 13);
            this.label_top_5.TabIndex = 8;
            this.label_top_5.Text = ResourceStringTable.LookupString(25560);
            // 
            // TextBox_top_5
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_top_5, ResourceStringTable.LookupString(25573));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_top_5, ResourceStringTable.LookupString(27435));
            this.structuresExtender.SetBindPropertyName(this.TextBox_top_5, ResourceStringTable.LookupString(27424));
            this.TextBox_top_5.Location = new System.Drawing.Point(504, 110);
            this.TextBox_top_5.Name = ResourceStringTable.LookupString(25376);
            this.TextBox_top_5.Size = new System.Drawing.Size(100, 20);
            this.TextBox_top_5.TabIndex = 7;
            // 
            // CheckBox_top_1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_top_1, ResourceStringTable.LookupString(25357));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_top_1, null);
            this.CheckBox_top_1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_top_1, null);
            this.CheckBox_top_1.Checked = true;
            this.CheckBox_top_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_top_1, true);
            this.CheckBox_top_1.Location = new System.Drawing.Point(89, 27);
            this.CheckBox_top_1.Name = ResourceStringTable.LookupString(25347);
            this.CheckBox_top_1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_top_1.TabIndex = 3;
            this.CheckBox_top_1.UseVisualStyleBackColor = true;
            // 
            // label_top_header
            // 
            this.structuresExtender.SetAttributeName(this.label_top_header, null);
            this.structuresExtender.SetAttributeTypeName(this.label_top_header, null);
            this.label_top_header.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_top_header, null);
            this.label_top_header.Location = new System.Drawing.Point(15, 6);
            this.label_top_header.Name = ResourceStringTable.LookupString(25362);
            this.label_top_header.Size = new System.Drawing.Size(53, 13);
            this.label_top_header.TabIndex = 2;
            this.label_top_header.Text = ResourceStringTable.LookupString(25453);
            // 
            // label_top_values
            // 
            this.structuresExtender.SetAttributeName(this.label_top_values, null);
            this.structuresExtender.SetAttributeTypeName(this.label_top_values, null);
            this.label_top_values.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_top_values, null);
            this.label_top_values.Location = new System.Drawing.Point(15, 27);
            this.label_top_values.Name = ResourceStringTable.LookupString(25440);
            this.label_top_values.Size = new System.Drawing.Size(77, 13);
            this.label_top_values.TabIndex = 1;
            this.label_top_values.Text = ResourceStringTable.LookupString(25467);
            // 
            // TextBox_top_1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_top_1, ResourceStringTable.LookupString(25357));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_top_1, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_top_1, ResourceStringTable.LookupString(27424));
            this.TextBox_top_1.Location = new System.Drawing.Point(108, 24);
            this.TextBox_top_1.Name = ResourceStringTable.LookupString(25416);
            this.TextBox_top_1.Size = new System.Drawing.Size(101, 20);
            this.TextBox_top_1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.structuresExtender.SetAttributeName(this.tabPage4, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPage4, null);
            this.structuresExtender.SetBindPropertyName(this.tabPage4, null);
            this.tabPage4.Controls.Add(this.TextBox_file_part_5);
            this.tabPage4.Controls.Add(this.TextBox_file_part_4);
            this.tabPage4.Controls.Add(this.TextBox_file_part_3);
            this.tabPage4.Controls.Add(this.TextBox_file_part_2);
            this.tabPage4.Controls.Add(this.TextBox_file_part_1);
            this.tabPage4.Controls.Add(this.button_delete_column);
            this.tabPage4.Controls.Add(this.button_add_column);
            this.tabPage4.Controls.Add(this.button_delete_row);
            this.tabPage4.Controls.Add(this.button_add_row);
            this.tabPage4.Controls.Add(this.button_modify_external_file);
            this.tabPage4.Controls.Add(this.button_edit);
            this.tabPage4.Controls.Add(this.dataGridView1);
            this.tabPage4.Controls.Add(this.label_table);
            this.tabPage4.Controls.Add(this.button_select_file);
            this.tabPage4.Controls.Add(this.TextBox_x_1);
            this.tabPage4.Controls.Add(this.label_file_path);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = ResourceStringTable.LookupString(25434);
            this.tabPage4.Size = new System.Drawing.Size(624, 433);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = ResourceStringTable.LookupString(25262);
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // TextBox_file_part_5
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_file_part_5, ResourceStringTable.LookupString(25270));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_file_part_5, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_file_part_5, ResourceStringTable.LookupString(27424));
            this.TextBox_file_part_5.Location = new System.Drawing.Point(246, 14);
            this.TextBox_file_part_5.Name = ResourceStringTable.LookupString(25227);
            this.TextBox_file_part_5.Size = new System.Drawing.Size(20, 20);
            this.TextBox_file_part_5.TabIndex = 24;
            this.TextBox_file_part_5.Visible = false;
            // 
            // TextBox_file_part_4
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_file_part_4, ResourceStringTable.LookupString(25240));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_file_part_4, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_file_part_4, ResourceStringTable.LookupString(27424));
            this.TextBox_file_part_4.Location = new System.Drawing.Point(220, 14);
            this.TextBox_file_part_4.Name = ResourceStringTable.LookupString(25325);
            this.TextBox_file_part_4.Size = new System.Drawing.Size(20, 20);
            this.TextBox_file_part_4.TabIndex = 23;
            this.TextBox_file_part_4.Visible = false;
            // 
            // TextBox_file_part_3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_file_part_3, ResourceStringTable.LookupString(25338));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_file_part_3, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_file_part_3, ResourceStringTable.LookupString(27424));
            this.TextBox_file_part_3.Location = new System.Drawing.Point(194, 14);
            this.TextBox_file_part_3.Name = ResourceStringTable.LookupString(25295);
            this.TextBox_file_part_3.Size = new System.Drawing.Size(20, 20);
            this.TextBox_file_part_3.TabIndex = 22;
            this.TextBox_file_part_3.Visible = false;
            // 
            // TextBox_file_part_2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_file_part_2, ResourceStringTable.LookupString(25308));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_file_part_2, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_file_part_2, ResourceStringTable.LookupString(27424));
            this.TextBox_file_part_2.Location = new System.Drawing.Point(168, 14);
            this.TextBox_file_part_2.Name = ResourceStringTable.LookupString(25297);
            this.TextBox_file_part_2.Size = new System.Drawing.Size(20, 20);
            this.TextBox_file_part_2.TabIndex = 21;
            this.TextBox_file_part_2.Visible = false;
            // 
            // TextBox_file_part_1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_file_part_1, ResourceStringTable.LookupString(25150));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_file_part_1, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_file_part_1, ResourceStringTable.LookupString(27424));
            this.TextBox_file_part_1.Location = new System.Drawing.Point(142, 14);
            this.TextBox_file_part_1.Name = ResourceStringTable.LookupString(25139);
            this.TextBox_file_part_1.Size = new System.Drawing.Size(20, 20);
            this.TextBox_file_part_1.TabIndex = 20;
            this.TextBox_file_part_1.Visible = false;
            this.TextBox_file_part_1.TextChanged += new System.EventHandler(this.TextBox_file_part_1_TextChanged);
            // 
            // button_delete_column
            // 
            this.structuresExtender.SetAttributeName(this.button_delete_column, null);
            this.structuresExtender.SetAttributeTypeName(this.button_delete_column, null);
            this.structuresExtender.SetBindPropertyName(this.button_delete_column, null);
            this.button_delete_column.Location = new System.Drawing.Point(428, 346);
            this.button_delete_column.Name = ResourceStringTable.LookupString(25088);
            this.button_delete_column.Size = new System.Drawing.Size(85, 35);
            this.button_delete_column.TabIndex = 19;
            this.button_delete_column.Text = ResourceStringTable.LookupString(25105);
            this.button_delete_column.UseVisualStyleBackColor = true;
            this.button_delete_column.Click += new System.EventHandler(this.remove_column_button);
            // 
            // button_add_column
            // 
            this.structuresExtender.SetAttributeName(this.button_add_column, null);
            this.structuresExtender.SetAttributeTypeName(this.button_add_column, null);
            this.structuresExtender.SetBindPropertyName(this.button_add_column, null);
            this.button_add_column.Location = new System.Drawing.Point(337, 346);
            this.button_add_column.Name = ResourceStringTable.LookupString(25213);
            this.button_add_column.Size = new System.Drawing.Size(85, 35);
            this.button_add_column.TabIndex = 18;
            this.button_add_column.Text = ResourceStringTable.LookupString(25167);
            this.button_add_column.UseVisualStyleBackColor = true;
            this.button_add_column.Click += new System.EventHandler(this.add_column_button);
            // 
            // button_delete_row
            // 
            this.structuresExtender.SetAttributeName(this.button_delete_row, null);
            this.structuresExtender.SetAttributeTypeName(this.button_delete_row, null);
            this.structuresExtender.SetBindPropertyName(this.button_delete_row, null);
            this.button_delete_row.Location = new System.Drawing.Point(519, 220);
            this.button_delete_row.Name = ResourceStringTable.LookupString(25180);
            this.button_delete_row.Size = new System.Drawing.Size(85, 23);
            this.button_delete_row.TabIndex = 17;
            this.button_delete_row.Text = ResourceStringTable.LookupString(25169);
            this.button_delete_row.UseVisualStyleBackColor = true;
            this.button_delete_row.Click += new System.EventHandler(this.button_delete_row_Click);
            // 
            // button_add_row
            // 
            this.structuresExtender.SetAttributeName(this.button_add_row, null);
            this.structuresExtender.SetAttributeTypeName(this.button_add_row, null);
            this.structuresExtender.SetBindPropertyName(this.button_add_row, null);
            this.button_add_row.Location = new System.Drawing.Point(519, 191);
            this.button_add_row.Name = ResourceStringTable.LookupString(26017);
            this.button_add_row.Size = new System.Drawing.Size(85, 23);
            this.button_add_row.TabIndex = 16;
            this.button_add_row.Text = ResourceStringTable.LookupString(26039);
            this.button_add_row.UseVisualStyleBackColor = true;
            this.button_add_row.Click += new System.EventHandler(this.button_add_row_Click);
            // 
            // button_modify_external_file
            // 
            this.structuresExtender.SetAttributeName(this.button_modify_external_file, null);
            this.structuresExtender.SetAttributeTypeName(this.button_modify_external_file, null);
            this.structuresExtender.SetBindPropertyName(this.button_modify_external_file, null);
            this.button_modify_external_file.Enabled = false;
            this.button_modify_external_file.Location = new System.Drawing.Point(519, 62);
            this.button_modify_external_file.Name = ResourceStringTable.LookupString(25992);
            this.button_modify_external_file.Size = new System.Drawing.Size(85, 23);
            this.button_modify_external_file.TabIndex = 15;
            this.button_modify_external_file.Text = ResourceStringTable.LookupString(26012);
            this.button_modify_external_file.UseVisualStyleBackColor = true;
            this.button_modify_external_file.Click += new System.EventHandler(this.button_modify_external_file_Click);
            // 
            // button_edit
            // 
            this.structuresExtender.SetAttributeName(this.button_edit, null);
            this.structuresExtender.SetAttributeTypeName(this.button_edit, null);
            this.structuresExtender.SetBindPropertyName(this.button_edit, null);
            this.button_edit.Enabled = false;
            this.button_edit.Location = new System.Drawing.Point(519, 89);
            this.button_edit.Name = ResourceStringTable.LookupString(26095);
            this.button_edit.Size = new System.Drawing.Size(85, 23);
            this.button_edit.TabIndex = 14;
            this.button_edit.Text = ResourceStringTable.LookupString(26082);
            this.button_edit.UseVisualStyleBackColor = true;
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.structuresExtender.SetAttributeName(this.dataGridView1, null);
            this.structuresExtender.SetAttributeTypeName(this.dataGridView1, null);
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.structuresExtender.SetBindPropertyName(this.dataGridView1, null);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStringTable.LookupString(26104), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Component,
            this.Column,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(ResourceStringTable.LookupString(26104), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(18, 89);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = ResourceStringTable.LookupString(26053);
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(ResourceStringTable.LookupString(26104), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 35;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(495, 251);
            this.dataGridView1.TabIndex = 13;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // Component
            // 
            this.Component.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Component.HeaderText = ResourceStringTable.LookupString(26071);
            this.Component.MinimumWidth = 87;
            this.Component.Name = ResourceStringTable.LookupString(25896);
            this.Component.ReadOnly = true;
            // 
            // Column
            // 
            this.Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column.HeaderText = ResourceStringTable.LookupString(25888);
            this.Column.MinimumWidth = 45;
            this.Column.Name = ResourceStringTable.LookupString(25911);
            this.Column.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn1.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn1.Name = ResourceStringTable.LookupString(25871);
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn2.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn2.Name = ResourceStringTable.LookupString(25863);
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn3.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn3.Name = ResourceStringTable.LookupString(25887);
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn4.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn4.Name = ResourceStringTable.LookupString(25879);
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn5.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn5.Name = ResourceStringTable.LookupString(25967);
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn6.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn6.Name = ResourceStringTable.LookupString(25959);
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn7.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn7.Name = ResourceStringTable.LookupString(25983);
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn8.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn8.Name = ResourceStringTable.LookupString(25975);
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn9.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn9.Name = ResourceStringTable.LookupString(25932);
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn10.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn10.Name = ResourceStringTable.LookupString(25925);
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn11.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn11.Name = ResourceStringTable.LookupString(25946);
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn12.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn12.Name = ResourceStringTable.LookupString(25939);
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn13.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn13.Name = ResourceStringTable.LookupString(25768);
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn14.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn14.Name = ResourceStringTable.LookupString(25761);
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn15.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn15.Name = ResourceStringTable.LookupString(25782);
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn16.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn16.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn16.Name = ResourceStringTable.LookupString(25743);
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn17.HeaderText = ResourceStringTable.LookupString(26697);
            this.dataGridViewTextBoxColumn17.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn17.Name = ResourceStringTable.LookupString(25732);
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn18.HeaderText = ResourceStringTable.LookupString(26717);
            this.dataGridViewTextBoxColumn18.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn18.Name = ResourceStringTable.LookupString(25757);
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // label_table
            // 
            this.structuresExtender.SetAttributeName(this.label_table, null);
            this.structuresExtender.SetAttributeTypeName(this.label_table, null);
            this.label_table.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_table, null);
            this.label_table.Location = new System.Drawing.Point(15, 69);
            this.label_table.Name = ResourceStringTable.LookupString(25746);
            this.label_table.Size = new System.Drawing.Size(72, 13);
            this.label_table.TabIndex = 12;
            this.label_table.Text = ResourceStringTable.LookupString(25837);
            // 
            // button_select_file
            // 
            this.structuresExtender.SetAttributeName(this.button_select_file, null);
            this.structuresExtender.SetAttributeTypeName(this.button_select_file, null);
            this.structuresExtender.SetBindPropertyName(this.button_select_file, null);
            this.button_select_file.Location = new System.Drawing.Point(566, 35);
            this.button_select_file.Name = ResourceStringTable.LookupString(25852);
            this.button_select_file.Size = new System.Drawing.Size(38, 23);
            this.button_select_file.TabIndex = 11;
            this.button_select_file.Text = ResourceStringTable.LookupString(25840);
            this.button_select_file.UseVisualStyleBackColor = true;
            this.button_select_file.Click += new System.EventHandler(this.button_select_file_Click);
            // 
            // TextBox_x_1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_x_1, null);
            this.structuresExtender.SetAttributeTypeName(this.TextBox_x_1, null);
            this.TextBox_x_1.BackColor = System.Drawing.SystemColors.Window;
            this.structuresExtender.SetBindPropertyName(this.TextBox_x_1, null);
            this.TextBox_x_1.Location = new System.Drawing.Point(18, 37);
            this.TextBox_x_1.Name = ResourceStringTable.LookupString(25804);
            this.TextBox_x_1.ReadOnly = true;
            this.TextBox_x_1.Size = new System.Drawing.Size(542, 20);
            this.TextBox_x_1.TabIndex = 8;
            // 
            // label_file_path
            // 
            this.structuresExtender.SetAttributeName(this.label_file_path, null);
            this.structuresExtender.SetAttributeTypeName(this.label_file_path, null);
            this.label_file_path.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_file_path, null);
            this.label_file_path.Location = new System.Drawing.Point(15, 17);
            this.label_file_path.Name = ResourceStringTable.LookupString(25814);
            this.label_file_path.Size = new System.Drawing.Size(110, 13);
            this.label_file_path.TabIndex = 7;
            this.label_file_path.Text = ResourceStringTable.LookupString(25809);
            // 
            // tabPage3
            // 
            this.structuresExtender.SetAttributeName(this.tabPage3, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPage3, null);
            this.structuresExtender.SetBindPropertyName(this.tabPage3, null);
            this.tabPage3.Controls.Add(this.TextBox_attr_4);
            this.tabPage3.Controls.Add(this.CheckBox_attr_4);
            this.tabPage3.Controls.Add(this.label_attr_4);
            this.tabPage3.Controls.Add(this.TextBox_numbering_4);
            this.tabPage3.Controls.Add(this.CheckBox_numbering_4);
            this.tabPage3.Controls.Add(this.TextBox_numbering_3);
            this.tabPage3.Controls.Add(this.CheckBox_numbering_3);
            this.tabPage3.Controls.Add(this.TextBox_attr_3);
            this.tabPage3.Controls.Add(this.TextBox_attr_2);
            this.tabPage3.Controls.Add(this.TextBox_attr_1);
            this.tabPage3.Controls.Add(this.CheckBox_attr_3);
            this.tabPage3.Controls.Add(this.CheckBox_attr_2);
            this.tabPage3.Controls.Add(this.CheckBox_attr_1);
            this.tabPage3.Controls.Add(this.label_attr_3);
            this.tabPage3.Controls.Add(this.label_attr_2);
            this.tabPage3.Controls.Add(this.label_attr_1);
            this.tabPage3.Controls.Add(this.materialCatalog1);
            this.tabPage3.Controls.Add(this.label_material);
            this.tabPage3.Controls.Add(this.TextBox_material);
            this.tabPage3.Controls.Add(this.CheckBox_material);
            this.tabPage3.Controls.Add(this.label_numbering);
            this.tabPage3.Controls.Add(this.TextBox_numbering_2);
            this.tabPage3.Controls.Add(this.CheckBox_numbering_2);
            this.tabPage3.Controls.Add(this.TextBox_numbering_1);
            this.tabPage3.Controls.Add(this.CheckBox_numbering_1);
            this.tabPage3.Controls.Add(this.label_attributes);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = ResourceStringTable.LookupString(25657);
            this.tabPage3.Size = new System.Drawing.Size(624, 433);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = ResourceStringTable.LookupString(25615);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // TextBox_attr_4
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_attr_4, ResourceStringTable.LookupString(25602));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_attr_4, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_attr_4, ResourceStringTable.LookupString(27424));
            this.TextBox_attr_4.Location = new System.Drawing.Point(333, 97);
            this.TextBox_attr_4.Name = ResourceStringTable.LookupString(25622);
            this.TextBox_attr_4.Size = new System.Drawing.Size(68, 20);
            this.TextBox_attr_4.TabIndex = 56;
            // 
            // CheckBox_attr_4
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_attr_4, ResourceStringTable.LookupString(25602));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_attr_4, null);
            this.CheckBox_attr_4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_attr_4, null);
            this.CheckBox_attr_4.Checked = true;
            this.CheckBox_attr_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_attr_4, true);
            this.CheckBox_attr_4.Location = new System.Drawing.Point(312, 99);
            this.CheckBox_attr_4.Name = ResourceStringTable.LookupString(25702);
            this.CheckBox_attr_4.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_attr_4.TabIndex = 55;
            this.CheckBox_attr_4.UseVisualStyleBackColor = true;
            // 
            // label_attr_4
            // 
            this.structuresExtender.SetAttributeName(this.label_attr_4, null);
            this.structuresExtender.SetAttributeTypeName(this.label_attr_4, null);
            this.label_attr_4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_attr_4, null);
            this.label_attr_4.Location = new System.Drawing.Point(240, 100);
            this.label_attr_4.Name = ResourceStringTable.LookupString(25719);
            this.label_attr_4.Size = new System.Drawing.Size(56, 13);
            this.label_attr_4.TabIndex = 54;
            this.label_attr_4.Text = ResourceStringTable.LookupString(25679);
            // 
            // TextBox_numbering_4
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_numbering_4, ResourceStringTable.LookupString(25667));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_numbering_4, ResourceStringTable.LookupString(27885));
            this.structuresExtender.SetBindPropertyName(this.TextBox_numbering_4, ResourceStringTable.LookupString(27424));
            this.TextBox_numbering_4.Location = new System.Drawing.Point(101, 97);
            this.TextBox_numbering_4.Name = ResourceStringTable.LookupString(25682);
            this.TextBox_numbering_4.Size = new System.Drawing.Size(34, 20);
            this.TextBox_numbering_4.TabIndex = 53;
            // 
            // CheckBox_numbering_4
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_numbering_4, ResourceStringTable.LookupString(25667));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_numbering_4, null);
            this.CheckBox_numbering_4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_numbering_4, null);
            this.CheckBox_numbering_4.Checked = true;
            this.CheckBox_numbering_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_numbering_4, true);
            this.CheckBox_numbering_4.Location = new System.Drawing.Point(80, 100);
            this.CheckBox_numbering_4.Name = ResourceStringTable.LookupString(26529);
            this.CheckBox_numbering_4.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_numbering_4.TabIndex = 52;
            this.CheckBox_numbering_4.UseVisualStyleBackColor = true;
            // 
            // TextBox_numbering_3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_numbering_3, ResourceStringTable.LookupString(26509));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_numbering_3, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_numbering_3, ResourceStringTable.LookupString(27424));
            this.TextBox_numbering_3.Location = new System.Drawing.Point(39, 97);
            this.TextBox_numbering_3.Name = ResourceStringTable.LookupString(26526);
            this.TextBox_numbering_3.Size = new System.Drawing.Size(34, 20);
            this.TextBox_numbering_3.TabIndex = 51;
            // 
            // CheckBox_numbering_3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_numbering_3, ResourceStringTable.LookupString(26509));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_numbering_3, null);
            this.CheckBox_numbering_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_numbering_3, null);
            this.CheckBox_numbering_3.Checked = true;
            this.CheckBox_numbering_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_numbering_3, true);
            this.CheckBox_numbering_3.Location = new System.Drawing.Point(18, 100);
            this.CheckBox_numbering_3.Name = ResourceStringTable.LookupString(26607);
            this.CheckBox_numbering_3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_numbering_3.TabIndex = 50;
            this.CheckBox_numbering_3.UseVisualStyleBackColor = true;
            // 
            // TextBox_attr_3
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_attr_3, ResourceStringTable.LookupString(26621));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_attr_3, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_attr_3, ResourceStringTable.LookupString(27424));
            this.TextBox_attr_3.Location = new System.Drawing.Point(518, 71);
            this.TextBox_attr_3.Name = ResourceStringTable.LookupString(26574);
            this.TextBox_attr_3.Size = new System.Drawing.Size(68, 20);
            this.TextBox_attr_3.TabIndex = 49;
            // 
            // TextBox_attr_2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_attr_2, ResourceStringTable.LookupString(26591));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_attr_2, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_attr_2, ResourceStringTable.LookupString(27424));
            this.TextBox_attr_2.Location = new System.Drawing.Point(431, 71);
            this.TextBox_attr_2.Name = ResourceStringTable.LookupString(26578);
            this.TextBox_attr_2.Size = new System.Drawing.Size(57, 20);
            this.TextBox_attr_2.TabIndex = 48;
            // 
            // TextBox_attr_1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_attr_1, ResourceStringTable.LookupString(26405));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_attr_1, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_attr_1, ResourceStringTable.LookupString(27424));
            this.TextBox_attr_1.Location = new System.Drawing.Point(333, 71);
            this.TextBox_attr_1.Name = ResourceStringTable.LookupString(26427);
            this.TextBox_attr_1.Size = new System.Drawing.Size(68, 20);
            this.TextBox_attr_1.TabIndex = 47;
            // 
            // CheckBox_attr_3
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_attr_3, ResourceStringTable.LookupString(26621));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_attr_3, null);
            this.CheckBox_attr_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_attr_3, null);
            this.CheckBox_attr_3.Checked = true;
            this.CheckBox_attr_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_attr_3, true);
            this.CheckBox_attr_3.Location = new System.Drawing.Point(497, 74);
            this.CheckBox_attr_3.Name = ResourceStringTable.LookupString(26381);
            this.CheckBox_attr_3.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_attr_3.TabIndex = 46;
            this.CheckBox_attr_3.UseVisualStyleBackColor = true;
            // 
            // CheckBox_attr_2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_attr_2, ResourceStringTable.LookupString(26591));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_attr_2, null);
            this.CheckBox_attr_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_attr_2, null);
            this.CheckBox_attr_2.Checked = true;
            this.CheckBox_attr_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_attr_2, true);
            this.CheckBox_attr_2.Location = new System.Drawing.Point(412, 74);
            this.CheckBox_attr_2.Name = ResourceStringTable.LookupString(26395);
            this.CheckBox_attr_2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_attr_2.TabIndex = 45;
            this.CheckBox_attr_2.UseVisualStyleBackColor = true;
            // 
            // CheckBox_attr_1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_attr_1, ResourceStringTable.LookupString(26405));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_attr_1, null);
            this.CheckBox_attr_1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_attr_1, null);
            this.CheckBox_attr_1.Checked = true;
            this.CheckBox_attr_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_attr_1, true);
            this.CheckBox_attr_1.Location = new System.Drawing.Point(312, 74);
            this.CheckBox_attr_1.Name = ResourceStringTable.LookupString(26475);
            this.CheckBox_attr_1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_attr_1.TabIndex = 44;
            this.CheckBox_attr_1.UseVisualStyleBackColor = true;
            // 
            // label_attr_3
            // 
            this.structuresExtender.SetAttributeName(this.label_attr_3, null);
            this.structuresExtender.SetAttributeTypeName(this.label_attr_3, null);
            this.label_attr_3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_attr_3, null);
            this.label_attr_3.Location = new System.Drawing.Point(518, 47);
            this.label_attr_3.Name = ResourceStringTable.LookupString(26490);
            this.label_attr_3.Size = new System.Drawing.Size(73, 13);
            this.label_attr_3.TabIndex = 43;
            this.label_attr_3.Text = ResourceStringTable.LookupString(26482);
            // 
            // label_attr_2
            // 
            this.structuresExtender.SetAttributeName(this.label_attr_2, null);
            this.structuresExtender.SetAttributeTypeName(this.label_attr_2, null);
            this.label_attr_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_attr_2, null);
            this.label_attr_2.Location = new System.Drawing.Point(428, 47);
            this.label_attr_2.Name = ResourceStringTable.LookupString(26439);
            this.label_attr_2.Size = new System.Drawing.Size(54, 13);
            this.label_attr_2.TabIndex = 42;
            this.label_attr_2.Text = ResourceStringTable.LookupString(26463);
            // 
            // label_attr_1
            // 
            this.structuresExtender.SetAttributeName(this.label_attr_1, null);
            this.structuresExtender.SetAttributeTypeName(this.label_attr_1, null);
            this.label_attr_1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_attr_1, null);
            this.label_attr_1.Location = new System.Drawing.Point(333, 47);
            this.label_attr_1.Name = ResourceStringTable.LookupString(26450);
            this.label_attr_1.Size = new System.Drawing.Size(57, 13);
            this.label_attr_1.TabIndex = 41;
            this.label_attr_1.Text = ResourceStringTable.LookupString(26282);
            // 
            // materialCatalog1
            // 
            this.structuresExtender.SetAttributeName(this.materialCatalog1, null);
            this.structuresExtender.SetAttributeTypeName(this.materialCatalog1, null);
            this.materialCatalog1.BackColor = System.Drawing.Color.Transparent;
            this.structuresExtender.SetBindPropertyName(this.materialCatalog1, null);
            this.materialCatalog1.Location = new System.Drawing.Point(238, 67);
            this.materialCatalog1.Name = ResourceStringTable.LookupString(26272);
            this.materialCatalog1.SelectedMaterial = "";
            this.materialCatalog1.Size = new System.Drawing.Size(67, 27);
            this.materialCatalog1.TabIndex = 40;
            this.materialCatalog1.SelectionDone += new System.EventHandler(this.materialCatalog1_SelectionDone);
            // 
            // label_material
            // 
            this.structuresExtender.SetAttributeName(this.label_material, null);
            this.structuresExtender.SetAttributeTypeName(this.label_material, null);
            this.label_material.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_material, null);
            this.label_material.Location = new System.Drawing.Point(166, 47);
            this.label_material.Name = ResourceStringTable.LookupString(26288);
            this.label_material.Size = new System.Drawing.Size(66, 13);
            this.label_material.TabIndex = 39;
            this.label_material.Text = ResourceStringTable.LookupString(26248);
            // 
            // TextBox_material
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_material, ResourceStringTable.LookupString(26266));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_material, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_material, ResourceStringTable.LookupString(27424));
            this.TextBox_material.Location = new System.Drawing.Point(164, 71);
            this.TextBox_material.Name = ResourceStringTable.LookupString(26348);
            this.TextBox_material.Size = new System.Drawing.Size(68, 20);
            this.TextBox_material.TabIndex = 38;
            // 
            // CheckBox_material
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_material, ResourceStringTable.LookupString(26266));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_material, null);
            this.CheckBox_material.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_material, null);
            this.CheckBox_material.Checked = true;
            this.CheckBox_material.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_material, true);
            this.CheckBox_material.Location = new System.Drawing.Point(143, 74);
            this.CheckBox_material.Name = ResourceStringTable.LookupString(26362);
            this.CheckBox_material.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_material.TabIndex = 37;
            this.CheckBox_material.UseVisualStyleBackColor = true;
            // 
            // label_numbering
            // 
            this.structuresExtender.SetAttributeName(this.label_numbering, null);
            this.structuresExtender.SetAttributeTypeName(this.label_numbering, null);
            this.label_numbering.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_numbering, null);
            this.label_numbering.Location = new System.Drawing.Point(53, 47);
            this.label_numbering.Name = ResourceStringTable.LookupString(26313);
            this.label_numbering.Size = new System.Drawing.Size(67, 13);
            this.label_numbering.TabIndex = 36;
            this.label_numbering.Text = ResourceStringTable.LookupString(26305);
            // 
            // TextBox_numbering_2
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_numbering_2, ResourceStringTable.LookupString(26325));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_numbering_2, ResourceStringTable.LookupString(27885));
            this.structuresExtender.SetBindPropertyName(this.TextBox_numbering_2, ResourceStringTable.LookupString(27424));
            this.TextBox_numbering_2.Location = new System.Drawing.Point(101, 71);
            this.TextBox_numbering_2.Name = ResourceStringTable.LookupString(26151);
            this.TextBox_numbering_2.Size = new System.Drawing.Size(34, 20);
            this.TextBox_numbering_2.TabIndex = 35;
            // 
            // CheckBox_numbering_2
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_numbering_2, ResourceStringTable.LookupString(26325));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_numbering_2, null);
            this.CheckBox_numbering_2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_numbering_2, null);
            this.CheckBox_numbering_2.Checked = true;
            this.CheckBox_numbering_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_numbering_2, true);
            this.CheckBox_numbering_2.Location = new System.Drawing.Point(80, 74);
            this.CheckBox_numbering_2.Name = ResourceStringTable.LookupString(26165);
            this.CheckBox_numbering_2.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_numbering_2.TabIndex = 34;
            this.CheckBox_numbering_2.UseVisualStyleBackColor = true;
            // 
            // TextBox_numbering_1
            // 
            this.structuresExtender.SetAttributeName(this.TextBox_numbering_1, ResourceStringTable.LookupString(26112));
            this.structuresExtender.SetAttributeTypeName(this.TextBox_numbering_1, ResourceStringTable.LookupString(28029));
            this.structuresExtender.SetBindPropertyName(this.TextBox_numbering_1, ResourceStringTable.LookupString(27424));
            this.TextBox_numbering_1.Location = new System.Drawing.Point(39, 71);
            this.TextBox_numbering_1.Name = ResourceStringTable.LookupString(26132);
            this.TextBox_numbering_1.Size = new System.Drawing.Size(34, 20);
            this.TextBox_numbering_1.TabIndex = 33;
            // 
            // CheckBox_numbering_1
            // 
            this.structuresExtender.SetAttributeName(this.CheckBox_numbering_1, ResourceStringTable.LookupString(26112));
            this.structuresExtender.SetAttributeTypeName(this.CheckBox_numbering_1, null);
            this.CheckBox_numbering_1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.CheckBox_numbering_1, null);
            this.CheckBox_numbering_1.Checked = true;
            this.CheckBox_numbering_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.CheckBox_numbering_1, true);
            this.CheckBox_numbering_1.Location = new System.Drawing.Point(18, 74);
            this.CheckBox_numbering_1.Name = ResourceStringTable.LookupString(26212);
            this.CheckBox_numbering_1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_numbering_1.TabIndex = 32;
            this.CheckBox_numbering_1.UseVisualStyleBackColor = true;
            // 
            // label_attributes
            // 
            this.structuresExtender.SetAttributeName(this.label_attributes, null);
            this.structuresExtender.SetAttributeTypeName(this.label_attributes, null);
            this.label_attributes.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_attributes, null);
            this.label_attributes.Location = new System.Drawing.Point(15, 17);
            this.label_attributes.Name = ResourceStringTable.LookupString(26229);
            this.label_attributes.Size = new System.Drawing.Size(61, 13);
            this.label_attributes.TabIndex = 0;
            this.label_attributes.Text = ResourceStringTable.LookupString(26188);
            // 
            // tabPage2
            // 
            this.structuresExtender.SetAttributeName(this.tabPage2, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPage2, null);
            this.structuresExtender.SetBindPropertyName(this.tabPage2, null);
            this.tabPage2.Controls.Add(this.label_Version);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = ResourceStringTable.LookupString(26176);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(624, 433);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = ResourceStringTable.LookupString(26201);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label_Version
            // 
            this.structuresExtender.SetAttributeName(this.label_Version, null);
            this.structuresExtender.SetAttributeTypeName(this.label_Version, null);
            this.label_Version.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label_Version, null);
            this.label_Version.Location = new System.Drawing.Point(189, 14);
            this.label_Version.Name = ResourceStringTable.LookupString(31148);
            this.label_Version.Size = new System.Drawing.Size(0, 13);
            this.label_Version.TabIndex = 17;
            // 
            // label3
            // 
            this.structuresExtender.SetAttributeName(this.label3, null);
            this.structuresExtender.SetAttributeTypeName(this.label3, null);
            this.label3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label3, null);
            this.label3.Location = new System.Drawing.Point(93, 14);
            this.label3.Name = ResourceStringTable.LookupString(31167);
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = ResourceStringTable.LookupString(31113);
            // 
            // label4
            // 
            this.structuresExtender.SetAttributeName(this.label4, null);
            this.structuresExtender.SetAttributeTypeName(this.label4, null);
            this.label4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label4, null);
            this.label4.Location = new System.Drawing.Point(35, 14);
            this.label4.Name = ResourceStringTable.LookupString(31132);
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = ResourceStringTable.LookupString(31215);
            // 
            // pictureBox1
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox1, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox1, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox1, null);
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStringTable.LookupString(31205))));
            this.pictureBox1.Location = new System.Drawing.Point(15, 30);
            this.pictureBox1.Name = ResourceStringTable.LookupString(31198);
            this.pictureBox1.Size = new System.Drawing.Size(155, 155);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // saveLoad1
            // 
            this.structuresExtender.SetAttributeName(this.saveLoad1, null);
            this.structuresExtender.SetAttributeTypeName(this.saveLoad1, null);
            this.saveLoad1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.saveLoad1, null);
            this.saveLoad1.Dock = System.Windows.Forms.DockStyle.Top;
            this.saveLoad1.HelpFileType = Tekla.Structures.Dialog.UIControls.SaveLoad.HelpFileTypeEnum.General;
            this.saveLoad1.HelpKeyword = "";
            this.saveLoad1.HelpUrl = "";
            this.saveLoad1.Location = new System.Drawing.Point(3, 3);
            this.saveLoad1.Name = ResourceStringTable.LookupString(31009);
            this.saveLoad1.SaveAsText = "";
            this.saveLoad1.Size = new System.Drawing.Size(632, 43);
            this.saveLoad1.TabIndex = 0;
            this.saveLoad1.UserDefinedHelpFilePath = null;
            this.saveLoad1.AttributesLoaded += new System.EventHandler(this.saveLoad1_AttributesLoaded);
            // 
            // tableLayoutPanel_OkApplyModifyGetOnOffCancel
            // 
            this.structuresExtender.SetAttributeName(this.tableLayoutPanel_OkApplyModifyGetOnOffCancel, null);
            this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel_OkApplyModifyGetOnOffCancel, null);
            this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel_OkApplyModifyGetOnOffCancel, null);
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.ColumnCount = 4;
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.Name = ResourceStringTable.LookupString(31031);
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowCount = 8;
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel_OkApplyModifyGetOnOffCancel.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = ResourceStringTable.LookupString(30981);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CSSlabswithbearingblocksNetm058Form
            // 
            this.structuresExtender.SetAttributeName(this, null);
            this.structuresExtender.SetAttributeTypeName(this, null);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.structuresExtender.SetBindPropertyName(this, null);
            this.ClientSize = new System.Drawing.Size(638, 549);
            this.Controls.Add(this.tableLayoutPanel_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStringTable.LookupString(30997))));
            this.KeyPreview = true;
            this.Name = ResourceStringTable.LookupString(31080);
            this.Text = ResourceStringTable.LookupString(31044);
            this.Load += new System.EventHandler(this.CSSlabswithbearingblocksNetm058Form_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_top_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bottom_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bottom_left)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

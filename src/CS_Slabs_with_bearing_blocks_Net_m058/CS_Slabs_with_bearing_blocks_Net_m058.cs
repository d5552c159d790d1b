/*
 * A Tekla Structures plug-in that asks the user to pick one part and draws bearing blocks for it.
 * DefineInput keeps only the picked part's identifier, and Run selects that part again. Run then
 * turns the dialog attributes in StructuresData into a PlateSettings through GetSettings and
 * passes both to BearingBlockDrawer. Numeric attributes left unset become 0 (-1 for start
 * numbers), except StartOffset, InsideOffset and NotchWidth, which are copied as they are, unset
 * value included.
 */
using System.Collections.Generic;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using cs_net_lib;

namespace CS_Slabs_with_bearing_blocks_Net_m058
{
    /// <summary>
    /// Tekla fills each field from the dialog attribute named in its StructuresField, not from the
    /// field name. Changing that string detaches the field from the dialog and from saved attribute
    /// files.
    /// </summary>
    public class StructuresData
    {
        [StructuresField("top_1")] public string top_1;
        [StructuresField("top_2")] public string top_2;
        [StructuresField("top_3")] public string top_3;
        [StructuresField("image_1")] public int image_1;
        [StructuresField("image_2")] public int image_2;
        [StructuresField("image_3")] public int image_3;
        [StructuresField("top_4")] public double top_4;
        [StructuresField("top_5")] public double top_5;
        [StructuresField("col1_row1")] public double col1_row1;
        [StructuresField("col1_row2")] public double col1_row2;
        [StructuresField("col1_row3")] public double col1_row3;
        [StructuresField("col2_row1")] public double col2_row1;
        [StructuresField("col2_row2")] public double col2_row2;
        [StructuresField("col2_row3")] public double col2_row3;
        [StructuresField("col3_row1")] public double col3_row1;
        [StructuresField("col3_row2")] public double col3_row2;
        [StructuresField("col3_row3")] public double col3_row3;
        [StructuresField("bottom_left_1")] public double bottom_left_1;
        [StructuresField("bottom_left_2")] public int bottom_left_2;
        [StructuresField("bottom_left_3")] public double bottom_left_3;
        [StructuresField("bottom_right_1")] public double bottom_right_1;
        [StructuresField("bottom_right_2")] public double bottom_right_2;
        [StructuresField("bottom_right_3")] public double bottom_right_3;
        [StructuresField("bottom_right_4")] public double bottom_right_4;
        [StructuresField("bottom_right_option")] public int bottom_right_option;
        [StructuresField("numbering_1")] public string numbering_1;
        [StructuresField("numbering_2")] public int numbering_2;
        [StructuresField("numbering_3")] public string numbering_3;
        [StructuresField("numbering_4")] public int numbering_4;
        [StructuresField("material")] public string material;
        [StructuresField("attr_1")] public string attr_1;
        [StructuresField("attr_2")] public string attr_2;
        [StructuresField("attr_3")] public string attr_3;
        [StructuresField("attr_4")] public string attr_4;
        [StructuresField("file_part_1")] public string file_part_1;
        [StructuresField("file_part_2")] public string file_part_2;
        [StructuresField("file_part_3")] public string file_part_3;
        [StructuresField("file_part_4")] public string file_part_4;
        [StructuresField("file_part_5")] public string file_part_5;
        [StructuresField("createPluginOnSelected")] public string createPluginOnSelected;
    }

    /// <summary>
    /// The form name in PluginUserInterface must equal the form class's full name, because the
    /// dialog finds its plug-in name by matching this attribute.
    /// </summary>
    [Plugin("CS_Slabs_with_bearing_blocks_Net_m058")]
    [PluginUserInterface("CS_Slabs_with_bearing_blocks_Net_m058.CSSlabswithbearingblocksNetm058Form")]
    public class CS_Slabs_with_bearing_blocks_Net_m058 : PluginBase
    {
        private StructuresData Data;
        private Model CurrentModel;

        public CS_Slabs_with_bearing_blocks_Net_m058(StructuresData data)
        {
            this.Data = data;
            // A new Model connects to the model that is open in Tekla Structures; Run reads and
            // writes through it.
            this.CurrentModel = new Model();
        }

        /// <summary>
        /// Asks for exactly one part, with a prompt taken from the resource string table. Only its
        /// identifier goes into the input list, and Run reads it back as Input[0].
        /// </summary>
        public override List<InputDefinition> DefineInput()
        {
            Picker picker = new Picker();
            ModelObject part = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, ResourceStringTable.LookupString(31230));
            List<InputDefinition> input = new List<InputDefinition>();
            input.Add(new InputDefinition(part.Identifier));
            return input;
        }

        public override bool Run(List<InputDefinition> Input)
        {
            // Only the identifier survives from DefineInput to Run, so the part is looked up again
            // in the model. A picked object that is not a Part gives null here.
            Part part = this.CurrentModel.SelectModelObject((Identifier)Input[0].GetInput()) as Part;
            PlateSettings settings = this.GetSettings();
            CSLocalization localizer = new CSLocalization(ResourceStringTable.LookupString(26756));
            // CurrentModel is passed by ref, so the drawer can replace this field. Run returns
            // true whatever the drawer does.
            new BearingBlockDrawer(settings, ref this.CurrentModel, localizer).DrawBearingBlock(part);
            return true;
        }

        /// <summary>
        /// Maps each attribute to one setting. For example, top_4 left empty gives BottomLevelLimit
        /// 0.0, and numbering_2 left empty gives BlockStartNum -1. Strings are copied unchanged, so
        /// an empty text field stays empty.
        /// </summary>
        private PlateSettings GetSettings()
        {
            PlateSettings settings = new PlateSettings();
            settings.ClassList = this.Data.top_1;
            settings.ClassList2 = this.Data.top_2;
            settings.ClassList3 = this.Data.top_3;
            settings.Class1Option = Number(this.Data.image_1, 0);
            settings.Class2Option = Number(this.Data.image_2, 0);
            settings.Class3Option = Number(this.Data.image_3, 0);
            settings.BottomLevelLimit = Length(this.Data.top_4, 0.0);
            settings.TopLevelLimit = Length(this.Data.top_5, 0.0);
            settings.BlockHeight = Length(this.Data.col1_row1, 0.0);
            settings.StartOffsetOption1 = Length(this.Data.col1_row2, 0.0);
            settings.InOffsetOption1 = Length(this.Data.col1_row3, 0.0);
            settings.BlockHeight2 = Length(this.Data.col2_row1, 0.0);
            settings.StartOffsetOption2 = Length(this.Data.col2_row2, 0.0);
            settings.InOffsetOption2 = Length(this.Data.col2_row3, 0.0);
            settings.BlockHeight3 = Length(this.Data.col3_row1, 0.0);
            settings.StartOffsetOption3 = Length(this.Data.col3_row2, 0.0);
            settings.InOffsetOption3 = Length(this.Data.col3_row3, 0.0);
            settings.MinNotchWidth = Length(this.Data.bottom_left_1, 0.0);
            settings.JoinOption = Number(this.Data.bottom_left_2, 0);
            settings.SlopeTowardsBottom = Length(this.Data.bottom_left_3, 0.0);
            // Copied without Length, so an unset start offset keeps Tekla's undefined value rather
            // than becoming 0.
            settings.StartOffset = this.Data.bottom_right_1;
            settings.InsideOffset = this.Data.bottom_right_2;
            // Unlike the three other spacing values, EndOffset goes through Length, so an unset
            // end offset becomes 0.0.
            settings.EndOffset = Length(this.Data.bottom_right_3, 0.0);
            settings.NotchWidth = this.Data.bottom_right_4;
            settings.BlockDirection = Number(this.Data.bottom_right_option, 0);
            settings.BlockPrefix = this.Data.numbering_1;
            // -1 is also PlateSettings' own default for the start numbers, so an unset value and
            // an untouched PlateSettings agree.
            settings.BlockStartNum = Number(this.Data.numbering_2, -1);
            settings.BlockAssemblyPrefix = this.Data.numbering_3;
            settings.BlockAssemblyStartNum = Number(this.Data.numbering_4, -1);
            settings.BlockMaterial = this.Data.material;
            settings.BlockName = this.Data.attr_1;
            settings.BlockClass = this.Data.attr_2;
            settings.BlockComment = this.Data.attr_3;
            settings.BlockFinish = this.Data.attr_4;
            settings.ConfigFileName01 = this.Data.file_part_1;
            settings.ConfigFileName02 = this.Data.file_part_2;
            settings.ConfigFileName03 = this.Data.file_part_3;
            settings.ConfigFileName04 = this.Data.file_part_4;
            settings.ConfigFileName05 = this.Data.file_part_5;
            return settings;
        }

        /// <summary>
        /// Returns value unless it is Tekla's unset integer, in which case it returns unset. For
        /// example, image_1 = 2 gives 2, while an empty image_1 gives 0.
        /// </summary>
        private static int Number(int value, int unset)
        {
            return IsDefaultValue(value) ? unset : value;
        }

        /// <summary>
        /// The double counterpart of Number. For example, col1_row1 = Constants.DEF (-2147483648.0)
        /// gives 0.0, and col1_row1 = 150.0 stays 150.0.
        /// </summary>
        private static double Length(double value, double unset)
        {
            return IsDefaultValue(value) ? unset : value;
        }
    }
}

// The values a run of the bearing block drawer uses, filled by the plug-in's Run from the dialog's attributes.
internal class PlateSettings
{
	// Class lists of the bearing beams and the block shape (image option) of each list.
	public string ClassList = "";
	public string ClassList2 = "";
	public string ClassList3 = "";
	/// <summary>
	/// Unset image options read 0.
	/// </summary>
	public int Class1Option;
	public int Class2Option;
	public int Class3Option;

	// Level limits between the slab and a bearing beam.
	public double BottomLevelLimit;
	public double TopLevelLimit;

	// Block height, start offset and inside offset of each class list.
	public double BlockHeight;
	public double BlockHeight2;
	public double BlockHeight3;
	public double StartOffsetOption1;
	public double StartOffsetOption2;
	public double StartOffsetOption3;
	public double InOffsetOption1;
	public double InOffsetOption2;
	public double InOffsetOption3;

	/// <summary>
	/// An unset minimum notch width or slope reads 0.0, as do the level limits, block heights and
	/// offsets above.
	/// </summary>
	public double MinNotchWidth;
	public double SlopeTowardsBottom;

	// Joining of the blocks to the slab: 0 cast unit, 1 sub-assembly, 2 none.
	public int JoinOption;

	// Spacing, always required (unset start offset, inside offset or notch width: no blocks); it spaces the blocks on
	// the bearing edges along the slab's own X, and on every edge when the section table file has no entry for the slab.
	public double StartOffset;
	public double InsideOffset;
	/// <summary>
	/// EndOffset, unlike the other three spacing values, is 0.0 when unset rather than the default
	/// marker.
	/// </summary>
	public double EndOffset;
	public double NotchWidth;
	/// <summary>
	/// 0 when unset in the dialog.
	/// </summary>
	public int BlockDirection;

	// Numbering, material and class of the blocks: empty or negative takes the slab's own. An empty name takes
	// "BEARING BLOCK"; comment and finish are set as given, empty too.
	public string BlockPrefix = "";
	public int BlockStartNum = -1;
	public string BlockAssemblyPrefix = "";
	public int BlockAssemblyStartNum = -1;
	public string BlockMaterial = "";
	public string BlockName = "";
	public string BlockClass = "";
	public string BlockComment = "";
	public string BlockFinish = "";

	// The section table file name, kept in five parts.
	public string ConfigFileName01 = "";
	public string ConfigFileName02 = "";
	public string ConfigFileName03 = "";
	public string ConfigFileName04 = "";
	public string ConfigFileName05 = "";
}

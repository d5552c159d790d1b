/*
 * A named section record with a size and parallel lists of spacings and widths, filled either
 * directly or by parsing text fields.
 */
using System.Collections.Generic;

internal class SectionEntry
{
	private string name;

	private double size;

	private List<double> values;

	private List<double> widths;

	public SectionEntry(string name, string size)
	{
		// The name is stored upper-cased, so lookups in `SectionCatalog.FindEntry` must pass
		// upper-case names.
		this.name = name.ToUpper();
		this.size = ParseDouble(size);
		values = new List<double>();
		widths = new List<double>();
	}

	/// <summary>
	/// Builds an unnamed entry whose spacings are start, inside and end offsets, with one notch
	/// width.
	/// </summary>
	public SectionEntry(double size, double startOffset, double insideOffset, double endOffset, double notchWidth)
	{
		name = "";
		this.size = size;
		values = new List<double>();
		widths = new List<double>();
		values.Add(startOffset);
		values.Add(insideOffset);
		values.Add(endOffset);
		widths.Add(notchWidth);
	}

	public string GetName()
	{
		return name;
	}

	public double GetSize()
	{
		return size;
	}

	public List<double> GetSpacings()
	{
		return values;
	}

	public List<double> GetWidths()
	{
		return widths;
	}

    /// <summary>
    /// Reads fields from `startIndex` as (spacing, width) pairs. A pair whose width is zero or less
    /// is not stored; its spacing is added to the next spacing instead. An odd trailing field
    /// becomes a spacing without a width. When every spacing has a width, the first spacing is
    /// appended again at the end. For example, "40","10","30","0","20","15","25" gives spacings 40,
    /// 50, 25 and widths 10, 15.
    /// </summary>
    public void ParseValues(string[] fields, int startIndex)
    {
        int last = fields.Length - 1;
        double carried = 0.0;
        if (last < startIndex)
        {
            return;
        }
        for (int j = startIndex; j < fields.Length; j++)
        {
            double spacing = ParseDouble(fields[j]) + carried;
            j++;
            if (j <= last)
            {
                double width = ParseDouble(fields[j]);
                if (width > 0.0)
                {
                    values.Add(spacing);
                    widths.Add(width);
                    carried = 0.0;
                }
                else
                {
                    carried = spacing;
                }
            }
            else
            {
                values.Add(spacing);
                carried = 0.0;
            }
        }
        if (values.Count == widths.Count && values.Count > 0)
        {
            values.Add(values[0]);
        }
    }

	/// <summary>
	/// Unparseable text, parsed with the current culture's number format, becomes 0.
	/// </summary>
	private double ParseDouble(string text)
	{
		double result = default(double);
		if (!double.TryParse(text, out result))
		{
			result = 0.0;
		}
		return result;
	}
}

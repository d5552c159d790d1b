using System.Collections.Generic;

internal class SectionEntry
{
	private string name;

	private double size;

	private List<double> values;

	private List<double> counts;

	public SectionEntry(string name, string size)
	{
		this.name = name.ToUpper();
		this.size = ParseDouble(size);
		values = new List<double>();
		counts = new List<double>();
	}

	public SectionEntry(double size, double value1, double value2, double value3, double count)
	{
		name = "";
		this.size = size;
		values = new List<double>();
		counts = new List<double>();
		values.Add(value1);
		values.Add(value2);
		values.Add(value3);
		counts.Add(count);
	}

	public string GetName()
	{
		return name;
	}

	public double GetSize()
	{
		return size;
	}

	public List<double> GetValues()
	{
		return values;
	}

	public List<double> GetCounts()
	{
		return counts;
	}

    public void ParseValues(string[] fields, int startIndex)
    {
        int last = fields.Length - 1;
        double num = 0.0;
        if (last < startIndex)
        {
            return;
        }
        for (int j = startIndex; j < fields.Length; j++)
        {
            double num2 = ParseDouble(fields[j]) + num;
            j++;
            if (j <= last)
            {
                double num4 = ParseDouble(fields[j]);
                if (num4 > 0.0)
                {
                    values.Add(num2);
                    counts.Add(num4);
                    num = 0.0;
                }
                else
                {
                    num = num2;
                }
            }
            else
            {
                values.Add(num2);
                num = 0.0;
            }
        }
        if (values.Count == counts.Count && values.Count > 0)
        {
            values.Add(values[0]);
        }
    }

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

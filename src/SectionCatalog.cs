/*
 * Holds a list of section records read from a data file and looks up the best-fitting record by
 * name and size.
 */
using System.Collections.Generic;

internal class SectionCatalog
{
	private List<SectionEntry> entries;

	private bool isLoaded;

	public SectionCatalog(string fileName)
	{
		entries = new List<SectionEntry>();
		// An empty file name yields an empty catalog reported as not loaded.
		if (fileName != string.Empty)
		{
			isLoaded = DataFileIO.ReadRecords(fileName, ref entries);
			return;
		}
		isLoaded = false;
	}

    /// <summary>
    /// Returns the entry with exactly this name whose size is the smallest one not below `size`, or
    /// null if none qualifies. For example, sizes 200, 250 and 300 with a request of 240 give 250.
    /// The search stops early on an exact size match. Names are compared case-sensitively.
    /// </summary>
    public SectionEntry FindEntry(string name, double size)
    {
        SectionEntry result = null;
        double bestDifference = double.MaxValue;
        for (int i = 0; i < entries.Count; i++)
        {
            if (entries[i].GetName() == name && cs_net_lib.Compare.GE(entries[i].GetSize(), size))
            {
                double difference = entries[i].GetSize() - size;
                if (cs_net_lib.Compare.LT(difference, bestDifference))
                {
                    result = entries[i];
                    bestDifference = difference;
                    if (cs_net_lib.Compare.ZR(bestDifference))
                    {
                        break;
                    }
                }
            }
        }
        return result;
    }

	public bool IsLoaded()
	{
		return isLoaded;
	}
}

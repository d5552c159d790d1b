/*
 * Reads space-separated text files into records or raw field rows, and writes grid rows back out
 * as lines. A missing file gives no data rather than a failure.
 */
using System;
using System.IO;
using System.Collections.Generic;
static class DataFileIO
{
	public static bool ReadRecords(string path, ref List<SectionEntry> list)
	{
		bool result = true;
		// Any exception returns false, but entries added before it stay in list. A missing file
		// returns true and leaves list unchanged.
		try
		{
			FileInfo fileInfo = new FileInfo(path);
			if (fileInfo.Exists)
			{
				using (StreamReader reader = new StreamReader(path))
				{
					while (!reader.EndOfStream)
					{
						SectionEntry entry = ParseLine(reader.ReadLine());
						if (entry != null)list.Add(entry);
					}
				}
			}
		}
		catch
		{
			result = false;
		}
		return result;
	}
	private static SectionEntry ParseLine(string line)
	{
		SectionEntry entry = null;
		if (line != null && line != string.Empty)
		{
			string[] array = line.Split(new char[] { ' ' });
			// A line needs at least three fields: "a b" gives null and is skipped.
			if (array.Length > 2)
			{
				entry = new SectionEntry(array[0], array[1]);
				entry.ParseValues(array, 2);
			}
		}
		return entry;
	}
	public static List<string[]> ReadRows(string path, out int count)
	{
		List<string[]> rows = new List<string[]>();
		count = 0;
		// Exceptions are swallowed. count ends as the widest row, so lines "a b" and "c" give 2.
		try
		{
			FileInfo fileInfo = new FileInfo(path);
			if (fileInfo.Exists)
			{
				using (StreamReader reader = new StreamReader(path))
				{
					while (!reader.EndOfStream)
					{
						string[] array = reader.ReadLine().Split(new char[] { ' ' });
						rows.Add(array);
						if (array.Length > count)
						{
							count = array.Length;
						}
					}
				}
			}
		}
		catch (Exception)
		{
		}
		return rows;
	}
	public static bool WriteRows(string path, System.Windows.Forms.DataGridViewRowCollection rows)
	{
		bool result = true;
		if (rows != null)
		{
			try
			{
				using (StreamWriter streamWriter = new StreamWriter(path))
				{
					for (int i = 0; i < rows.Count; i++)
					{
						string text = (string)rows[i].Cells[0].Value;
						string pending = "";
						for (int j = 1; j < rows[i].Cells.Count; j++)
						{
							if (rows[i].Cells[j].Value != null)
							{
								if (pending.Length > 0)
								{
									text += pending;
									pending = "";
								}
								text = text + ResourceStringTable.LookupString(26937) + (string)rows[i].Cells[j].Value;
								continue;
							}
							// Pieces for empty cells are only written before a later filled cell,
							// so trailing empty cells add nothing.
							pending += ResourceStringTable.LookupString(26764);
						}
						// Rows whose text is empty are not written.
						if (!string.IsNullOrEmpty(text))
						{
							streamWriter.WriteLine(text);
						}
					}
				}
			}
			catch (Exception)
			{
				result = false;
			}
		}
		return result;
	}
}

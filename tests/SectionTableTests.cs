/*
 * Checks the section table. SectionCatalog reads rows of a profile, a size, and alternating
 * spacings and widths, and DataFileIO writes grid rows in that file format.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class SectionTableTests
{
    [Fact]
    public void CatalogTakesTheSmallestSizeNotUnderTheWidth()
    {
        string path = Path.GetTempFileName();
        // After the name and size, the values alternate spacing, width, spacing, so "100 150 400
        // 150 120" gives spacings 100, 400 and 120 and widths 150 and 150.
        File.WriteAllLines(path, new[] { "HC200 2400 50 100 500 100 60", "hc200 1200 100 150 400 150 120", "HC265 1000 10 20 30" });
        SectionCatalog catalog = new SectionCatalog(path);

        SectionEntry entry = catalog.FindEntry("HC200", 1000);

        Assert.True(catalog.IsLoaded());
        Assert.Equal(1200, entry.GetSize());
        Assert.Equal(new double[] { 100, 400, 120 }, entry.GetSpacings());
        Assert.Equal(new double[] { 150, 150 }, entry.GetWidths());
        // Sizes act as upper bounds: 1200 takes the 1200 row, 1201 takes 2400 and 500 takes 1200,
        // while 2500 exceeds every size and gives null.
        Assert.Equal(1200, catalog.FindEntry("HC200", 1200).GetSize());
        Assert.Equal(2400, catalog.FindEntry("HC200", 1201).GetSize());
        Assert.Equal(1200, catalog.FindEntry("HC200", 500).GetSize());
        Assert.Null(catalog.FindEntry("HC200", 2500));
        Assert.Null(catalog.FindEntry("HC320", 1000));
    }

    [Fact]
    public void TableWrittenFromTheGridReadsBackWithAnEmptyWidthCarriedOn()
    {
        DataGridView grid = new DataGridView { AllowUserToAddRows = false };
        for (int i = 0; i < 9; i++)
        {
            grid.Columns.Add("Column" + i, "");
        }
        // A null cell inside a row is written as an empty field, and trailing nulls are not
        // written at all.
        grid.Rows.Add("hc200", "1200", "100", "150", "400", null, "120", null, null);
        grid.Rows.Add("HC265", "2400", "50", "100", "60", "80");
        string path = Path.GetTempFileName();

        DataFileIO.WriteRows(path, grid.Rows);
        SectionCatalog catalog = new SectionCatalog(path);

        SectionEntry entry = catalog.FindEntry("HC200", 1200);
        Assert.Equal(new[] { "hc200 1200 100 150 400  120", "HC265 2400 50 100 60 80" }, File.ReadAllLines(path));
        // The empty width merges its two neighbouring spacings, 400 + 120 = 520.
        Assert.Equal(new double[] { 100, 520 }, entry.GetSpacings());
        Assert.Equal(new double[] { 150 }, entry.GetWidths());
        // A row that ends on a width gets a last spacing equal to its first, 50.
        Assert.Equal(new double[] { 50, 60, 50 }, catalog.FindEntry("HC265", 2400).GetSpacings());
        Assert.Equal(new double[] { 100, 80 }, catalog.FindEntry("HC265", 2400).GetWidths());
    }
}

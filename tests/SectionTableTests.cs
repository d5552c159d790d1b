using System.IO;
using Xunit;

public class SectionTableTests
{
    [Fact]
    public void CatalogFindsTheEntryForAProfileAndWidth()
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, new[] { "hc200 1200 100 150 400 150 120", "HC200 2400 50 100 500 100 60" });
        SectionCatalog catalog = new SectionCatalog(path);

        SectionEntry entry = catalog.FindEntry("HC200", 1200);

        Assert.True(catalog.IsLoaded());
        Assert.Equal(1200, entry.GetSize());
        Assert.Equal(new double[] { 100, 400, 120 }, entry.GetValues());
        Assert.Equal(new double[] { 150, 150 }, entry.GetCounts());
        Assert.Null(catalog.FindEntry("HC265", 1200));
    }
}

/*
 * Runs the slab plug-in end to end through a plug-in host, on a slab laid over two supporting
 * beams. It checks the blocks the plug-in inserts: their boxes, attributes, assemblies, opening
 * cuts and slope cuts, and the prompts the plug-in prints when it inserts none. Each test sets the
 * slab's corners, openings or dialog values, then calls Run. Run rebuilds the model objects,
 * passes the values to the host and captures what the plug-in prints. Boxes and Describe turn the
 * model's objects into sorted strings for comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

// The model and the console are one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginRunTests
{
    // The dialog's values for a 1200 wide slab: class list 7, blocks 100 high, start 50, inside 200, end 100, notch 200.
    private static readonly Dictionary<string, string> Values = new Dictionary<string, string>
    {
        { "top_1", "7" }, { "top_4", "100" }, { "top_5", "100" }, { "col1_row1", "100" }, { "bottom_left_1", "50" },
        { "bottom_left_2", "0" }, { "bottom_right_1", "50" }, { "bottom_right_2", "200" }, { "bottom_right_3", "100" },
        { "bottom_right_4", "200" }, { "bottom_right_option", "0" }, { "numbering_1", "BB" }, { "numbering_2", "3" },
        { "numbering_3", "BA" }, { "numbering_4", "4" }, { "material", "C30/37" }, { "attr_1", "BLOCK" }, { "attr_2", "5" },
        { "attr_3", "site cast" }, { "attr_4", "smooth" }
    };

    /// <summary>
    /// Set by Run; later assertions compare block assemblies and boolean cuts against its
    /// identifier.
    /// </summary>
    private ContourPlate slab;
    /// <summary>
    /// xUnit makes a new instance for each test, so a test that replaces corners or openings
    /// changes only its own runs.
    /// </summary>
    private Point[] corners = { new Point(0, 0, 0), new Point(1200, 0, 0), new Point(1200, 6000, 0), new Point(0, 6000, 0) };
    private Point[][] openings = { };
    /// <summary>
    /// Console text from the most recent Run, read by the prompt tests.
    /// </summary>
    private string prompts;

    // A 1200 x 6000 slab (bottom at 0, 200 thick) over two beams 300 wide at its ends, tops at beamTop; runs the
    // plug-in on the slab with the values changed as given ("name=value") and answers the blocks it inserted.
    private List<ContourPlate> Run(string beamClass, double beamTop, params string[] changes)
    {
        new ModelHandler().Open(Path.GetTempPath());
        slab = new ContourPlate { Name = "SLAB", Class = "1" };
        slab.Profile.ProfileString = "PL200";
        slab.Position.Depth = Position.DepthEnum.FRONT;
        foreach (Point point in corners)
        {
            slab.AddContourPoint(new ContourPoint(point, null));
        }
        slab.Insert();
        foreach (Point[] opening in openings)
        {
            // Each opening is a PL400 plate placed at the z of its points. It is cut from the slab
            // as a boolean part and then deleted, so only the cut remains.
            ContourPlate hole = new ContourPlate();
            hole.Profile.ProfileString = "PL400";
            hole.Position.Depth = Position.DepthEnum.FRONT;
            foreach (Point point in opening)
            {
                hole.AddContourPoint(new ContourPoint(point, null));
            }
            hole.Insert();
            BooleanPart cut = new BooleanPart { Father = slab };
            cut.SetOperativePart(hole);
            cut.Insert();
            hole.Delete();
        }
        foreach (double y in new[] { 150.0, 5850.0 })
        {
            // Each beam runs from x -600 to 2100, past both sides of the slab. The beams are
            // centred at y 150 and 5850, so they cover y 0 to 300 and 5700 to 6000 under the
            // slab's ends.
            Beam beam = new Beam(new Point(-600, y, beamTop - 250), new Point(2100, y, beamTop - 250)) { Class = beamClass };
            beam.Profile.ProfileString = "500*300";
            beam.Insert();
        }
        Dictionary<string, string> values = new Dictionary<string, string>(Values);
        foreach (string change in changes)
        {
            // Splits each change at '=': "name=" sets an empty value, and any text after a second
            // '=' is dropped.
            values[change.Split('=')[0]] = change.Split('=')[1];
        }
        // The plug-in's prompts go to the console, so the console is redirected to a buffer. It is
        // restored in the finally block, which sets prompts even when the run throws.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // Every inserted object is cast to ContourPlate, and an object of any other type makes
            // the cast throw.
            return PluginHost.Run("CS_Slabs_with_bearing_blocks_Net_m058", values, slab).Objects.Cast<ContourPlate>().ToList();
        }
        finally
        {
            Console.SetOut(console);
            prompts = output.ToString();
        }
    }

    // The blocks' solids as "minX maxX minY maxY minZ maxZ", in order.
    private static string[] Boxes(List<ContourPlate> blocks)
    {
        // Coordinates are rounded to whole numbers and the boxes are sorted as plain strings. "450
        // …" therefore sorts before "50 …", and the expected arrays follow that order.
        return blocks.Select(b => b.GetSolid()).Select(s => string.Join(" ", new[] { s.MinimumPoint.X, s.MaximumPoint.X, s.MinimumPoint.Y, s.MaximumPoint.Y, s.MinimumPoint.Z, s.MaximumPoint.Z }.Select(v => Math.Round(v).ToString())))
            .OrderBy(b => b, StringComparer.Ordinal).ToArray();
    }

    [Fact]
    public void BlocksGoAlongBothBearingEdgesAtTheOffsetsWithTheDialogsAttributesAsCastUnit()
    {
        // With the beam tops at -100, the gap between beam and slab bottom is 100, and the blocks
        // fill that height.
        List<ContourPlate> blocks = Run("7", -100);

        // The blocks are 200 wide and start at x 50 with 200 between them, giving 50–250, 450–650
        // and 850–1050, each 300 deep over each beam.
        Assert.Equal(new[]
        {
            "450 650 0 300 -100 0", "450 650 5700 6000 -100 0", "50 250 0 300 -100 0", "50 250 5700 6000 -100 0",
            "850 1050 0 300 -100 0", "850 1050 5700 6000 -100 0"
        }, Boxes(blocks));
        foreach (ContourPlate block in blocks)
        {
            string comment = "";
            // The user property is expected to hold attr_3, "site cast", which sits between the
            // finish and the numbering in the joined string.
            block.GetUserProperty("KB_zapoln", ref comment);
            Assert.Equal("PL100 C30/37 BLOCK 5 smooth site cast BB 3 BA 4", string.Join(" ", block.Profile.ProfileString, block.Material.MaterialString, block.Name,
                block.Class, block.Finish, comment, block.PartNumber.Prefix, block.PartNumber.StartNumber, block.AssemblyNumber.Prefix, block.AssemblyNumber.StartNumber));
            Assert.Equal(slab.Identifier.ID, block.GetAssembly().GetMainPart().Identifier.ID);
        }
    }

    [Fact]
    public void TheSectionTableFilesEntryForTheProfileAndTheNextWidthUpSpacesTheBlocks()
    {
        string file = Path.Combine(Path.GetTempPath(), "sections.dat");
        // Profiles match regardless of case. Only the 1500 row is the next size up from the 1200
        // wide slab: 1000 is too small, and 2400 is larger than 1500.
        File.WriteAllLines(file, new[] { "PL200 2400 10 10 10", "pl200 1500 100 300 400 250 150", "PL200 1000 5 5 5" });
        corners = new[] { new Point(0, 6000, 0), new Point(0, 0, 0), new Point(1200, 0, 0), new Point(1200, 6000, 0) };

        List<ContourPlate> blocks = Run("7", -100, "file_part_1=" + file);

        // Read from x 1200 downward, the row's 100, 300, 400, 250 and 150 give one block from 1100
        // to 800 and another from 400 to 150.
        Assert.Equal(new[] { "150 400 0 300 -100 0", "150 400 5700 6000 -100 0", "800 1100 0 300 -100 0", "800 1100 5700 6000 -100 0" }, Boxes(blocks));
    }

    [Fact]
    public void SlabsWithSkewedSidesOrAStepGetBlocksAlongBothBearingEdges()
    {
        // The sides lean 300 over the slab's 6000 length. Over a beam's 300 depth a side moves 15,
        // so each 200 wide block's box is 215 wide, and at y 5700 the side has moved 285, which
        // shifts the far blocks by that amount.
        corners = new[] { new Point(300, 6000, 0), new Point(0, 0, 0), new Point(1200, 0, 0), new Point(1500, 6000, 0) };

        List<ContourPlate> blocks = Run("7", -100);

        Assert.Equal(new[]
        {
            "1235 1450 5700 6000 -100 0", "149 364 0 300 -100 0", "434 649 5700 6000 -100 0", "549 764 0 300 -100 0",
            "834 1049 5700 6000 -100 0", "950 1165 0 300 -100 0"
        }, Boxes(blocks));

        // Narrower at the far end, its contour ending with the step's edge along the bearing lines.
        corners = new[] { new Point(1200, 3000, 0), new Point(1000, 3000, 0), new Point(1000, 6000, 0), new Point(0, 6000, 0), new Point(0, 0, 0), new Point(1200, 0, 0) };

        blocks = Run("7", -100);

        // The far end is only 1000 wide, so its last block is clipped to 950–1000, while the near
        // one runs from 950 to 1150.
        Assert.Equal(new[]
        {
            "150 350 0 300 -100 0", "150 350 5700 6000 -100 0", "550 750 0 300 -100 0", "550 750 5700 6000 -100 0",
            "950 1000 5700 6000 -100 0", "950 1150 0 300 -100 0"
        }, Boxes(blocks));
    }

    // The objects of the type in the model, as strings of the given form.
    private static List<string> Describe<T>(Func<T, string> describe) where T : ModelObject
    {
        // Walks every object of type T in the model through the selector's enumerator.
        List<string> described = new List<string>();
        ModelObjectEnumerator objects = new Model().GetModelObjectSelector().GetAllObjectsWithType(new[] { typeof(T) });
        while (objects.MoveNext())
        {
            described.Add(describe((T)objects.Current));
        }
        return described;
    }

    [Fact]
    public void OpeningsInTheSlabAreCutOutOfTheBlocksTheyCross()
    {
        // The 200 x 200 opening spans x 500 to 700 and y 200 to 400, and overlaps the block at x
        // 450–650 over y 200–300.
        openings = new[] { new[] { new Point(500, 200, -100), new Point(700, 200, -100), new Point(700, 400, -100), new Point(500, 400, -100) } };

        List<ContourPlate> blocks = Run("7", -100);

        Assert.Equal(6, blocks.Count);
        ContourPlate crossed = blocks.Single(b => Math.Round(b.GetSolid().MinimumPoint.X) == 450 && b.GetSolid().MaximumPoint.Y < 3000);
        // Booleans on the slab itself are filtered out. The crossed block's cut contour is the
        // overlap of the opening with the block's footprint, from (650, 300) to (500, 200) at z 0.
        Assert.Equal(new[] { crossed.Identifier.ID + ": (650, 300, 0) (650, 200, 0) (500, 200, 0) (500, 300, 0)" },
            Describe<BooleanPart>(b => b.Father.Identifier.ID + ": " + string.Join(" ", ((ContourPlate)b.OperativePart).Contour.ContourPoints.Cast<Point>())).Where(d => !d.StartsWith(slab.Identifier.ID + ":")));

        // A second opening, across the first block: each block is cut once, by the opening it crosses.
        openings = new[] { new[] { new Point(100, 200, -100), new Point(200, 200, -100), new Point(200, 400, -100), new Point(100, 400, -100) }, openings[0] };

        Run("7", -100);

        // The slab's own cuts map to null and are dropped. The rest are keyed by the rounded
        // minimum x of their father and sorted.
        Assert.Equal(new[] { "450: (650, 300, 0) (650, 200, 0) (500, 200, 0) (500, 300, 0)", "50: (200, 300, 0) (200, 200, 0) (100, 200, 0) (100, 300, 0)" },
            Describe<BooleanPart>(b => b.Father.Identifier.ID == slab.Identifier.ID ? null : Math.Round(((Part)b.Father).GetSolid().MinimumPoint.X) + ": " + string.Join(" ", ((ContourPlate)b.OperativePart).Contour.ContourPoints.Cast<Point>()))
            .Where(d => d != null).OrderBy(d => d, StringComparer.Ordinal));
    }

    [Fact]
    public void TheSlopeCutsBothSidesOfEachBlockAndBlocksNotWiderThanTwiceItAreLeftOut()
    {
        Run("7", -100, "bottom_left_3=50");

        // Each string is a cut plane's origin x, then the x where that plane lies 100 lower, found
        // along its X axis. A slope of 50 moves each block side 50 inward over the 100 height, as
        // in 250 to 200 and 50 to 100. Each pair appears twice, once for each bearing edge.
        Assert.Equal(new[] { "1050 1000", "1050 1000", "250 200", "250 200", "450 500", "450 500", "50 100", "50 100", "650 600", "650 600", "850 900", "850 900" },
            Describe<CutPlane>(c => c.Plane.Origin.X + " " + Math.Round(c.Plane.Origin.X - 100 * c.Plane.AxisX.X / c.Plane.AxisX.Z)).OrderBy(d => d, StringComparer.Ordinal));
        // A slope of 100 against blocks 200 wide leaves the result empty.
        Assert.Empty(Run("7", -100, "bottom_left_3=100"));
    }

    [Fact]
    public void DirectionOneRunsTheBlocksFromTheOtherEnd()
    {
        // Measured from x 1200 downward, the blocks end at 1100, 700 and 300, each 200 wide with
        // 200 between them.
        List<ContourPlate> blocks = Run("7", -100, "bottom_right_option=1");

        Assert.Equal(new[]
        {
            "100 300 0 300 -100 0", "100 300 5700 6000 -100 0", "500 700 0 300 -100 0", "500 700 5700 6000 -100 0",
            "900 1100 0 300 -100 0", "900 1100 5700 6000 -100 0"
        }, Boxes(blocks));
    }

    [Fact]
    public void BlocksJoinTheSlabAsSubAssemblies()
    {
        List<ContourPlate> blocks = Run("7", -100, "bottom_left_2=1");

        Assert.Equal(6, blocks.Count);
        // Each block is the main part of its own assembly, and these assemblies are the slab
        // assembly's sub-assemblies, in the same order.
        Assert.Equal(blocks.Select(b => b.GetAssembly()), slab.GetAssembly().GetSubAssemblies().Cast<Assembly>());
        Assert.All(blocks, b => Assert.Equal(b.Identifier.ID, b.GetAssembly().GetMainPart().Identifier.ID));
    }

    [Fact]
    public void BeamsOfAnUnlistedClassOrBeyondTheLevelLimitGiveNoBearing()
    {
        // Class 3 is not in the class list 7. With top_4 lowered to 50, the beams, which lie 100
        // below the slab, give no bearing either.
        Assert.Empty(Run("3", -100));
        Assert.Contains("prompt: No bearing found for the slab", prompts);
        Assert.Empty(Run("7", -100, "top_4=50"));
        Assert.Contains("prompt: No bearing found for the slab", prompts);
    }

    [Fact]
    public void UnsetOffsetsGiveThePromptWithTheProfile()
    {
        // Each of the three values is emptied in turn, while the others keep their defaults.
        foreach (string unset in new[] { "bottom_right_1=", "bottom_right_2=", "bottom_right_4=" })
        {
            Assert.Empty(Run("7", -100, unset));
            Assert.Contains("prompt: No start offset, inside spacing or notch width given, no blocks for profile PL200", prompts);
        }
    }
}

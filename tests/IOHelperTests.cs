/*
 * Checks IOHelper against a real temporary directory: byte round-trips, top-level-only listing,
 * name extraction, and deletion of missing files.
 */
using System.IO;
using W8Plugins;
using Xunit;

public class IOHelperTests
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets its own empty folder.
    /// </summary>
    string folder = Directory.CreateTempSubdirectory().FullName;

    [Fact]
    public void WrittenBytesReadBack()
    {
        byte[] data = [1, 2, 3];
        IOHelper.WriteAllBytes(folder, "a.bin", data);
        Assert.Equal(data, IOHelper.ReadAllBytes(folder, "a.bin"));
    }

    [Fact]
    public void ListsTopLevelFilesAndNames()
    {
        IOHelper.WriteAllBytes(folder, "top.txt", []);
        IOHelper.WriteAllBytes(Directory.CreateDirectory(folder + "/sub").FullName, "deep.txt", []);
        // Assert.Single fails if deep.txt in the subfolder is listed too.
        Assert.Equal("top.txt", IOHelper.GetFileName(Assert.Single(IOHelper.GetFiles(folder))));
        Assert.Equal("none.txt", IOHelper.GetFileName(folder + "/no/none.txt"));
    }

    [Fact]
    public void DeleteToleratesMissingFile()
    {
        IOHelper.WriteAllBytes(folder, "gone.txt", [7]);
        IOHelper.Delete(folder, "gone.txt");
        Assert.Empty(IOHelper.GetFiles(folder));
        // Deleting an already-removed file must not throw.
        IOHelper.Delete(folder, "gone.txt");
    }
}

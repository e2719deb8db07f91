/*
 * Each ICollected kind writes its own files into a target folder. CollectedGroups puts its members
 * into a subfolder named after the group, and NotCollected writes nothing.
 */
using System;
using System.IO;
using Quanedex.Diagnostics;
using Quanedex.Diagnostics.Collected;
using Quanedex.Diagnostics.Collector;
using Xunit;

public class ExportTests : IDisposable
{
    readonly string _dir = Path.Combine(Path.GetTempPath(), "diag-" + Guid.NewGuid().ToString("N"));

    public ExportTests() => Directory.CreateDirectory(_dir);

    public void Dispose() => Directory.Delete(_dir, true);

    [Fact]
    public void EachCollectedKindExportsItsFiles()
    {
        var source = Path.Combine(_dir, "source");
        Directory.CreateDirectory(Path.Combine(source, "sub"));
        File.WriteAllText(Path.Combine(source, "app.log"), "log");
        File.WriteAllText(Path.Combine(source, "sub", "inner.cfg"), "cfg");
        var target = Path.Combine(_dir, "out");
        Directory.CreateDirectory(target);

        // Key-value arguments are taken in pairs and the unpaired "odd" is dropped. "/" in the
        // name becomes "_" with .txt added, the payload is written as given, the file is copied
        // under its new name, and the directory is copied recursively under "logs".
        new CollectedGroups("classes", new ICollected[]
        {
            new CollectedKeyValues("Win32/Disk-0", "Name", "C:", "Size", "100", "odd"),
            new CollectedPayload("SecurityCenter2-1.txt", "instance of AntivirusProduct {};"),
            new CollectedFile(Path.Combine(source, "app.log"), "renamed.log"),
            new CollectedDirectory(source, "logs"),
            NotCollected.Instance,
        }).ExportToDirectory(target);

        var group = Path.Combine(target, "classes");
        Assert.Equal(new[] { "Name = C:", "Size = 100" }, File.ReadAllLines(Path.Combine(group, "Win32_Disk-0.txt")));
        Assert.Equal("instance of AntivirusProduct {};", File.ReadAllText(Path.Combine(group, "SecurityCenter2-1.txt")));
        Assert.Equal("log", File.ReadAllText(Path.Combine(group, "renamed.log")));
        Assert.Equal("cfg", File.ReadAllText(Path.Combine(group, "logs", "sub", "inner.cfg")));
        // The four entries show that NotCollected added nothing to the group folder.
        Assert.Equal(4, Directory.GetFileSystemEntries(group).Length);
    }

    [Fact]
    public void SecondExportIntoUsedFolderFailsExceptForPayloads()
    {
        var file = Path.Combine(_dir, "a.txt");
        File.WriteAllText(file, "x");
        ICollected[] collected = { new CollectedKeyValues("kv", "k", "v"), new CollectedFile(file, "copy.txt") };
        ICollected payload = new CollectedPayload("p.txt", "new");
        foreach (var c in collected)
            c.ExportToDirectory(_dir);
        payload.ExportToDirectory(_dir);

        // Key-value and file exports throw IOException when their target already exists, while a
        // payload overwrites it.
        foreach (var c in collected)
            Assert.Throws<IOException>(() => c.ExportToDirectory(_dir));
        File.WriteAllText(Path.Combine(_dir, "p.txt"), "old");
        payload.ExportToDirectory(_dir);
        Assert.Equal("new", File.ReadAllText(Path.Combine(_dir, "p.txt")));
    }

    [Fact]
    public void WmiCollectorsDoNotCollectOffWindows()
    {
        // Both WMI collectors answer false for the Lohnabzug and OfficeNext platforms.
        Assert.False(new WmiAntivirusCollector().CanCollect(QuanedexPlatform.Lohnabzug));
        Assert.False(new WindowsExtendedSystemInformationCollector().CanCollect(QuanedexPlatform.OfficeNext));
    }
}

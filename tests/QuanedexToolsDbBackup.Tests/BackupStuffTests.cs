/*
 * Round-trips the backup tool. A generated data folder, holding a binary database file and a
 * nested text file, is backed up offline, optionally encrypted, and restored into an empty folder,
 * where the files must match byte for byte. The constructor builds the folder under a unique temp
 * path and points the process-wide configuration at it, and each restore repoints it to the target
 * folder. A recording progress object keeps every status text and percentage, so tests can check
 * their order and how steps split the bar. Dispose stops any cloud server the online tests
 * started, then deletes the temp tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Quanedex.Common;
using Quanedex.Common.Backup;
using Quanedex.Tools.DbBackup;
using Quanedex.Tools.DbBackup.BackupSteps;
using Xunit;

// The tool's settings are process-wide: these tests run one after another.
[Collection("DConfiguration")]
public partial class BackupStuffTests : IDisposable
{
    /// <summary>
    /// Records calls instead of drawing; each add takes a lock on its list, so reports arriving
    /// from concurrent tasks do not corrupt it.
    /// </summary>
    class RecordingProgress : ProgressControls
    {
        public readonly List<string> Contents = new List<string>();
        public readonly List<int> Values = new List<int>();
        public override void Init(int maxValue, bool marquee) { }
        public override Task SetContent(string content) { lock (Contents) Contents.Add(content); return Task.FromResult(0); }
        public override Task SetMarquee(bool marquee) => Task.FromResult(0);
        public override Task SetProgress(int progress) { lock (Values) Values.Add(progress); return Task.FromResult(0); }
    }

    readonly string _dir = Path.Combine(Path.GetTempPath(), "dbbackup-" + Guid.NewGuid().ToString("N"));
    readonly string _data;
    readonly RecordingProgress _progress = new RecordingProgress();

    public BackupStuffTests()
    {
        _data = Path.Combine(_dir, "Daten");
        Directory.CreateDirectory(Path.Combine(_data, "Mandant1"));
        // Bytes cycling through 0 to 252 give a non-text file of known content to compare after
        // the restore.
        File.WriteAllBytes(Path.Combine(_data, "office.fdb"), Enumerable.Range(0, 300000).Select(i => (byte)(i % 253)).ToArray());
        File.WriteAllText(Path.Combine(_data, "Mandant1", "lohn.db"), "Lohnjournal 2024");
        // These settings are static and process-wide, which is why the collection attribute runs
        // these tests one after another.
        DConfiguration.SysDbType = DDatabaseType.Local;
        DConfiguration.SysDbDir = _data;
        DConfiguration.SysDbPwd = string.Empty;
    }

    public void Dispose()
    {
        _cloud?.Dispose();
        Directory.Delete(_dir, true);
    }

    BackupStuff Tool(Action<BackupStuff> showError = null) => new BackupStuff(Dispatcher.CurrentDispatcher, null, _progress, showError);

    string Backup(string password, Action<List<IBackupStep>> addSteps = null)
    {
        var target = Path.Combine(_dir, "Sicherung", "Datensicherung.tar.bz");
        Tool().OfflineDatabaseBackupAsync(target, password, addSteps, false, CancellationToken.None).Wait();
        // The tool's archive name can differ from target (encrypted archives end in .tar.bze), so
        // the real path is recomputed with NormalizeFileName.
        return BackupUtils.NormalizeFileName(target, !string.IsNullOrEmpty(password));
    }

    string RestoreIntoEmptyFolder(string archive, Action<BackupStuff> showError = null)
    {
        var restored = Path.Combine(_dir, "Neu");
        Directory.CreateDirectory(restored);
        // Restore writes into whatever SysDbDir names, so it is switched to the new folder before
        // the call.
        DConfiguration.SysDbDir = restored;
        Tool(showError).OfflineDatabaseRestoreAsync(archive, null, CancellationToken.None).Wait();
        return restored;
    }

    void AssertSameFiles(string restored)
    {
        foreach (var file in new[] { "office.fdb", Path.Combine("Mandant1", "lohn.db") })
            Assert.Equal(File.ReadAllBytes(Path.Combine(_data, file)), File.ReadAllBytes(Path.Combine(restored, file)));
        // Exactly two files: the restore creates nothing beside the saved data.
        Assert.Equal(2, Directory.GetFiles(restored, "*", SearchOption.AllDirectories).Length);
    }

    [Fact]
    public void OfflineBackupRestoresIntoEmptyFolder()
    {
        var archive = Backup(null);
        // The bar ends at 100, and the compression text is the only status shown.
        Assert.Equal(100, _progress.Values.Last());
        Assert.Equal(new[] { "Die Daten werden komprimiert." }, _progress.Contents);

        AssertSameFiles(RestoreIntoEmptyFolder(archive));
    }

    [Theory]
    [InlineData("geheim", true)]
    [InlineData("falsch", false)]
    public void EncryptedBackupRestoresOnlyWithItsPassword(string restorePassword, bool restores)
    {
        var archive = Backup("geheim");
        Assert.EndsWith(".tar.bze", archive);

        // The restore password is taken from SysDbPwd; the right one restores, and the wrong one
        // must fail.
        DConfiguration.SysDbPwd = restorePassword;
        BackupStuff failed = null;
        var restored = RestoreIntoEmptyFolder(archive, x => failed = x);
        if (restores)
            AssertSameFiles(restored);
        else
        {
            // On failure, the error callback receives the tool with ErrorMessage set, and the
            // target folder stays empty.
            Assert.NotNull(failed.ErrorMessage);
            Assert.Empty(Directory.GetFiles(restored));
        }
    }

    [Fact]
    public void StepsShareTheProgressBarByCost()
    {
        Backup(null, steps => steps.Add(new ExecuteUserCode("Fertig", false, (prev, p, ct) => Task.FromResult(0))));

        // The expected end of compression is 10*100/11 = 90 in integer division, which assumes
        // compression weighs ten times the added step in the shared bar.
        var compressEnd = 10 * 100 / 11;
        Assert.Equal(compressEnd, _progress.Values.Where(x => x <= compressEnd).Max());
        // Progress values must never go backwards across steps.
        Assert.Equal(_progress.Values.OrderBy(x => x), _progress.Values);
        Assert.Equal(new[] { "Die Daten werden komprimiert.", "Fertig" }, _progress.Contents);
    }

    [Theory]
    [InlineData(new[] { 10.0 }, new[] { 0.0, 100 })]
    [InlineData(new[] { 3.0, 1, 0 }, new[] { 0.0, 75, 75, 25, 100, 0 })]
    public void PercentRangesFollowCosts(double[] costs, double[] offsetsAndLengths)
    {
        // Each step's range is its share of the summed costs: costs 3, 1 and 0 sum to 4, giving
        // offset/length pairs 0/75, 75/25 and 100/0, while a single step takes 0/100.
        var ranges = BackupStepCost.CalculatePercentValues(costs.Select(x => new BackupStepCost(x, BackupStepUnitType.Star)));
        Assert.Equal(offsetsAndLengths, ranges.SelectMany(x => new[] { x.Offset, x.Length }));
    }

    [Fact]
    public void FailingStepEndsInTheErrorPath()
    {
        Action<List<IBackupStep>> failing = steps => steps.Add(new ExecuteUserCode("Upload", true, (prev, p, ct) => { throw new IOException("Netzwerk nicht erreichbar"); }));

        BackupStuff shown = null;
        var tool = Tool(x => shown = x);
        // With an error callback the failure is reported, not thrown: the same tool instance
        // arrives, ErrorMessage holds the exception text, and CanClose is true.
        tool.OfflineDatabaseBackupAsync(Path.Combine(_dir, "a.tar.bz"), null, failing, false, CancellationToken.None).Wait();
        Assert.Same(tool, shown);
        Assert.Equal("Netzwerk nicht erreichbar", tool.ErrorMessage);
        Assert.True(tool.CanClose);

        // Without a callback the exception leaves the task, and Wait wraps it in an
        // AggregateException.
        var rethrown = Assert.Throws<AggregateException>(() => Tool().OfflineDatabaseBackupAsync(Path.Combine(_dir, "b.tar.bz"), null, failing, false, CancellationToken.None).Wait());
        Assert.IsType<IOException>(rethrown.InnerException);
    }
}

/*
 * Each test gets a temp folder with three files: a 70000-byte patterned file, a small file with an
 * umlaut in its name inside a folder with a space, and an empty file. These are packed with
 * CompressBz and read back with DecompressBz, either fully extracted or only listed. Encryption
 * uses BackupUtils' password-derived algorithm on both sides.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Quanedex.Common.Backup;
using Quanedex.Common.Backup.LegacyBz;
using Xunit;

public class ArchiveTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test works in its own folder.
    /// </summary>
    readonly string _dir = Path.Combine(Path.GetTempPath(), "bz-" + Guid.NewGuid().ToString("N"));
    readonly string _data;
    readonly string _archive;

    public ArchiveTests()
    {
        _data = Path.Combine(_dir, "data");
        _archive = Path.Combine(_dir, "backup.tar.bz");
        Directory.CreateDirectory(Path.Combine(_data, "sub dir"));
        // 70000 bytes take several 16384-byte buffers: four full ones and a partial fifth.
        File.WriteAllBytes(Path.Combine(_data, "office.fdb"), Enumerable.Range(0, 70000).Select(i => (byte)(i * 7 % 251)).ToArray());
        // "Lohnkonto" is nine bytes, the size the listing test expects.
        File.WriteAllText(Path.Combine(_data, "sub dir", "Lohn-Ä.db"), "Lohnkonto");
        File.WriteAllBytes(Path.Combine(_data, "empty.px"), new byte[0]);
    }

    public void Dispose() => Directory.Delete(_dir, true);

    void Write(SymmetricAlgorithm crypto, IBackupProgress progress = null)
    {
        // The data root is passed along with the files so their names are stored relative to it.
        using (var output = File.Create(_archive))
            new CompressBz(new DirectoryInfo(_data), output) { BufferSize = 16384, CryptoAlgorithm = crypto, Progress = progress }
                .Compress(new DirectoryInfo(_data).GetFiles("*", SearchOption.AllDirectories));
    }

    void AssertSameTree(string restored)
    {
        foreach (var file in Directory.GetFiles(_data, "*", SearchOption.AllDirectories))
        {
            // Cutting the root's length plus one also removes the separator, leaving the relative
            // path.
            var copy = Path.Combine(restored, file.Substring(_data.Length + 1));
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
            // Write times must come back within a millisecond of the originals.
            Assert.True(Math.Abs((File.GetLastWriteTime(file) - File.GetLastWriteTime(copy)).TotalMilliseconds) < 1);
        }
        // Exactly the three source files are restored, with nothing extra.
        Assert.Equal(3, Directory.GetFiles(restored, "*", SearchOption.AllDirectories).Length);
    }

    [Fact]
    public void ArchiveRoundTripsAndReportsProgress()
    {
        var progress = new BackupProgress();
        Write(null, progress);
        Assert.Equal(100, progress.Percent);

        var restored = Path.Combine(_dir, "restored");
        var readProgress = new BackupProgress();
        using (var input = File.OpenRead(_archive))
        {
            // ToList forces the lazy extraction; afterwards the input stream has been closed by
            // the decompressor.
            var files = new DecompressBz(new DirectoryInfo(restored), input) { Progress = readProgress }.Decompress().ToList();
            Assert.Equal(3, files.Count);
            Assert.Throws<ObjectDisposedException>(() => input.ReadByte());
        }
        Assert.Equal(100, readProgress.Percent);
        AssertSameTree(restored);
    }

    [Fact]
    public void ListingGivesNamesSizesAndTimes()
    {
        Write(null);
        using (var input = File.OpenRead(_archive))
        {
            // Listing reads the entries without extracting them, and names use forward slashes.
            var entries = new DecompressBz(new DirectoryInfo(_dir), input).GetFileList().ToDictionary(x => x.FileName.OriginalString);
            Assert.Equal(70000, entries["office.fdb"].Size);
            Assert.Equal(0, entries["empty.px"].Size);
            Assert.Equal(9, entries["sub dir/Lohn-Ä.db"].Size);
            Assert.Equal(File.GetLastWriteTime(Path.Combine(_data, "office.fdb")), entries["office.fdb"].Timestamp);
            // The stream is still usable after listing, unlike after Decompress.
            input.Position = 0;
        }
        // The listing created no folders.
        Assert.False(Directory.Exists(Path.Combine(_dir, "sub dir")));
    }

    [Theory]
    [InlineData("geheim", true)]
    [InlineData("falsch", false)]
    [InlineData(null, false)]
    public void EncryptedArchiveOpensOnlyWithItsPassword(string password, bool opens)
    {
        // The archive is always written with "geheim"; a wrong password or none at all must make
        // Decompress throw some exception.
        Write(BackupUtils.CreateCryptoAlgorithm("geheim"));
        var restored = Path.Combine(_dir, "restored");
        using (var input = File.OpenRead(_archive))
        {
            var decompress = new DecompressBz(new DirectoryInfo(restored), input)
            {
                CryptoAlgorithm = password == null ? null : BackupUtils.CreateCryptoAlgorithm(password),
            };
            if (opens)
                decompress.Decompress();
            else
                Assert.ThrowsAny<Exception>(() => decompress.Decompress());
        }
        if (opens)
            AssertSameTree(restored);
    }

    /// <summary>
    /// Encrypted archives get .tar.bze and plain ones .tar.bz. A known archive extension is
    /// replaced whatever its case, while any other extension is kept and the archive extension
    /// appended.
    /// </summary>
    [Theory]
    [InlineData(@"C:\Sicherung\a.tar.bz", true, @"C:\Sicherung\a.tar.bze")]
    [InlineData("a.TAR.BZE", false, "a.tar.bz")]
    [InlineData("a", true, "a.tar.bze")]
    [InlineData("a.zip", false, "a.zip.tar.bz")]
    public void FileNamesGetTheArchiveExtension(string name, bool encrypted, string expected)
    {
        Assert.Equal(expected, BackupUtils.NormalizeFileName(name, encrypted));
    }
}

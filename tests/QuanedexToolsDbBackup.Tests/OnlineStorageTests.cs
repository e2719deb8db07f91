/*
 * Drives the online store against a backup cloud server that each test starts on a fixed port with
 * one customer login, keeping its files under the test's temp folder. OpenBackupStorage puts the
 * customer credentials and a database password into the process-wide configuration, then opens the
 * storage. The tests back up through BackupStuff, then list, restore and remove the entry. They
 * check that a wrong password and an upload over quota are refused, and that a support upload is
 * stored with its JSON metadata.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Threading;
using Newtonsoft.Json;
using Quanedex.Common;
using Quanedex.Common.Backup;
using Quanedex.Tools.DbBackup;
using Xunit;
using Cloud = BackupCloudServer.BackupCloudServer;
using Infos = System.Collections.Generic.Dictionary<string, string>;

// The online store against the backup cloud stand-in on the port that App.config's backup-cloud-url names.
public partial class BackupStuffTests
{
    /// <summary>
    /// Kept in a field so Dispose can stop the server even when an assertion fails.
    /// </summary>
    Cloud _cloud;

    /// <summary>
    /// The port has to be the one in the URL the storage is configured with; the last argument is
    /// the login the server accepts.
    /// </summary>
    void StartCloud() => _cloud = new Cloud(48092, Path.Combine(_dir, "Cloud"), "kunde4711:kennwort");

    QuanedexBackupStorage OpenBackupStorage(string password = "kennwort")
    {
        StartCloud();
        DConfiguration.SysCustomerLogin = "kunde4711";
        // NetworkCredential turns the plain string into the SecureString the configuration holds.
        DConfiguration.SysCustomerPassword = new NetworkCredential(string.Empty, password).SecurePassword;
        // With a database password set, the entries the test expects end in .tar.bze, the same
        // suffix the encrypted offline archive gets.
        DConfiguration.SysDbPwd = "geheim";
        var storage = new QuanedexBackupStorage(new BackupConfiguration());
        storage.OpenAsync(CancellationToken.None).Wait();
        return storage;
    }

    [Fact]
    public void OnlineBackupIsListedRestoredAndRemoved()
    {
        using (var storage = OpenBackupStorage())
        {
            var tool = new BackupStuff(Dispatcher.CurrentDispatcher, storage, _progress);
            tool.OnlineDatabaseBackupAsync("Monatsabschluss März", false, null, CancellationToken.None).Wait();

            var entry = Assert.Single(storage.GetEntriesAsync(CancellationToken.None).Result);
            Assert.Equal("Monatsabschluss März", entry.Comment);
            // Both the display name and the server id carry an eight-digit date and six-digit time
            // stamp.
            Assert.Matches(@"^Online-Sicherung \d{8} \d{6}\.tar\.bze$", entry.FileName);
            Assert.Matches(@"^backup-\d{8}-\d{6}\.tar\.bze$", entry.Id);
            Assert.InRange(DateTime.Now - entry.Timestamp, TimeSpan.Zero, TimeSpan.FromMinutes(1));
            // The server files each backup under backup, then the login, then the entry id.
            Assert.True(File.Exists(Path.Combine(_cloud.Folder, "backup", "kunde4711", entry.Id)));

            var restored = Path.Combine(_dir, "Neu");
            Directory.CreateDirectory(restored);
            DConfiguration.SysDbDir = restored;
            tool.OnlineDatabaseRestoreAsync(entry, null, CancellationToken.None).Wait();
            AssertSameFiles(restored);
            Assert.Contains("Die Datensicherung wird heruntergeladen.", _progress.Contents);

            storage.RemoveAsync(entry, CancellationToken.None).Wait();
            Assert.Empty(storage.GetEntriesAsync(CancellationToken.None).Result);
        }
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        using (var storage = OpenBackupStorage("falsch"))
            Assert.Contains("401", Assert.Throws<AggregateException>(() => storage.GetEntriesAsync(CancellationToken.None).Wait()).InnerException.Message);
    }

    [Fact]
    public void RefusedUploadIsCancelledAndEndsInTheErrorPath()
    {
        // random data does not compress: the archive takes two chunks, the server has room for one
        var random = new byte[1500000];
        // The fixed seed keeps the random file identical between runs.
        new Random(7).NextBytes(random);
        File.WriteAllBytes(Path.Combine(_data, "Mandant1", "archiv.db"), random);
        using (var storage = OpenBackupStorage())
        {
            // The quota is set after the storage has opened, so it applies to the backup upload
            // that follows.
            _cloud.Quota = 1100000;
            BackupStuff shown = null;
            var tool = new BackupStuff(Dispatcher.CurrentDispatcher, storage, _progress, x => shown = x);
            tool.OnlineDatabaseBackupAsync("zu groß", false, null, CancellationToken.None).Wait();

            Assert.Same(tool, shown);
            // 507 is the HTTP status for insufficient storage.
            Assert.Contains("507", tool.ErrorMessage);
            Assert.Empty(storage.GetEntriesAsync(CancellationToken.None).Result);
            // The partial upload must be cleared from the server's uploads folder, not merely left
            // unlisted.
            Assert.Empty(Directory.GetFiles(Path.Combine(_cloud.Folder, "uploads")));
        }
    }

    [Fact]
    public void SupportUploadLandsWithItsMetadata()
    {
        var archive = Backup(null);
        StartCloud();
        using (var support = new QuanedexSupportStorage(new BackupConfiguration(), "V2024-17"))
        {
            support.OpenAsync(CancellationToken.None).Wait();
            // The callback adds the support id to the metadata dictionary that goes with the
            // upload.
            support.UploadAsync(archive, "Service-Upload", new OnlineBackupHelper.TransferProgress(new BackupProgress()),
                mdc => mdc.Add("service-id", support.SupportId), CancellationToken.None).Wait();

            var folder = Path.Combine(_cloud.Folder, "support", "V2024-17");
            var stored = Assert.Single(Directory.GetFiles(folder, "*.tar.bz"));
            Assert.Equal(File.ReadAllBytes(archive), File.ReadAllBytes(stored));
            var infos = JsonConvert.DeserializeObject<Infos>(File.ReadAllText(stored + ".json"));
            // The description, the archive's original file name and the added id are all stored in
            // the JSON file beside the upload.
            Assert.Equal(new[] { "Service-Upload", "Datensicherung.tar.bz", "V2024-17" }, new[] { infos["Beschreibung"], infos["AlternativerName"], infos["service-id"] });
        }
    }
}

using System.IO;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using Quanedex.Common;
using Quanedex.Common.FbUtils;
using Xunit;

// The Firebird steps on real databases: embedded for the local type, the server on 127.0.0.1 (.ci/run starts it) for the Firebird type.
public partial class BackupStuffTests
{
    static string Query(string folder, string sql, string text = null)
    {
        using (var connection = new FbConnection(FbUtil.GetConnectionString(Path.Combine(folder, "office.fdb")) + ";Pooling=false"))
        using (var command = new FbCommand(sql, connection))
        {
            connection.Open();
            command.Parameters.AddWithValue("@text", text);
            return command.ExecuteScalar() as string;
        }
    }

    static void CreateDatabase(string folder, string text)
    {
        File.Delete(Path.Combine(folder, "office.fdb"));
        FbUtil.CreateDatabase(Path.Combine(folder, "office.fdb"), FbUtil.GetConnectionString(Path.Combine(folder, "office.fdb")) + ";Pooling=false");
        Query(folder, "CREATE TABLE JOURNAL (EINTRAG VARCHAR(40))");
        Query(folder, "INSERT INTO JOURNAL VALUES (@text)", text);
    }

    [Fact]
    public void SafeBackupChecksAndBacksUpTheDatabaseThatTheRestoreBuildsAgain()
    {
        CreateDatabase(_data, "Lohnjournal 2024");
        var target = Path.Combine(_dir, "Sicherung", "Datensicherung.tar.bz");
        Tool().OfflineDatabaseBackupAsync(target, null, null, true, CancellationToken.None).Wait();
        Assert.Equal(new[] { "Die Datenbank wird geprüft.", "Die Datenbank wird gesichert.", "Die Daten werden komprimiert." }, _progress.Contents);

        var restored = RestoreIntoEmptyFolder(target);
        Assert.Equal("Lohnjournal 2024", Query(restored, "SELECT EINTRAG FROM JOURNAL"));
    }

    [Fact]
    public void ServerRestoreReplacesTheDatabaseWithTheArchivedBackup()
    {
        DConfiguration.SysDbType = DDatabaseType.Firebird;
        CreateDatabase(_data, "gesichert");
        var archive = Backup(null);

        var restored = Path.Combine(_dir, "Neu");
        Directory.CreateDirectory(restored);
        CreateDatabase(restored, "alt");
        RestoreIntoEmptyFolder(archive);
        Assert.Equal("gesichert", Query(restored, "SELECT EINTRAG FROM JOURNAL"));
    }
}

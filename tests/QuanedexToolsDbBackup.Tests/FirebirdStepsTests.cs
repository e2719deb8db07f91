using System.IO;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using Quanedex.Common;
using Quanedex.Common.FbUtils;
using Quanedex.Tools.DbBackup.BackupSteps;
using Xunit;

// The Firebird steps on real databases on the server of .ci/run (127.0.0.1). The local type's embedded engine is
// left to the program's start: in a test host, it and Mono may deadlock at the host's exit.
public partial class BackupStuffTests
{
    static string Query(string folder, string sql, string text = null)
    {
        using (var connection = new FbConnection(FbUtil.GetConnectionString(Path.Combine(folder, "office.fdb"))))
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
        FbUtil.CreateDatabase(Path.Combine(folder, "office.fdb"), null);
        Query(folder, "CREATE TABLE JOURNAL (EINTRAG VARCHAR(40))");
        Query(folder, "INSERT INTO JOURNAL VALUES (@text)", text);
    }

    [Fact]
    public void CheckedServerBackupIsWhatTheRestoreBuildsAgain()
    {
        DConfiguration.SysDbType = DDatabaseType.Firebird;
        CreateDatabase(_data, "gesichert");
        var archive = Backup(null, steps => steps.Insert(0, new FixDatabase(Path.Combine(_data, "office.fdb"))));
        Assert.Equal(new[] { "Die Datenbank wird geprüft.", "Die Datenbank wird gesichert.", "Die Daten werden komprimiert." }, _progress.Contents);

        var restored = Path.Combine(_dir, "Neu");
        Directory.CreateDirectory(restored);
        CreateDatabase(restored, "alt");
        RestoreIntoEmptyFolder(archive);
        Assert.Equal("gesichert", Query(restored, "SELECT EINTRAG FROM JOURNAL"));
    }
}

/*
 * Tests the startup database task and the appointment manager, each test on a Firebird database in
 * a new temp folder. The constructor points the global DConfiguration at that folder, and Dispose
 * clears the connection pools before deleting it. Start checks the data folder and runs the task.
 * The tests cover a first start that creates the database and applies every update, a second start
 * with nothing left to do, refusal of an older data folder, the order of missing updates and
 * stopping at the first failure, and saving, querying and deleting an appointment. The "settings"
 * collection keeps these tests from running in parallel with others in that collection.
 */
using System;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Quanedex.Common;
using Quanedex.Common.Database;
using Quanedex.Common.DbUtil;
using Quanedex.Entities;
using Quanedex.Global.TaskScheduler;
using Xunit;

// The start's database (DbInitTask) and the appointments on it, each test on a database of its own folder on the
// Firebird server of .ci/run (in process, the embedded engine and Mono may deadlock at the test host's exit).
[Collection("settings")]
public class DbInitTaskTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own folder.
    /// </summary>
    readonly string _dir = Path.Combine(Path.GetTempPath(), "dbinit-" + Guid.NewGuid().ToString("N"));

    public DbInitTaskTests()
    {
        DConfiguration.SysDbType = DDatabaseType.Firebird;
        DConfiguration.SysDbDir = _dir;
    }

    public void Dispose()
    {
        FbConnection.ClearAllPools();
        Directory.Delete(_dir, true);
    }

    static DbInitTask Start()
    {
        var task = new DbInitTask();
        Assert.True(task.InitDataDirectory());
        task.Execute();
        return task;
    }

    [Fact]
    public void StartOnAnEmptyDataFolderCreatesTheDatabaseRunsTheScriptsAndInitializes()
    {
        var task = new DbInitTask();
        var initialized = 0;
        // The handler adds 1 when database access is allowed at that moment and 100 otherwise, so
        // a total of 1 means it fired once, with access already allowed.
        task.Initialized += (s, e) => initialized += BackgroundTaskScheduler.IsDatabaseAccessAllowed ? 1 : 100;
        Assert.True(task.InitDataDirectory());
        // Before Execute, the new database still has updates pending up to the highest known
        // version.
        Assert.True(DbUtil.UpdatesVorhanden(DbUtil.GetMaxDbVersion()));

        task.Execute();
        Assert.Equal(1, initialized);
        Assert.Equal(DbUtil.GetMaxDbVersion(), DbInitTask.GetFdbVersion());
        Assert.False(DbUtil.UpdatesVorhanden(DbUtil.GetMaxDbVersion()));
        Assert.Null(DbUtil.LegacyIdProvider);
    }

    [Fact]
    public void SecondStartFindsTheDatabaseAndUpdatesNothing()
    {
        Start();
        var second = new DbInitTask();
        Assert.True(second.InitDataDirectory());
        // On a database that is already current, ExecuteUpdate returns false.
        Assert.False(second.ExecuteUpdate());
        Assert.Empty(DatabaseHelper.CreateUpdater(null).MissingUpdateEntries);
    }

    [Fact]
    public void DataFolderOfAnOlderVersionIsRefused()
    {
        Directory.CreateDirectory(_dir);
        // A PERSON.DB file in the folder makes InitDataDirectory return false, and no database
        // file is created.
        File.WriteAllText(Path.Combine(_dir, "PERSON.DB"), "Paradox");
        Assert.False(new DbInitTask().InitDataDirectory());
        Assert.False(File.Exists(Path.Combine(_dir, "office.fdb")));
    }

    class FailingUpdate : DbUpdateBase
    {
        public override string UpdateId => "Failing";
        public override string Description => "scheitert";
        /// <summary>
        /// Execute throws, so the updater run stops at this entry.
        /// </summary>
        public override void Execute() => throw new InvalidOperationException(Description);
    }

    [Fact]
    public void MissingStepsRunInTheirOrderAndTheFirstFailureStopsTheUpdate()
    {
        Start();
        var factory = DatabaseHelper.SessionFactory;
        var entries = DatabaseHelper.GetDefaultDbUpdateEntries().Concat(new IDbUpdateEntry[]
        {
            new DbSqlUpdate(factory, new Version(1, 1), "CREATE TABLE A (X INTEGER);\nINSERT INTO A VALUES (1);\n"),
            new FailingUpdate(),
            new DbSqlUpdate(factory, new Version(1, 0, 5), "CREATE TABLE B (X INTEGER);\n"),
        }).ToList();
        var update = DatabaseHelper.CreateUpdater(entries, null);
        // Missing entries keep the order of the list, so Sql1.1 comes before Sql1.0.5 although its
        // version is higher.
        Assert.Equal(new[] { "Sql1.1", "Failing", "Sql1.0.5" }, update.MissingUpdateEntries.Select(x => x.UpdateId));

        Assert.Throws<InvalidOperationException>(() => update.Execute());
        // Only the step before the failing one was applied, and the recorded database version is
        // 1.1.
        Assert.Equal(new[] { "Sql1.1" }, update.AppliedUpdateScripts.Select(x => x.UpdateId));
        Assert.Equal(new Version(1, 1), DbInitTask.GetFdbVersion());
        // A new updater still lists the failed step and the one after it as missing, in the same
        // order.
        Assert.Equal(new[] { "Failing", "Sql1.0.5" }, DatabaseHelper.CreateUpdater(entries, null).MissingUpdateEntries.Select(x => x.UpdateId));
    }

    [Fact]
    public void AppointmentsAreSavedQueriedAndDeleted()
    {
        Start();
        var manager = new DbAppointmentManager(DatabaseHelper.SessionFactory);
        var appointment = manager.Create();
        appointment.Date = new DateTime(2024, 3, 25, 9, 0, 0);
        appointment.Subject = "Beitragsnachweis März";
        // IsCreated stays true until the first Save, and the second Save stores the changed done
        // flag on the same record.
        Assert.True(appointment.IsCreated);
        manager.Save(appointment);
        Assert.False(appointment.IsCreated);
        appointment.IsDone = true;
        manager.Save(appointment);

        var stored = manager.CreateQuery().Single();
        Assert.Equal(new DateTime(2024, 3, 25, 9, 0, 0), stored.Date);
        Assert.Equal("Beitragsnachweis März", stored.Subject);
        Assert.True(stored.IsDone);
        // The done flag is stored as the status Erledigt on the underlying entity.
        Assert.Equal(TerminStatus.Erledigt, ((DbAppointment)stored).Entity.Status);

        manager.Delete(stored);
        Assert.Empty(manager.CreateQuery());
    }
}

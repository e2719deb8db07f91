/*
 * Exercises the program's start and its background scheduler. One test calls the non-public
 * Program.Main on an empty temporary data folder and expects exit code 0, a created database file
 * and database access allowed. Two scheduler tests add TaskA and TaskB jobs with dependencies and
 * check the run order through the shared Order list and the errors WaitAll returns. The core-check
 * test sets two settings through Set, starts the session with Module1.InitializeKernpruefung and
 * runs checks on an example file found under Root. It restores the settings in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Quanedex.Common;
using Quanedex.Common.Dialogs;
using Quanedex.Global.TaskScheduler;
using Quanedex.Kernpruefung;
using Quanedex.Kernpruefung.Support;
using Quartz;
using Xunit;

// one test at a time: Mono crashed loading an assembly while another test's child process started
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The start (Program.Main), the task scheduler's order and failure rules, and the core-check session it starts.</summary>
[Collection("settings")]
public class StartTests
{
  static void Set(string key, string value)
  {
    // SetSetting is private and static, hence reflection with a null target. If it were renamed,
    // GetMethod would return null and the call would throw NullReferenceException.
    typeof(DConfiguration).GetMethod("SetSetting", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { key, value });
  }

  [Fact]
  public void Start_on_an_empty_data_folder_creates_the_database_runs_the_init_chain_and_ends()
  {
    // The "N" format gives 32 hex digits without hyphens, so each run gets its own folder.
    var dataDir = Path.Combine(Path.GetTempPath(), "part020-" + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(dataDir);
    DConfiguration.SysDbDir = dataDir;
    DConfiguration.SysDbType = DDatabaseType.Firebird;
    DConfiguration.SysDbServer = "127.0.0.1";

    Assert.Equal(0, (int)typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] }));
    Assert.True(File.Exists(Path.Combine(dataDir, "office.fdb")));
    Assert.True(BackgroundTaskScheduler.IsDatabaseAccessAllowed);
  }

  /// <summary>
  /// Shared by both task types and written under lock because tasks can run on scheduler threads.
  /// Each scheduler test clears it first.
  /// </summary>
  static readonly List<string> Order = new List<string>();

  public class TaskA : BackgroundTask
  {
    public TaskA() : base("A") { }

    public override void Execute()
    {
      lock (Order) Order.Add("A");
      // Only the presence of the "Fail" key matters; its value is not read.
      if (Data.ContainsKey("Fail"))
        throw new InvalidOperationException("A failed");
    }
  }

  public class TaskB : BackgroundTask
  {
    public TaskB() : base("B") { }

    public override void Execute()
    {
      lock (Order) Order.Add("B:" + Data.GetString("Name"));
    }
  }

  [Fact]
  public void Scheduler_runs_each_task_after_those_it_depends_on_even_when_they_are_added_later()
  {
    Order.Clear();
    using (var scheduler = new BackgroundTaskScheduler())
    {
      // C waits for B and B for A, yet A is added last, so a dependency may name a job that has
      // not been added yet.
      scheduler.AddJob<TaskB>("C", new JobDataMap { { "Name", "C" } }, "B");
      scheduler.AddJob<TaskB>("B", new JobDataMap { { "Name", "B" } }, "A");
      scheduler.AddJob<TaskA>("A", new JobDataMap());
      // WaitAll returns the errors of the run; an empty result means every job succeeded.
      Assert.Empty(scheduler.WaitAll());
    }
    Assert.Equal(new[] { "A", "B:B", "B:C" }, Order);
  }

  [Fact]
  public void Scheduler_skips_the_dependants_of_a_failed_task_unless_they_allow_it()
  {
    Order.Clear();
    using (var scheduler = new BackgroundTaskScheduler())
    {
      scheduler.AddJob<TaskA>("A", new JobDataMap { { "Fail", true } });
      scheduler.AddJob<TaskB>("B", new JobDataMap { { "Name", "B" } }, "A");
      // AllowFailed lets C run even though A throws, unlike B.
      scheduler.AddJob<TaskB>("C", new JobDataMap { { "Name", "C" }, { "AllowFailed", true } }, "A");
      // D waits on a job that never appears, and it must be reported as an error rather than keep
      // WaitAll from returning.
      scheduler.AddJob<TaskB>("D", new JobDataMap { { "Name", "D" } }, "never added");
      var errors = scheduler.WaitAll();
      Assert.Equal(3, errors.Count); // A itself, B after it, D waiting
      Assert.Contains(errors, x => x.Message == "A failed");
    }
    Assert.Equal(new[] { "A", "B:C" }, Order);
  }

  [Fact]
  public void Kernpruefung_session_holds_the_four_checkers_with_the_configured_autokill_mode_and_logging()
  {
    Set("Office.KernpruefungTerminationMode", ((int)HostAutokillMode.AfterEachCheck).ToString());
    Set("Office.KernpruefungWriteToDisk", "1");
    // Deleting the log first makes its line count reflect only this test's two checks.
    File.Delete(KernpruefungSession.LogFile);
    try
    {
      Module1.InitializeKernpruefung();
      var session = KernpruefungSessionProvider.Session;
      Assert.Equal(new[] { "AAG", "DEUEV", "SELRETOR", "BNZ" }, session.Verfahren);
      Assert.Equal(HostAutokillMode.AfterEachCheck, session.AutokillMode);

      var example = File.ReadAllLines(Path.Combine(Root, "022_kernpruefung", "example", "selretor.txt"));
      string[] meldungen;
      // The example file holds the check's two inputs, passed second line first. A known procedure
      // returns 0.
      Assert.Equal(0, session.Pruefe("SELRETOR", example[1], example[0], out meldungen));
      Assert.Equal(-1, session.Pruefe("XYZ", example[1], example[0], out meldungen)); // the host is started again after the kill
      Assert.Contains("Unbekanntes Verfahren", meldungen[0]);
      // One line per Pruefe call.
      Assert.Equal(2, File.ReadAllLines(KernpruefungSession.LogFile).Length);
    }
    finally
    {
      Set("Office.KernpruefungTerminationMode", "-1");
      Set("Office.KernpruefungWriteToDisk", "0");
      // Disposing ends the session started by InitializeKernpruefung so it does not outlive the
      // test.
      KernpruefungSessionProvider.Session.Dispose();
    }
  }

  static string Root
  {
    get
    {
      var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
      // Climbs parent folders until the solution file is found. If none has it, Parent turns null
      // at the root and the loop throws.
      while (!File.Exists(Path.Combine(dir.FullName, "Quanedex.sln")))
        dir = dir.Parent;
      return dir.FullName;
    }
  }
}

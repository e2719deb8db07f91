/*
 * Checks Module1's module loader, version formatting and list-backed grid source against types and
 * values declared in this file. Part020Module lives in this test assembly, so ExitSubApp can be
 * given this assembly's path and a type name: SubApp has a static AppExit that counts its calls,
 * while App has none. The grid tests wrap a List<Row> in CProGridNetSourceList.SourceUtils. They
 * check sorting, current-row events, adding and deleting, and access to Row's fields by name and
 * by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Quanedex.ProCommon.DataSources;
using Xunit;

/// <summary>A module of the test's own for the start's module loader (its exit; its start, bxf, names WPF's Application and does not compile under mono).</summary>
namespace Part020Module
{
  public class App
  {
  }

  public class SubApp
  {
    /// <summary>
    /// Static and process-wide, so a test compares against the value it read before its call rather
    /// than against a fixed number.
    /// </summary>
    public static int Exits;

    public static void AppExit() => Exits++;
  }
}

/// <summary>Module1's module loader, version helpers and grid source, on values of the test's own.</summary>
public unsafe class Module1Tests
{
  static readonly string ModulePath = typeof(Part020Module.SubApp).Assembly.Location;

  [Fact]
  public void Module_loader_ends_a_SubApp_and_refuses_other_types()
  {
    var exits = Part020Module.SubApp.Exits;
    Module1.ExitSubApp(ModulePath, "Part020Module.SubApp");
    Assert.Equal(exits + 1, Part020Module.SubApp.Exits);
    // App declares no AppExit, and the loader must reject it with NotSupportedException instead of
    // ending it.
    Assert.Throws<NotSupportedException>(() => Module1.ExitSubApp(ModulePath, "Part020Module.App"));
  }

  /// <summary>
  /// Both ',' and '.' split parts here: "5,3.1" cut to 2 parts gives "05.03". "123" stays three
  /// digits because padding only fills up to two. Empty input and a count of zero or less give "".
  /// </summary>
  [Theory]
  [InlineData("5,3.1", 2, "05.03")]
  [InlineData("26.1.123", 4, "26.01.123")]
  [InlineData("", 2, "")]
  [InlineData("5.3", 0, "")]
  [InlineData("5.3", -1, "")]
  public void Version_string_has_two_digit_parts(string version, int maxNumbers, string formatted)
  {
    Assert.Equal(formatted, Module1.FormatVersionString(version, maxNumbers));
  }

  [Fact]
  public void Current_version_is_the_program_file_version()
  {
    var version = typeof(Module1).Assembly.GetName().Version;
    Assert.Equal(string.Format("{0:D2}.{1:D2}.{2:D2}.{3:D2}", version.Major, version.Minor, version.Build, version.Revision), Module1.GetCurrentExecutingVersion());
  }

  public class Row
  {
    public string Name { get; set; }
    public int? Count { get; set; }
  }

  [Fact]
  public void Grid_source_over_a_list_loads_sorted_and_tracks_the_current_row()
  {
    var rows = new List<Row> { new Row { Name = "b", Count = 1 }, new Row { Name = "a", Count = 2 }, new Row { Name = "c", Count = 1 } };
    var source = new CProGridNetSourceList.SourceUtils(IntPtr.Zero, rows);
    IList<Row> loaded = null;
    // Keeps the list the event hands out so the test can check that Load returns that same
    // instance.
    source.DataLoaded += (s, e) => loaded = (IList<Row>)e.List;
    var sort = new List<CProGridNetSourceSortInfo>
    {
      new CProGridNetSourceSortInfo(new CGXNetMemberInfo("Count", typeof(int?)), 1, true),
      new CProGridNetSourceSortInfo(new CGXNetMemberInfo("Name", typeof(string)), 0, false),
    };

    var result = source.Load(sort);
    Assert.Same(loaded, result);
    Assert.Equal(new[] { "c", "b", "a" }, loaded.Select(x => x.Name));
    Assert.Equal("b", rows[0].Name); // the list itself keeps its order

    var changes = new List<string>();
    // The changing handler sees CurrentElement before the switch. It is still null here, which
    // string concatenation turns into nothing, hence the trailing space in "changing a ".
    source.ActiveRecordChanging += (s, e) => changes.Add("changing " + ((Row)e.NewElement).Name + " " + source.CurrentElement);
    source.ActiveRecordChanged += (s, e) => changes.Add("changed " + ((Row)source.CurrentElement).Name);
    source.CurrentElement = rows[1];
    Assert.Equal(new[] { "changing a ", "changed a" }, changes);

    source.AddElements(new Row { Name = "d" });
    source.DeleteElements(rows[0]);
    // Adding "d" and deleting "b" act on the wrapped list itself, leaving a, c, d and a record
    // count of 3.
    Assert.Equal(new[] { "a", "c", "d" }, rows.Select(x => x.Name));
    Assert.Equal(3, source.GetRecordCount());
  }

  [Fact]
  public void Grid_source_over_a_list_reaches_the_fields_of_its_element_type()
  {
    var rows = new List<Row> { new Row { Name = "b", Count = 1 } };
    var source = new CProGridNetSourceList.SourceUtils(IntPtr.Zero, rows);
    source.Initialize();

    Assert.Equal(2, source.GetFieldCount());
    // The lower-case name finds Count, and the field type is reported as int, not int?.
    Assert.Equal(typeof(int), source.GetFieldType("count"));
    ((IProGridNetSourceUtils)source).set_Data(rows[0], 1, 5L);
    Assert.Equal(5, rows[0].Count);
    Assert.Equal("b", source[rows[0], "name"]);
    Assert.IsType<Row>(source.CreateElement());
  }
}

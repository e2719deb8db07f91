/*
 * Tests the grid data sources: the list-backed SourceUtils, the query-backed one reached through
 * the part013 alias, and the Module1 helpers that work on a native CProGridNetSource and build
 * sort expressions. Every sort info comes from Sort, which takes a Row member's position in the
 * list reported by CGXNetListUtilsBase. Load returns a sorted copy and raises DataLoaded. Adds and
 * deletes go to the underlying list. Fields are reached by index or by name in any case, and the
 * incoming values are converted. Sort lists become a LINQ OrderBy/ThenBy chain or an SQL ORDER BY
 * text.
 */
extern alias part013;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Quanedex.ProCommon.DataSources;
using Xunit;

/// <summary>Part 013's grid data sources over a list and over a query, and the sort order they load with.</summary>
public unsafe class GridSourceTests
{
  /// <summary>
  /// Index-based tests rely on the member order Name, Nr, Betrag: index 0 reads Name, index 1 is
  /// named "Nr" and index 2 writes Betrag.
  /// </summary>
  public class Row
  {
    public string Name { get; set; }
    public int Nr { get; set; }
    public decimal? Betrag { get; set; }
  }

  /// <summary>
  /// Each call builds a new list, so a test that changes rows leaves the others alone. Two rows
  /// share Name "b", so sorting by Name alone leaves their order open, and a second key on Nr fixes
  /// it.
  /// </summary>
  static List<Row> Rows() => new List<Row>
  {
    new Row { Name = "b", Nr = 2 },
    new Row { Name = "a", Nr = 3 },
    new Row { Name = "b", Nr = 1 },
  };

  /// <summary>
  /// The position stored in the sort info is the member's index in the same list, which
  /// BuildOrderByClause prints as index plus one when sorting by position.
  /// </summary>
  static CProGridNetSourceSortInfo Sort(string name, bool ascending)
  {
    var members = new CGXNetListUtilsBase(0).DetermineElementTypeMembers(typeof(Row));
    int index = members.FindIndex(m => m.Name == name);
    return new CProGridNetSourceSortInfo(members[index], index, ascending);
  }

  [Fact]
  public void List_source_loads_a_sorted_copy_and_tells_its_listeners()
  {
    var rows = Rows();
    var source = new CProGridNetSourceList.SourceUtils(IntPtr.Zero, rows);
    IList loaded = null;
    source.DataLoaded += (s, e) => loaded = e.List;

    // Nr descending turns the rows 2, 3, 1 into 3, 2, 1.
    var byNr = source.Load(new List<CProGridNetSourceSortInfo> { Sort("Nr", false) });
    Assert.Equal(new[] { 3, 2, 1 }, byNr.Cast<Row>().Select(r => r.Nr));
    // DataLoaded hands its listeners the very list that Load returns, not another copy.
    Assert.Same(byNr, loaded);
    Assert.IsType<List<Row>>(byNr);

    // Name ascending then Nr ascending gives a(3), b(1), b(2), so the expected Nr order is 3, 1,
    // 2.
    var byNameThenNr = source.Load(new List<CProGridNetSourceSortInfo> { Sort("Name", true), Sort("Nr", true) });
    Assert.Equal(new[] { 3, 1, 2 }, byNameThenNr.Cast<Row>().Select(r => r.Nr));
    Assert.Equal(new[] { 2, 3, 1 }, rows.Select(r => r.Nr)); // the list itself keeps its order
  }

  [Fact]
  public void List_source_adds_and_deletes_on_the_list()
  {
    var rows = Rows();
    var source = new CProGridNetSourceList.SourceUtils(IntPtr.Zero, rows);
    // With a null sort list, Load still returns a copy of all three rows, which the last assertion
    // compares against.
    var loaded = source.Load(null);
    var added = new Row { Name = "c", Nr = 4 };

    source.AddElements(added);
    // The record count reads the live list, so the one added row makes 3 + 1 = 4.
    Assert.Equal(4, source.GetRecordCount());
    // Deleting rows[0] (Nr 2) and the added row (Nr 4) leaves Nr 3 and 1 in the list.
    source.DeleteElements(rows[0], added);
    Assert.Equal(new[] { 3, 1 }, rows.Select(r => r.Nr));
    Assert.Equal(3, loaded.Count); // a list already loaded stays as it was
  }

  [Fact]
  public void Moving_the_current_element_fires_changing_before_and_changed_after()
  {
    var rows = Rows();
    IProGridNetSourceUtils source = new CProGridNetSourceList.SourceUtils(IntPtr.Zero, rows);
    var events = new List<string>();
    var list = (CProGridNetSourceList.SourceUtils)source;
    // Each handler records the old and new element and also the element that is current when it
    // runs, which shows whether the switch has already happened.
    list.ActiveRecordChanging += (s, e) => events.Add($"changing {Nr(e.OldElement)}>{Nr(e.NewElement)} at {Nr(source.CurrentElement)}");
    list.ActiveRecordChanged += (s, e) => events.Add($"changed {Nr(e.OldElement)}>{Nr(e.NewElement)} at {Nr(source.CurrentElement)}");

    source.CurrentElement = rows[0];
    source.CurrentElement = rows[1];
    // The first assignment goes from no element (0) to Nr 2. Changing still sees 0 as current, and
    // Changed already sees 2.
    Assert.Equal(new[] { "changing 0>2 at 0", "changed 0>2 at 2", "changing 2>3 at 2", "changed 2>3 at 3" }, events);
  }

  [Fact]
  public void List_source_reaches_the_fields_of_its_element_type_by_name_or_index()
  {
    var rows = Rows();
    var utils = new CProGridNetSourceList.SourceUtils(IntPtr.Zero, rows);
    utils.Initialize();
    IProGridNetSourceUtils source = utils;

    Assert.Equal(3, source.GetFieldCount());
    Assert.Equal("Nr", utils.GetFieldName(1));
    // "NR" differs in case from the property name, and the long 7 still lands in the int property,
    // so the name lookup ignores case and the value is converted.
    source.set_Data(rows[0], "NR", 7L);
    Assert.Equal(7, rows[0].Nr);
    Assert.Equal("a", source.get_Data(rows[1], 0));
    Assert.IsType<Row>(source.CreateElement());
  }

  /// <summary>
  /// A null element prints as 0, which is how the event texts show that no element was current.
  /// </summary>
  static int Nr(object row) => row == null ? 0 : ((Row)row).Nr;

  [Fact]
  public void Native_source_sets_its_current_element_and_finds_it_in_its_list()
  {
    var rows = Rows();
    var utils = new CProGridNetSourceList.SourceUtils(IntPtr.Zero, rows);
    // The 28-byte buffer stands in for the native source: GCHandle values go in as 32-bit integers
    // at offsets 8 and 12, and the event flag goes at byte 24.
    var source = new byte[28];
    // Both handles keep the objects reachable while the native structure refers to them, and the
    // finally block frees them.
    var handles = new[] { GCHandle.Alloc(utils), GCHandle.Alloc(rows) };
    try
    {
      fixed (byte* b = source)
      {
        *(int*)(b + 8) = (int)GCHandle.ToIntPtr(handles[0]);  // _sourceUtils
        *(int*)(b + 12) = (int)GCHandle.ToIntPtr(handles[1]); // _elements
        b[24] = 1;                                             // _enableEvents
        var native = (CProGridNetSource*)b;
        // Before any element is set, the current index is -1.
        Assert.Equal(-1, Module1.GetCurrentIndex(native));

        Module1.SetCurrentElement(native, rows[2], false);
        Assert.Same(rows[2], Module1.GetCurrentElement(native));
        // The index 2 is the position of rows[2] in the list behind the handle at offset 12.
        Assert.Equal(2, Module1.GetCurrentIndex(native));
        Assert.Equal(1, b[24]); // events switched back on afterwards
        Assert.Equal(3, Module1.GetRecordCount2(native));
      }
    }
    finally
    {
      handles[0].Free();
      handles[1].Free();
    }
  }

  [Fact]
  public void Queryable_source_counts_on_first_request_and_reaches_fields_by_name_or_index()
  {
    var rows = Rows();
    var utils = new part013::CProGridNetSourceQueryable.SourceUtils(IntPtr.Zero, rows.AsQueryable());
    utils.Initialize();
    int loads = 0;
    utils.DataLoaded += (s, e) => loads++;
    IProGridNetSourceUtils source = utils;

    // The first count triggers the load. The second count uses the loaded data, so DataLoaded
    // fires only once.
    Assert.Equal(3, source.GetRecordCount());
    Assert.Equal(3, source.GetRecordCount());
    Assert.Equal(1, loads);
    Assert.Equal(3, source.GetFieldCount());
    // "BETRAG" matches in any case, and the nullable decimal property is reported as plain
    // decimal.
    Assert.Equal(typeof(decimal), utils.GetFieldType("BETRAG"));

    source.set_Data(rows[0], "nr", 7L);  // the grid's value comes in its own type
    // Index 2 is Betrag, and the double 1.5 becomes 1.5m.
    source.set_Data(rows[0], 2, 1.5);
    // DBNull.Value is stored as null in the nullable property.
    source.set_Data(rows[1], "Betrag", DBNull.Value);
    Assert.Equal(7, rows[0].Nr);
    Assert.Equal(1.5m, rows[0].Betrag);
    Assert.Null(rows[1].Betrag);
    Assert.Equal("b", source.get_Data(rows[0], 0));
    Assert.IsType<Row>(source.CreateElement());

    // After the writes above, the Nr values are 7, 3 and 1, so ascending order gives 1, 3, 7.
    var sorted = utils.Load(new List<CProGridNetSourceSortInfo> { Sort("Nr", true) });
    Assert.Equal(new[] { 1, 3, 7 }, sorted.Cast<Row>().Select(r => r.Nr));
  }

  [Fact]
  public void Order_by_chains_OrderBy_and_ThenByDescending()
  {
    var query = Rows().AsQueryable();
    // Name ascending then Nr descending gives a(3), b(2), b(1), so the chain is OrderBy followed
    // by ThenByDescending.
    var sorted = Module1.ApplyOrderBy(null, query, new List<CProGridNetSourceSortInfo> { Sort("Name", true), Sort("Nr", false) });

    Assert.Equal(new[] { 3, 2, 1 }, sorted.Cast<Row>().Select(r => r.Nr));
    Assert.Contains(".OrderBy(x => x.Name).ThenByDescending(x => x.Nr)", sorted.Expression.ToString());
    // An empty sort list returns the same query instance, with no OrderBy call added.
    Assert.Same(query, Module1.ApplyOrderBy(null, query, new List<CProGridNetSourceSortInfo>()));
  }

  [Theory]
  [InlineData(false, "SELECT * FROM Firma ORDER BY Name,Nr DESC")]
  [InlineData(true, "SELECT * FROM Firma ORDER BY 1,2 DESC")]
  public void Order_by_clause_names_the_members_or_their_positions(bool byIndex, string sql)
  {
    // In position mode, Name at index 0 prints as 1 and Nr at index 1 prints as 2, and only the
    // descending key gets DESC.
    var sort = new List<CProGridNetSourceSortInfo> { Sort("Name", true), Sort("Nr", false) };
    Assert.Equal(sql, Module1.BuildOrderByClause(null, "SELECT * FROM Firma", sort, byIndex));
    // A null sort list leaves the SQL text unchanged in both modes.
    Assert.Equal("SELECT * FROM Firma", Module1.BuildOrderByClause(null, "SELECT * FROM Firma", null, byIndex));
  }
}

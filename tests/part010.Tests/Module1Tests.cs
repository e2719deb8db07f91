/*
 * Tests Module1's U1 functions by passing them pointers to values built in the test. These are a
 * CSetU1 claim, a CDlgBasis page, a status dialog, a grid in a byte buffer and a CAppView.
 * Continued salary and contribution come from a five-day claim in March 2024. The status dialog's
 * OK writes its selection through an NHibernate session attached by InitSessionHandle and
 * SetSession and released by FreeSessionHandle. Grid sources are sorted from a list of sort infos.
 * Module1.atb and aoy are static, so the test that sets them restores 0 in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NHibernate;
using NSubstitute;
using Quanedex.ProCommon.DataSources;
using Xunit;

/// <summary>Part 010's U1 claim: levy calculation, refund state and dialog data, on structures of the test's own.</summary>
public unsafe class Module1Tests
{
  /// <summary>A claim from Monday 4 to Friday 8 March 2024 (21 working days in March), Monday to Friday 8 hours.</summary>
  static CSetU1 Claim(int mode, double salary, int paymentMode = 0, int firstDayWorked = 0)
  {
    // m_Level 1111 is the group whose 20.45 % employer shares the contribution cases use.
    var claim = new CSetU1
    {
      m_Level = 1111,
      m_mutterschutz = mode,
      m_entgelt = salary,
      m_zahlungsweise = paymentMode,
      m_bAmErstenKrankheitstag = firstDayWorked,
    };
    claim.m_gueltig_ab.m_dt = new DateTime(2024, 3, 4).ToOADate();
    claim.m_gueltig_bis.m_dt = new DateTime(2024, 3, 8).ToOADate();
    // Days 0 to 4 of m_tage get 8 hours each; days 5 and 6 stay at their default.
    for (int day = 0; day < 5; day++)
    {
      claim.m_tage[day] = 8;
    }
    return claim;
  }

  /// <summary>
  /// Traced: 9000 * 5 / 21 = 2142.857, rounded to 2142.86. The ceiling gives 7550 * 5 / 21 =
  /// 1797.619, rounded to 1797.62. Mode 1 gives 3000 * 5 / 30 = 500, and mode 2 gives 3100 * 5 / 31
  /// = 500.
  /// </summary>
  [Theory]
  [InlineData(0, 4200.0, 1000.0, 1000.0)]       // working days: 5 of 21
  [InlineData(0, 9000.0, 2142.86, 1797.62)]     // above the ceiling (7550 a month in 2024): capped
  [InlineData(1, 3000.0, 500.0, 500.0)]         // 30-day month: 5 of 30
  [InlineData(2, 3100.0, 500.0, 500.0)]         // true calendar days: 5 of 31
  [InlineData(3, 3100.0, 0.0, 0.0)]             // no such mode
  public void Continued_salary_by_mode_and_capped(int mode, double salary, double continued, double capped)
  {
    var claim = Claim(mode, salary);
    var page = new CDlgBasis();
    // Starts at -1, so even mode 3's expected 0 proves the capped salary was written.
    double cappedResult = -1;
    Assert.Equal(continued, Module1.CalculateContinuedSalary(&page, &claim, &cappedResult));
    Assert.Equal(capped, cappedResult);
  }

  /// <summary>
  /// Traced: 1000 * 0.2045 = 204.5 and 800 * 0.2045 = 163.6. Both entry points must agree.
  /// </summary>
  [Theory]
  [InlineData(0, 204.5)] // payment mode 0: on the salary as paid (20.45 % employer shares of group 1111 in 2024)
  [InlineData(2, 163.6)] // other modes: on the capped salary
  [InlineData(1, 163.6)] // mode 1: no other employment found
  public void Contribution_takes_the_salary_of_the_payment_mode(int paymentMode, double contribution)
  {
    var claim = Claim(0, 1000, paymentMode);
    var page = new CDlgBasis();
    Assert.Equal(contribution, Module1.CalculateContribution(&page, &claim, 1000, 800));
    Assert.Equal(contribution, Module1.CalculateContributionFromSalary(&page, &claim, 1000, 800));
  }

  [Fact]
  public void Contribution_recomputes_by_30_days_from_the_day_after_a_worked_first_day()
  {
    var claim = Claim(0, 9000, 2, firstDayWorked: 1);
    var page = new CDlgBasis();
    // The recompute case runs with atb 2 and aoy 1. Both are static, so finally sets them back to
    // 0 for the other tests.
    Module1.atb = 2;
    Module1.aoy = 1;
    try
    {
      // 7550 * 4 / 30 = 1006.67 capped; the salaries handed in are not used
      Assert.Equal(205.86, Module1.CalculateContribution(&page, &claim, 2142.86, 1797.62));
      // no recompute when capping changed nothing
      Assert.Equal(367.61, Module1.CalculateContribution(&page, &claim, 1797.62, 1797.62));
    }
    finally
    {
      Module1.atb = 0;
      Module1.aoy = 0;
    }
  }

  [Fact]
  public void Status_dialog_OK_stores_the_chosen_state_of_its_claim()
  {
    var query = Substitute.For<ISQLQuery>();
    // SetParameter returns the same query so chained calls keep reaching the configured object.
    query.SetParameter(Arg.Any<string>(), Arg.Any<int>()).Returns(query);
    var session = Substitute.For<ISession>();
    session.CreateSQLQuery(Arg.Any<string>()).Returns(query);
    // rowid 17 and m_sel 2 must reach the update as the rowid and status parameters.
    var dlg = new CAAGMeldungStatusDlg { rowid = 17, m_sel = 2 };
    Module1.InitSessionHandle(&dlg.DbSession);
    Module1.SetSession(&dlg.DbSession, session);
    try
    {
      Module1.StatusDlgOnOK(&dlg);
    }
    finally
    {
      Module1.FreeSessionHandle(&dlg.DbSession);
    }
    // The SQL text must name both placeholders, each must be bound, and the update must be
    // executed.
    session.Received().CreateSQLQuery(Arg.Is<string>(sql => sql.Contains("lStatusErstattung = :status") && sql.Contains("idx = :rowid")));
    query.Received().SetParameter("status", 2);
    query.Received().SetParameter("rowid", 17);
    query.Received().ExecuteUpdate();
  }

  [Fact]
  public void Status_dialog_state_goes_to_its_radio_buttons_and_back()
  {
    var dlg = new CAAGMeldungStatusDlg { m_sel = 1 };
    var exchange = new int[2];
    // The two ints hold the save flag first and the dialog pointer second. The first call, with
    // flag 0, moves m_sel out. m_sel is then zeroed and flag 1 reads it back, so 1 can only come
    // from the controls.
    fixed (int* dx = exchange)
    {
      dx[1] = (int)(long)&dlg; // m_pDlgWnd
      Module1.StatusDlgDoDataExchange(&dlg, (CDataExchange*)dx);
      dlg.m_sel = 0;
      dx[0] = 1;
      Module1.StatusDlgDoDataExchange(&dlg, (CDataExchange*)dx);
    }
    Assert.Equal(1, dlg.m_sel);
  }

  class Row
  {
    public string Name { get; set; }
    public int Age { get; set; }
  }

  /// <summary>
  /// Name ascending at column index 0 and Age descending at index 1; the command form turns the
  /// indexes 0 and 1 into 1 and 2.
  /// </summary>
  static List<CProGridNetSourceSortInfo> NameThenAgeDescending => new List<CProGridNetSourceSortInfo>
  {
    new CProGridNetSourceSortInfo(new CGXNetMemberInfo("Name", typeof(string)), 0, true),
    new CProGridNetSourceSortInfo(new CGXNetMemberInfo("Age", typeof(int)), 1, false),
  };

  [Theory]
  [InlineData(false, "SELECT * FROM u1 ORDER BY Name,Age DESC")]
  [InlineData(true, "SELECT * FROM u1 ORDER BY 1,2 DESC")]
  public void Grid_source_sorts_a_command_by_name_or_column(bool byIndex, string command)
  {
    Assert.Equal(command, Module1.ApplySortOrder(null, "SELECT * FROM u1", NameThenAgeDescending, byIndex));
    // A null sort list returns the command unchanged.
    Assert.Equal("SELECT * FROM u1", Module1.ApplySortOrder(null, "SELECT * FROM u1", null, byIndex));
  }

  [Fact]
  public void Grid_source_sorts_a_query_by_its_keys_in_order()
  {
    // Name ascending then Age descending puts ("a", 3) before ("a", 1), then ("b", 1).
    var rows = new[] { new Row { Name = "b", Age = 1 }, new Row { Name = "a", Age = 1 }, new Row { Name = "a", Age = 3 } };
    var sorted = Module1.ApplySortOrder(null, rows.AsQueryable(), NameThenAgeDescending).Cast<Row>().ToList();
    Assert.Equal(new[] { rows[2], rows[1], rows[0] }, sorted);
  }

  [Fact]
  public void Grid_takes_its_list_then_the_element_type_and_members_of_it()
  {
    // The 1760-byte buffer serves as the grid. Its five reference slots get GC handles, and the
    // utility handle points back at the grid's own address.
    var grid = new byte[1760];
    var handles = Enumerable.Range(0, 5).Select(i => GCHandle.Alloc(null)).ToArray();
    try
    {
      fixed (byte* g = grid)
      {
        var l = (CGXNetListGrid*)g;
        var slots = new[] { &l->m_list.ptr, &l->m_listSource.ptr, &l->m_elementType.ptr, &l->m_elementMembers.ptr, &l->dataGridUtils.ptr };
        for (int i = 0; i < 5; i++)
        {
          *slots[i] = (int)GCHandle.ToIntPtr(handles[i]);
        }
        handles[4].Target = new CGXNetListUtilsBase((nint)g);
        var rows = new List<Row>();
        Module1.SetGridDataSource(l, null, rows);
        Assert.Same(rows, Module1.GetList(&l->m_list));
        Assert.Equal(typeof(Row), handles[2].Target);
        // The members come back in declaration order: Name, then Age.
        Assert.Equal(new[] { "Name", "Age" }, ((List<CGXNetMemberInfo>)handles[3].Target).Select(m => m.Name));
      }
    }
    finally
    {
      // Every handle is freed even when an assertion throws, so none outlive the test.
      foreach (var handle in handles)
      {
        handle.Free();
      }
    }
  }

  [Fact]
  public void Notebook_creates_the_page_of_its_index_only()
  {
    var view = new CAppView();
    // Index 3 creates only the bank page. Index 10 creates neither of the other two pages. The
    // page created is deleted at the end.
    Module1.AppViewCreateNotebookDlg(&view, 3);
    Assert.True(view.m_pDlgU1Bank != null);
    Assert.True(view.m_pDlgU1 == null && view.m_pDlgU1Sonder == null);
    Module1.AppViewCreateNotebookDlg(&view, 10);
    Assert.True(view.m_pDlgU1 == null && view.m_pDlgU1Sonder == null);
    Module1.DeletePointer(view.m_pDlgU1Bank);
  }
}

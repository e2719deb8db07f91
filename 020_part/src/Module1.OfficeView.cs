/*
 * Implements the managed side of an office view that is reached through a raw COfficeView pointer:
 * window-creation and message handlers, module-button setup, version-string formatting,
 * company-name lookups and scheduling of background ELSTAM retrieval. View state lives at fixed
 * byte offsets from that pointer: 288 holds the last company passed to the ELSTAM scheduler, 216
 * the set of companies already scheduled, 296 the WPF creation info, 364 a layout value and 452
 * the background task scheduler. Managed objects are kept in int-sized slots that each store a
 * GCHandle value, and each slot has Create, Set, Get and Clear helpers. A slot must be created
 * before it is read or written, and cleared only once at the end. On a company switch,
 * CompanyChanged runs the ELSTAM sync check first, then may queue a background receive job.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Quanedex.Common;
using Quanedex.Common.Dialogs;
using Quanedex.Common.DbUtil;
using Quanedex.Controls.StartApp.Menu;
using Quanedex.Controls.StartApp.Module;
using Quanedex.Controls.StartApp.NotificationCenter;
using Quanedex.Entities;
using Quanedex.Global.TaskScheduler;
using Quanedex.Lohn.Elster.BackgroundTasks;
using NHibernate;
using NHibernate.Criterion;
using NLog;
using Quartz;
using Uri = System.Uri;
using Window = System.Windows.Window;
using Image = System.Windows.Controls.Image;
using Configuration = Quanedex.Common.Dialogs.Configuration;
using Logger = NLog.Logger;

internal unsafe partial class Module1
{
    /// <summary>
    /// Detaches the WPF creation info from the view, closing its queryable window first when that
    /// info carries an HwndSource.
    /// </summary>
    internal static void ReleaseWpfCreationInfo(COfficeView* b)
	{
		COfficeView.WpfCreationInfo wpfCreationInfo;
		// The slot at offset 296 holds a GCHandle whose target is the creation info; the same
		// pointer is reused for the read and for the reset below.
		cn* ptr = (cn*)((nint)b + 296L);
		wpfCreationInfo = COfficeView_WpfCreationInfo_Get(ptr);
		// A null info, or one without an HwndSource, has no window to close, so only the reset
		// runs.
		if (wpfCreationInfo != null && wpfCreationInfo.HwndSource != null)
		{
			CloseQueryableWindow(b, wpfCreationInfo);
		}
		// Only the handle's target is set to null. The handle stays allocated, so Set can reuse
		// the slot later; freeing the handle is left to COfficeView_WpfCreationInfo_Clear.
		COfficeView_WpfCreationInfo_Set(ptr, null);
	}

	/// <summary>
	/// Edits the creation structure in place: it ORs a flag into the dword at offset 44, clears one
	/// bit and sets another in the dword at offset 32, and stores a newly registered window class
	/// at offset 40.
	/// </summary>
	internal static int MyPreCreateWindow(COfficeView* b, tagCREATESTRUCTW* cs)
	{
		*(int*)((nint)cs + 44L) |= 512;
		*(int*)((nint)cs + 32L) = (*(int*)((nint)cs + 32L) & -8388609) | 16777216;
		*(int*)((nint)cs + 40L) = AfxRegisterWndClass(11u, LoadCursorW(0, 32512), 6, 0);
		// The base handler runs last, so it sees the edited structure; calling it first would
		// create the window with the unmodified styles and class.
		return MyBase_PreCreateWindow((CWnd*)b, cs);
	}

	/// <summary>
	/// Loads three images for a module from the imageUrl base and adds a button for them to the
	/// selector, returning the button the selector creates.
	/// </summary>
	internal static ImageRadioButton AddModuleButton
	(ModuleSelector selector, int moduleId, 
	 string description, Uri imageUrl, string imageDescription, 
	 [MarshalAs(UnmanagedType.U1)] bool isNotification, List<string> notificationQueries)
	{
		string altText;
		// The id is zero-padded to four digits: for module 7 the names are 0007.png (normal),
		// 0007a.png and 0007h.png (passed as the disabled image). The names are resolved against
		// imageUrl with standard Uri rules, so a base without a trailing slash loses its last
		// segment.
		BitmapImage bitmapImage = new BitmapImage(new Uri(imageUrl, string.Format("{0:D4}.png", moduleId)));
		BitmapImage bitmapImage2 = new BitmapImage(new Uri(imageUrl, string.Format("{0:D4}a.png", moduleId)));
		BitmapImage disabledImage = new BitmapImage(new Uri(imageUrl, string.Format("{0:D4}h.png", moduleId)));
		// A null imageDescription falls back to the description; an empty string is kept as it is.
		altText = (imageDescription == null) ? description : imageDescription;
		return selector.AddModule(moduleId, description, bitmapImage, bitmapImage2, disabledImage, altText, isNotification, notificationQueries);
	}

	/// <summary>
	/// Idle processing is skipped in development mode; the handler returns 0 in both cases.
	/// </summary>
	internal static int MyOnIdle(COfficeView* b, uint wParam, int lParam)
	{
		if (!DApplicationModeInfo.IsDevelopment)
		{
			OnIdle(b);
		}
		return 0;
	}

	internal static int MyOnMouseMove(COfficeView* b, uint wParam, int lParam)
	{
		return 0;
	}

	/// <summary>
	/// Stores the value unchanged in the view field at offset 364.
	/// </summary>
	internal static void MySetoffice_LayoutProOCX(COfficeView* b, int lFkt)
	{
		*(int*)((nint)b + 364L) = lFkt;
	}

	internal static int MyOnCreate(COfficeView* b)
	{
		return 1;
	}

	/// <summary>
	/// Opens a fixed shop address with the system's default handler; an exception from
	/// Process.Start is not caught here.
	/// </summary>
	internal static int lkLinkClick(COfficeView* b, uint wParam, int lParam)
	{
		Process.Start("http://www.vendor.example/shop/");
		return 0;
	}

	internal static int clickToolBarButton(COfficeView* b, int lModul)
	{
		return 1;
	}

	/// <summary>
	/// Normalizes a dotted or comma-separated version to at most maxNumbers parts, each padded to
	/// two digits.
	/// </summary>
	internal static string FormatVersionString(string strVersion, int maxNumbers)
	{
		if (string.IsNullOrEmpty(strVersion))
		{
			return string.Empty;
		}
		char[] separator = new char[1] { '.' };
		// Commas become dots before splitting, so "5,1,12" and "5.1.12" give the same parts.
		string[] array = strVersion.Replace(',', '.').Split(separator);
		StringBuilder stringBuilder = new StringBuilder();
		// Only the first maxNumbers parts are used; a maxNumbers of zero or less gives an empty
		// string.
		int num = Math.Min(maxNumbers, array.Length);
		if (num > 0)
		{
			int num2 = 0;
			do
			{
				// The dot is added only between parts, never before the first one.
				if (stringBuilder.Length != 0)
				{
					stringBuilder.Append(".");
				}
				// Each part is parsed as base-10 and throws on non-numeric or empty text, for
				// example the empty part in "1..2". For "5,1,12" with maxNumbers 2 the result is
				// "05.01"; values above 99 keep all their digits, so "123" gives "123".
				int num3 = Convert.ToInt32(array[num2], 10);
				stringBuilder.AppendFormat("{0:D2}", num3);
				num2++;
			}
			while (num2 != num);
		}
		return stringBuilder.ToString();
	}

	internal static string GetCurrentExecutingVersion()
	{
		Assembly executingAssembly = Assembly.GetExecutingAssembly();
		if (executingAssembly == null)
		{
			return null;
		}
		// The version is read from the assembly file on disk at Location, not from the assembly's
		// metadata version.
		FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(executingAssembly.Location);
		return string.Format("{0:D2}.{1:D2}.{2:D2}.{3:D2}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart);
	}

	internal static int OnUpdate2(COfficeView* b, int bCallUpdateDlls, int bSetMaxVersion)
	{
		return 1;
	}

	internal static void OnActivateOption(COfficeView* b, int moduleId)
	{
	}

	/// <summary>
	/// Returns true when there is nothing to start, and otherwise whether the application start
	/// reported success.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bActivateFunction(COfficeView* b, MenuEntry entry)
	{
		// A null entry and an entry without Info are both treated as handled, so the caller sees
		// true.
		MenuInfo menuInfo = ((entry != null) ? entry.Info : null);
		if (menuInfo == null)
		{
			return true;
		}
		int result;
		// Any non-zero result from the start call counts as success.
		if (OLUEMP_StartApplication(b, menuInfo, true) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result != 0;
	}

	internal static void AddHelpMenuEntries(COfficeView* b, MenuEntry entry)
	{
	}

	/// <summary>
	/// Looks up the Name1 column of the company with the given id in a short-lived session,
	/// returning defaultValue when no name is found.
	/// </summary>
	internal static string GetCompanyName(int companyId, string defaultValue)
	{
		ISession session = DatabaseHelper.SessionFactory.OpenSession();
		try
		{
			// The read-only query projects only Name1, so no full Firma entity is loaded; the id
			// restriction means at most one row matches.
			ICriteria criteria = session.CreateCriteria<Firma>().SetReadOnly(true).Add(Restrictions.IdEq(companyId))
				.SetProjection(new IProjection[1] { Projections.Property("Name1") });
			try
			{
				string text = criteria.UniqueResult<string>();
				// A missing company and a null Name1 both give defaultValue.
				return (text == null) ? defaultValue : text;
			}
			finally
			{
				// The criteria is disposed only if its runtime type implements IDisposable.
				if (criteria is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
		}
		finally
		{
			// The session is disposed even when the query throws, so no connection stays open.
			session?.Dispose();
		}
	}

	/// <summary>
	/// The sync check always runs first; the background receive runs only if the database reports
	/// no pending updates for its maximum version.
	/// </summary>
	internal static void CompanyChanged(COfficeView* b, int newCompanyId)
	{
		CheckElstamSync(b, newCompanyId);
		if (!DbUtil.UpdatesVorhanden(DbUtil.GetMaxDbVersion()))
		{
			ReceiveElstamBackground(b, newCompanyId);
		}
	}

	/// <summary>
	/// Queues at most one background ELSTAM receive job per company for this view, and only when
	/// background communication and ELSTAM retrieval are both enabled.
	/// </summary>
	internal static void ReceiveElstamBackground(COfficeView* b, int companyId)
	{
		// Ids 0 and -1 are ignored, as is a repeat of the company stored at offset 288.
		if (companyId == 0 || companyId == -1 || companyId == *(int*)((nint)b + 288L))
		{
			return;
		}
		*(int*)((nint)b + 288L) = companyId;
		// The last-company field is updated before the configuration check, so a repeat call for
		// the same company returns early even when background work is disabled.
		if (!DApplicationModeInfo.IsBackgroundCommunicationAllowed || !DConfiguration.SysGetELSTAM)
		{
			return;
		}
		// The set at offset 216 remembers every company already scheduled. Switching A, then B,
		// then A passes the offset-288 check, but Add returns false for A and no second job is
		// queued.
		HashSet<int> hashSet = View_ElstamCompanyIds_Get((hg*)((nint)b + 216L));
		if (!hashSet.Add(companyId))
		{
			return;
		}
		// The company is added to the set before the database check, so a company skipped for
		// missing numbers is not looked at again during this view's lifetime.
		ISession session = DatabaseHelper.SessionFactory.OpenSession();
		try
		{
			Firma firma = session.QueryOver<Firma>().Where(Restrictions.Eq("Id", companyId)).SingleOrDefault();
			// A job is queued only when the company exists and has both a Betriebsnummer and a
			// Steuernummer.
			if (firma != null && firma.Betriebsnummer != null && firma.Steuernummer != null)
			{
				List<int> list = new List<int>();
				list.Add(companyId);
				JobDataMap jobDataMap = new JobDataMap();
				// The job data carries the test-data flag and a one-element list of company ids.
				jobDataMap.Put("IsTest", DConfiguration.SysSendTestData);
				jobDataMap.Put("CompanyIds", list);
				string text = ReceiveElstam.GetTaskId(new int[1] { companyId });
				string[] dependsOn = new string[1] { ReceiveElstam.DependsOn };
				// The task id is derived from the company id, and the job depends on
				// ReceiveElstam.DependsOn, so the scheduler can order it after that task.
				OLOUEMP_BackgroundTaskScheduler_Get((gw*)((nint)b + 452L)).AddJob<ReceiveElstam>(text, jobDataMap, dependsOn);
			}
		}
		finally
		{
			session?.Dispose();
		}
	}

	/// <summary>
	/// The base layout view handles the resize first, so MyAdjustLayout works from the sizes it has
	/// just set.
	/// </summary>
	internal static void MyOnSize(COfficeView* b, uint nType, int cx, int cy)
	{
        ETSLayoutProView_OnSize((ETSLayoutProView*)b, nType, cx, cy);
        MyAdjustLayout(b);
	}

	/// <summary>
	/// Reads the window long at index -16 of the handle stored at offset 32 of the given CWnd, ORs
	/// in 2097152 and writes the value back; the view pointer is not used.
	/// </summary>
	internal static void SetVScrollBarVisible(COfficeView* b, CWnd* pWnd)
	{
		int windowLongW = GetWindowLongW(*(int*)((nint)pWnd + 32L), -16);
		windowLongW |= 2097152;
		SetWindowLongW(*(int*)((nint)pWnd + 32L), -16, windowLongW);
	}

	/// <summary>
	/// Starts the appointment schedule function by building the menu info in code instead of taking
	/// it from a menu entry.
	/// </summary>
	internal static void FinanceSchedule_RoutedEventHandler(COfficeView* b, object sender, RoutedEventArgs e)
	{
		MenuInfo menuInfo = new MenuInfo();
		menuInfo.Type = MenuType.Function;
		menuInfo.Name = "AppointmentManager.AppointmentSchedule";
		menuInfo.Assembly = "Quanedex.Controls.StartApp.dll";
		menuInfo.Class = "AppointmentSchedule";
		menuInfo.Section = "1";
		// The fixed function id identifies this function to the start call together with the
		// assembly and class names.
		Guid functionId = new Guid("{266E0149-EF73-471B-84F5-9D458F9C412A}");
		menuInfo.FunctionId = functionId;
		// The start result is ignored, so a failed start has no effect on this event handler.
		OLUEMP_StartApplication(b, menuInfo, true);
	}
    /// <summary>
    /// Each slot is an int holding a GCHandle value. Get casts that value back to a handle and
    /// returns its target cast to the slot's type, so a slot that was cleared, or never created,
    /// fails on the cast.
    /// </summary>
    [SecuritySafeCritical]
    internal static Configuration View_ConfigurationData_Get(gu* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Configuration)gCHandle.Target;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static gu* View_ConfigurationData_Set(gu* b, Configuration t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		// Replaces the target of the existing handle without allocating a new one; the slot must
		// have been created first.
		gCHandle.Target = t;
		return b;
	}
    /// <summary>
    /// Frees the handle and zeroes the slot, after which any Get or Set on it fails until Create
    /// runs again.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void View_ConfigurationData_Clear(gu* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    /// <summary>
    /// Allocates a handle with a null target and stores its value in the slot, so Get returns null
    /// until Set is called.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static gu* View_ConfigurationData_Create(gu* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Logger slot: same Create, Set, Get and Clear rules as the configuration slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static Logger View_Log_Get(gv* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Logger)gCHandle.Target;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static gv* View_Log_Set(gv* b, Logger t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void View_Log_Clear(gv* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static gv* View_Log_Create(gv* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Reads the scheduler slot with the same body as View_BackgroundTaskScheduler_Get;
    /// ReceiveElstamBackground reaches it at offset 452 of the view.
    /// </summary>
    [SecuritySafeCritical]
    internal static BackgroundTaskScheduler OLOUEMP_BackgroundTaskScheduler_Get(gw* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (BackgroundTaskScheduler)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static BackgroundTaskScheduler View_BackgroundTaskScheduler_Get(gw* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (BackgroundTaskScheduler)gCHandle.Target;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static gw* View_BackgroundTaskScheduler_Set(gw* b, BackgroundTaskScheduler t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void View_BackgroundTaskScheduler_Clear(gw* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static gw* View_BackgroundTaskScheduler_Create(gw* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// The OSTC init slot has Set, Clear and Create helpers here, but no getter.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static di* View_OSTCInit_Set(di* b, EveInit t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void View_OSTCInit_Clear(di* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static di* View_OSTCInit_Create(di* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// GetNc and Get have identical bodies and return the same target.
    /// </summary>
    [SecuritySafeCritical]
    internal static COfficeView.WpfCreationInfo COfficeView_WpfCreationInfo_GetNc(cn* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (COfficeView.WpfCreationInfo)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static COfficeView.WpfCreationInfo COfficeView_WpfCreationInfo_Get(cn* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (COfficeView.WpfCreationInfo)gCHandle.Target;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static cn* COfficeView_WpfCreationInfo_Set(cn* b, COfficeView.WpfCreationInfo t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void COfficeView_WpfCreationInfo_Clear(cn* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static cn* COfficeView_WpfCreationInfo_Create(cn* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Slot for an image radio button; the slot has no plain Get, only GetNc.
    /// </summary>
    [SecuritySafeCritical]
    internal static ImageRadioButton ImageRadioButton_GetNc(gx* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (ImageRadioButton)gCHandle.Target;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static gx* ImageRadioButton_Set(gx* b, ImageRadioButton t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ImageRadioButton_Clear(gx* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static gx* ImageRadioButton_Create(gx* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Dashboard slot; Get and GetNc read the same target.
    /// </summary>
    [SecuritySafeCritical]
    internal static Dashboard Dashboard_Get(gy* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Dashboard)gCHandle.Target;
	}

	[SecuritySafeCritical]
    internal static Dashboard Dashboard_GetNc(gy* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Dashboard)gCHandle.Target;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static gy* Dashboard_Set(gy* b, Dashboard t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void Dashboard_Clear(gy* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static gy* Dashboard_Create(gy* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Slot for the task-bar image control, accessed with the same handle pattern.
    /// </summary>
    [SecuritySafeCritical]
    internal static Image CheckForUpdate_ImageControlTaskBar_Get(gz* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Image)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static Image CheckForUpdate_ImageControlTaskBar_GetNc(gz* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Image)gCHandle.Target;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static gz* CheckForUpdate_ImageControlTaskBar_Set(gz* b, Image t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void CheckForUpdate_ImageControlTaskBar_Clear(gz* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static gz* CheckForUpdate_ImageControlTaskBar_Create(gz* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Slot for the grid used as the button list.
    /// </summary>
    [SecuritySafeCritical]
    internal static Grid OLOUEMP_OutlookBarButton_MyButtonList_Get(ha* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Grid)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static Grid OLOUEMP_OutlookBarButton_MyButtonList_GetNc(ha* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Grid)gCHandle.Target;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ha* OLOUEMP_OutlookBarButton_MyButtonList_Set(ha* b, Grid t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void OLOUEMP_OutlookBarButton_MyButtonList_Clear(ha* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static ha* OLOUEMP_OutlookBarButton_MyButtonList_Create(ha* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Slot for an HwndSource, separate from the one held inside the WPF creation info at offset
    /// 296.
    /// </summary>
    [SecuritySafeCritical]
    internal static HwndSource COfficeView_OLOUEMP_WindowsFormsHost_HwndSource_Get(hb* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (HwndSource)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static HwndSource COfficeView_OLOUEMP_WindowsFormsHost_HwndSource_GetNc(hb* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (HwndSource)gCHandle.Target;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static hb* COfficeView_OLOUEMP_WindowsFormsHost_HwndSource_Set(hb* b, HwndSource t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void COfficeView_OLOUEMP_WindowsFormsHost_HwndSource_Clear(hb* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static hb* COfficeView_OLOUEMP_WindowsFormsHost_HwndSource_Create(hb* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// GetFunctionSelector and FunctionSelector_Get have identical bodies.
    /// </summary>
    [SecuritySafeCritical]
    internal static FunctionSelector GetFunctionSelector(hc* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (FunctionSelector)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static FunctionSelector FunctionSelector_Get(hc* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (FunctionSelector)gCHandle.Target;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static hc* FunctionSelector_Set(hc* b, FunctionSelector t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FunctionSelector_Clear(hc* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static hc* FunctionSelector_Create(hc* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Module selector slot; AddModuleButton takes the selector as a parameter and does not read it
    /// from here.
    /// </summary>
    [SecuritySafeCritical]
    internal static ModuleSelector ModuleSelector_GetNc(hd* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (ModuleSelector)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static ModuleSelector ModuleSelector_Get(hd* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (ModuleSelector)gCHandle.Target;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static hd* ModuleSelector_Set(hd* b, ModuleSelector t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ModuleSelector_Clear(hd* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static hd* ModuleSelector_Create(hd* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Slot for an NHibernate session held by the view, separate from the short-lived sessions
    /// opened in GetCompanyName and ReceiveElstamBackground.
    /// </summary>
    [SecuritySafeCritical]
    internal static ISession OLOUEMPSession_Get(he* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (ISession)gCHandle.Target;
	}
    [SecuritySafeCritical]
    internal static ISession OLOUEMPSession_GetNc(he* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (ISession)gCHandle.Target;
	}
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static he* OLOUEMPSession_Set(he* b, ISession t)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return b;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void OLOUEMPSession_Clear(he* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)b = 0;
	}
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static he* OLOUEMPSession_Create(he* b)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)value.ToPointer();
		return b;
	}
    /// <summary>
    /// Returns the target of the window slot cast to a WPF Window; this slot has only this getter.
    /// </summary>
    [SecuritySafeCritical]
    internal static Window Source_GetNc(hf* b)
	{
		IntPtr value = new IntPtr(*(int*)b);
		GCHandle gCHandle = (GCHandle)value;
		return (Window)gCHandle.Target;
	}
}

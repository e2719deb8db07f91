using ATL;
using Quanedex.Common.Constants;
using Quanedex.Common.Database;
using Quanedex.Common.Dialogs;
using Quanedex.Company;
using Quanedex.Elster;
using Quanedex.Entities;
using Quanedex.Lohn.Common;
using Quanedex.Lohn.Common.Legacy;
using Quanedex.Lohn.Common.Legacy.Meldungen;
using Quanedex.Lohn.Elster;
using Quanedex.Start.Utilities;
using Eve;
using Eve.Legacy;
using Eve.Legacy.Form;
using Eve.Legacy.Tools;
using FastReport;
using FastReport.Export.RichText;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NHibernate;
using NHibernate.Criterion;
using ProCommon;
using System.Resources;
using System.Timers;
using CWnd = Eve.ProCWnd;
using CDialog = Eve.CDialog;
using CStatic = Eve.CStatic;
using CButton = Eve.CButton;
using CEdit = Eve.CEdit;
using CListBox = Eve.CListBox;
using CComboBox = Eve.CComboBox;
using CTreeCtrl = Eve.CTreeCtrl;
using CDateTimeCtrl = Eve.CDateTimeCtrl;
using CMonthCalCtrl = Eve.CMonthCalCtrl;
using CTabCtrl = Eve.CTabCtrl;
using CGridCtrl = Eve.CGridCtrl;
using CArchive = Eve.CArchive;
using CObject = Eve.CObject;
#pragma warning disable 1591

namespace Tallatix.LohnBayern.LohnA.LH21
{
    public partial class CAnzDruckBescheinigungModalDlg : CDialog
    {
    }
}

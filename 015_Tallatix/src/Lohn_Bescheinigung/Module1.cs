/*
 * Holds static handlers for the CBescheinigungA1AusnahmeTab2Dlg, Tab3Dlg, Tab4Dlg and Tab5Dlg
 * pages of a tabbed dialog, plus date helpers that compare COleDateTime values. Each page binds
 * control IDs to its members in a DoDataExchange handler. On kill-active it pulls control values
 * into the members, copies them into the page's m_data record and resolves combo item data to
 * database entities. The fill routines clear combos, store key lists loaded for the chosen
 * direction and re-select a stored key by counting its position in that list. The first
 * kill-active of any page also runs a page check and records a tab index in the parent
 * CBescheinigungA1AusnahmeTabCtrl's m_nLastTabSel.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Quanedex.Common.DataAggregation;
using Quanedex.Common.Debug;
using Quanedex.Common.IE;
using Quanedex.Common.IO;
using Quanedex.Common.Printing;
using Quanedex.Common.Reflection;
using Quanedex.Common.Setting;
using Quanedex.Common.Sys;
using Quanedex.Common.Utilities;
using Quanedex.Common.Calculation;
using Quanedex.Common.Constants;
using Quanedex.Common.Dialogs;
using Quanedex.Company;
using Quanedex.Elster;
using Quanedex.Elster.Eric.Models;
using Quanedex.Entities;
using Quanedex.Lohn.Common;
using Quanedex.Lohn.Common.Elster;
using Quanedex.Lohn.Common.ImportService;
using Quanedex.Lohn.Elster;
using Quanedex.Lohn.ImportExport;
using Quanedex.ProCommon.Gof;
using Quanedex.Services.Database;
using Quanedex.Setting;
using Quanedex.Start.Utilities;
using Quanedex.Startup;
using ProCommon.Gof;
using ProCommon.Logging;
using ProCommon.SpecialArea;
using static Quanedex.Lohn.Common.Legacy.Persondaten;

namespace Lohn_Bescheinigung
{
	partial class Module1
	{
		/// <summary>
		/// Returns the combo index for a key and selects it, counting entries in the key map tied
		/// to whichever Tab4 combo matches cb's window handle. This relies on the combo holding its
		/// items in the same order as the map's Values. For example, with keys 5, 9 and 12 and
		/// schluessel 12 the result is 2. An absent key yields the map's entry count, which matches
		/// no item. If cb matches no known combo, index 0 is selected.
		/// </summary>
		internal static unsafe int CBescheinigungA1AusnahmeTab4Dlg_setSchluesselCountryCode ( CBescheinigungA1AusnahmeTab4Dlg b, CComboBox cb, int schluessel)
		{
			int sel = 0;


			// Keys below 1 return 0 at once and leave the combo's selection untouched.
			if ( schluessel < 1 ) // LCP
			{
				return 0;
			}


			// Combos are matched by window handle rather than by reference. The null check skips
			// combos that were never bound.
			if ( @b.getm_comboBox1() != null && @b.getm_comboBox1().getm_hWnd() == cb.getm_hWnd() )
			{
				// Counting stops at the first matching key, so a duplicate key resolves to its
				// first position.
				foreach ( var  v in b.getmapCountryCodeEu().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							sel += 1;
						}
				}          
			}
			if ( @b.getm_comboBox2() != null && @b.getm_comboBox2().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeEws().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							sel += 1;
						}
				}          
			}
			if ( @b.getm_comboBox3() != null && @b.getm_comboBox3().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeKv().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							sel += 1;
						}
				}          
			}
			if ( @b.getm_comboBox4() != null && @b.getm_comboBox4().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeKe().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							sel += 1;
						}
				}          
			}
			if ( @b.getm_comboBox5() != null && @b.getm_comboBox5().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeLa().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							sel += 1;
						}
				}          
			}



			// The counted index is applied even when the key was not found.
			cb.SetCurSel(sel);

			return sel;
		}

		/// <summary>
		/// Rebuilds the direction-dependent country combo and re-selects the stored
		/// m_BSCountryCode2. The map has to be stored before the select step, because that step
		/// counts through the map.
		/// </summary>
		internal static unsafe void CBescheinigungA1AusnahmeTab4Dlg_fillComboBoxes ( CBescheinigungA1AusnahmeTab4Dlg b)
		{
			// Pulls control values into the members first, so m_Entsenderichtung reflects the
			// current radio choice.
			b.UpdateData(1);


			// Direction 0 uses comboBox3 with the stLand key list. Any other value uses comboBox1
			// with the stEwLand list.
			if ( b.getm_Entsenderichtung() == 0 ) // i->zug
			{
				// Message 331 empties the combo, so repeated calls do not stack duplicate entries.
				b.getm_comboBox3().SendMessageW(331, 0, 0);


				b.setmapCountryCodeKv( BelegungMeldungJahr.getGlobalMeldungAbfrage().GetSchluesselBezeichnung(SchluesselArt.stLand, null));

				CBescheinigungA1AusnahmeTab4Dlg_fillComboBox ( b, b.getm_comboBox3());

				// comboBox3 maps to mapCountryCodeKv in the select routine, which matches the map
				// stored two lines above.
				Module1.CBescheinigungA1AusnahmeTab4Dlg_setSchluesselCountryCode ( b, b.getm_comboBox3(), b.getm_BSCountryCode2());
			}
			else // Auszug
			{
				b.getm_comboBox1().SendMessageW(331, 0, 0);


				b.setmapCountryCodeEu( BelegungMeldungJahr.getGlobalMeldungAbfrage().GetSchluesselBezeichnung(SchluesselArt.stEwLand, null));
				CBescheinigungA1AusnahmeTab4Dlg_fillComboBox ( b, b.getm_comboBox1());

				Module1.CBescheinigungA1AusnahmeTab4Dlg_setSchluesselCountryCode ( b, b.getm_comboBox1(), b.getm_BSCountryCode2());
			}


			// Pushes the members back to the controls after the combos have been rebuilt.
			b.UpdateData(0);
		}

		/// <summary>
		/// Only empties the given combo and adds no entries.
		/// </summary>
		internal static unsafe void CBescheinigungA1AusnahmeTab4Dlg_fillComboBox ( CComboBox b)
		{
			b.SendMessageW(331, 0, 0); // CB_RESETCONTENT
		}

		/// <summary>
		/// Returns true only when both values have status 0 and their converted values are equal.
		/// If either status is nonzero the result is false, even when m_dt matches.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool SameDateOnly ( COleDateTime b, COleDateTime date)
		{
			double v = VariantTimeToDateOnly(b.m_dt);
			double v2 = VariantTimeToDateOnly(date.m_dt);



			return ( ( b.m_status == 0 ) && ( 0 == date.m_status ) ) && ( v == v2 );
		}

		/// <summary>
		/// Returns true when either DateOnlyIsBiggerThan or DateOnlyIsSmallerThan holds for the
		/// pair.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool DateOnlyIsBetween ( COleDateTime b, COleDateTime date)
		{
			return  Module1.DateOnlyIsBiggerThan ( b, date) || Module1.DateOnlyIsSmallerThan ( b, date);
		}

		/// <summary>
		/// Maps an OLE date double to a value that compares linearly. In OLE dates, negative values
		/// count whole days backward while the fraction still runs forward.
		/// </summary>
		internal static double VariantTimeToDateOnly ( double date)
		{
			// Values above this small negative threshold are returned unchanged, fraction
			// included.
			if ( date > -5.787037037037037e-06 )
			{
				return date;
			}
			// Example: -1.25 gives a ceiling of -1, then -1 - (-1.25 - -1) = -1 + 0.25 = -0.75.
			// The result is greater than -1.0, so times on the same negative day sort after its
			// midnight.
			double wholeDays = Math.Ceiling(date);
			return wholeDays - ( date - wholeDays );
		}

		/// <summary>
		/// Both statuses must be 0. After that, the converted values are compared, so -1.25 (-0.75)
		/// counts as bigger than -1.0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool DateOnlyIsBiggerThan ( COleDateTime b, COleDateTime date)
		{
			return ( b.m_status == 0 && date.m_status == 0 ) && ( VariantTimeToDateOnly(b.m_dt) > VariantTimeToDateOnly(date.m_dt) );
		}

		/// <summary>
		/// Short-circuiting leaves sysTime untouched when b's status is nonzero. The conversion
		/// counts as successful only when it returns 1.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ConvertOleTimeToSystemTime ( COleDateTime b, ref _SYSTEMTIME sysTime)
		{
			return b.m_status == 0 && Module1.VariantTimeToSystemTime ( b.m_dt, ref sysTime) == 1;
		}

		/// <summary>
		/// Binds the Tab5 controls by resource ID: four address blocks BS1 to BS4, each with name,
		/// street, extra line, postcode and city as text, plus the country combo bound as a
		/// control.
		/// </summary>
		internal static unsafe void DoDataExchange ( CBescheinigungA1AusnahmeTab5Dlg b, CDataExchange pDX)
		{
			Module1.DDX_Control( pDX, 20349, b.getm_Button_Nutzung());
			Module1.DDX_Text( pDX, 20113, ref b.getm_BS1_Name());
			Module1.DDX_Text( pDX, 20154, ref b.getm_BS1_Strasse());
			Module1.DDX_Text( pDX, 20155, ref b.getm_BS1_Adresszusatz());
			Module1.DDX_Text( pDX, 20156, ref b.getm_BS1_Po());
			Module1.DDX_Text( pDX, 20157, ref b.getm_BS1_Ort());
			Module1.DDX_Control( pDX, 20153, b.getm_BS1_Land());
			Module1.DDX_Text( pDX, 20119, ref b.getm_BS2_Name());
			Module1.DDX_Text( pDX, 20114, ref b.getm_BS2_Strasse());
			Module1.DDX_Text( pDX, 20115, ref b.getm_BS2_Adresszusatz());
			Module1.DDX_Text( pDX, 20116, ref b.getm_BS2_Po());
			Module1.DDX_Text( pDX, 20117, ref b.getm_BS2_Ort());
			Module1.DDX_Control( pDX, 20118, b.getm_BS2_Land());
			Module1.DDX_Text( pDX, 20127, ref b.getm_BS3_Name());
			Module1.DDX_Text( pDX, 20120, ref b.getm_BS3_Strasse());
			Module1.DDX_Text( pDX, 20121, ref b.getm_BS3_Adresszusatz());
			Module1.DDX_Text( pDX, 20122, ref b.getm_BS3_Po());
			Module1.DDX_Text( pDX, 20123, ref b.getm_BS3_Ort());
			Module1.DDX_Control( pDX, 20124, b.getm_BS3_Land());
			Module1.DDX_Text( pDX, 20128, ref b.getm_BS4_Name());
			Module1.DDX_Text( pDX, 20125, ref b.getm_BS4_Strasse());
			Module1.DDX_Text( pDX, 20126, ref b.getm_BS4_Adresszusatz());
			Module1.DDX_Text( pDX, 20129, ref b.getm_BS4_Po());
			Module1.DDX_Text( pDX, 20130, ref b.getm_BS4_Ort());
			Module1.DDX_Control( pDX, 20131, b.getm_BS4_Land());
		}

		/// <summary>
		/// Returns the class's static message map regardless of the instance passed in.
		/// </summary>
		internal static unsafe AFX_MSGMAP* CBescheinigungA1AusnahmeTab5Dlg_GetMessageMap ( CBescheinigungA1AusnahmeTab5Dlg b)
		{
			return CBescheinigungA1AusnahmeTab5Dlg_GetThisMessageMap();
		}

		/// <summary>
		/// Commits Tab5 to m_data when the page loses focus, then runs the first-time page check.
		/// </summary>
		internal static unsafe nint CBescheinigungA1AusnahmeTab5Dlg_OnKillActive ( CBescheinigungA1AusnahmeTab5Dlg b)
		{
			// Loads the edit-field text into the bound members before they are read below.
			b.UpdateData(1);
			// Message 327 reads the selected index and 336 reads that item's data, which holds the
			// country key. With no selection both return -1, so the internal key is -1.
			nint nBS1_LandCode = b.getm_BS1_Land().SendMessageW(327, 0, 0);
			b.setm_BS1_Land_internal( b.getm_BS1_Land().SendMessageW(336, nBS1_LandCode, 0));
			nint nBS2_LandCode = b.getm_BS2_Land().SendMessageW(327, 0, 0);
			b.setm_BS2_Land_internal( b.getm_BS2_Land().SendMessageW(336, nBS2_LandCode, 0));
			nint nBS3_LandCode = b.getm_BS3_Land().SendMessageW(327, 0, 0);
			b.setm_BS3_Land_internal( b.getm_BS3_Land().SendMessageW(336, nBS3_LandCode, 0));
			nint nBS4_LandCode = b.getm_BS4_Land().SendMessageW(327, 0, 0);
			b.setm_BS4_Land_internal( b.getm_BS4_Land().SendMessageW(336, nBS4_LandCode, 0));

			// The assert only fires in debug builds. A release build with null m_data fails at the
			// next line.
			System.Diagnostics.Debug.Assert(b.getm_data() != null);
		
			// Each string member is copied into a new string. Po fields go to the Plz properties.
			b.getm_data().BS1_Name = new string(b.getm_BS1_Name().GetBuffer(0));
		
			b.getm_data().BS1_Strasse = new string(b.getm_BS1_Strasse().GetBuffer(0));
		
			b.getm_data().BS1_Adresszusatz = new string(b.getm_BS1_Adresszusatz().GetBuffer(0));
			
			b.getm_data().BS1_Ort = new string(b.getm_BS1_Ort().GetBuffer(0));
		
			b.getm_data().BS1_Plz = new string(b.getm_BS1_Po().GetBuffer(0));
			
			b.getm_data().BS2_Name = new string(b.getm_BS2_Name().GetBuffer(0));
		
			b.getm_data().BS2_Strasse = new string(b.getm_BS2_Strasse().GetBuffer(0));
		
			b.getm_data().BS2_Adresszusatz = new string(b.getm_BS2_Adresszusatz().GetBuffer(0));
		
			b.getm_data().BS2_Ort = new string(b.getm_BS2_Ort().GetBuffer(0));
		
			b.getm_data().BS2_Plz = new string(b.getm_BS2_Po().GetBuffer(0));
		
			b.getm_data().BS3_Name = new string(b.getm_BS3_Name().GetBuffer(0));
		
			b.getm_data().BS3_Strasse = new string(b.getm_BS3_Strasse().GetBuffer(0));
		
			b.getm_data().BS3_Adresszusatz = new string(b.getm_BS3_Adresszusatz().GetBuffer(0));
		
			b.getm_data().BS3_Ort = new string(b.getm_BS3_Ort().GetBuffer(0));
		
			b.getm_data().BS3_Plz = new string(b.getm_BS3_Po().GetBuffer(0));
		
			b.getm_data().BS4_Name = new string(b.getm_BS4_Name().GetBuffer(0));
		
			b.getm_data().BS4_Strasse = new string(b.getm_BS4_Strasse().GetBuffer(0));
		
			b.getm_data().BS4_Adresszusatz = new string(b.getm_BS4_Adresszusatz().GetBuffer(0));
		
			b.getm_data().BS4_Ort = new string(b.getm_BS4_Ort().GetBuffer(0));
		
			b.getm_data().BS4_Plz = new string(b.getm_BS4_Po().GetBuffer(0));
			
			// Keys of 0 or below skip the lookup, so the record keeps its previous Land instead of
			// being cleared.
			if ( b.getm_BS1_Land_internal() > 0 )
				b.getm_data().BS1_Land = Database.getVvwStaat().Get<Staat>(b.getm_BS1_Land_internal());
			if ( b.getm_BS2_Land_internal() > 0 )
				b.getm_data().BS2_Land = Database.getVvwStaat().Get<Staat>(b.getm_BS2_Land_internal());
			if ( b.getm_BS3_Land_internal() > 0 )
				b.getm_data().BS3_Land = Database.getVvwStaat().Get<Staat>(b.getm_BS3_Land_internal());
			if ( b.getm_BS4_Land_internal() > 0 )
				b.getm_data().BS4_Land = Database.getVvwStaat().Get<Staat>(b.getm_BS4_Land_internal());



			// The parent window handle is resolved to the tab control. A null result skips the
			// check below.
			CBescheinigungA1AusnahmeTabCtrl cleanerTabCtrl = CBescheinigungA1AusnahmeTabCtrl_fromHWND( b.GetParent().getm_hWnd());



			// m_nLastTabSel == -1 marks that no page check has run yet.
			if ( ( cleanerTabCtrl != null ) && ( cleanerTabCtrl.getm_nLastTabSel() == -1 )) // first OKILLACTIVE, everything should be checked
			{
				// The check result replaces the -1 marker.
				cleanerTabCtrl.setm_nLastTabSel( CBescheinigungA1AusnahmeTab5Dlg_CheckFirstPage ( b));



				// Results 0 and -1 both end as 4 after these two steps. For example, 0 becomes -1
				// and then 4, while a result of 2 stays 2.
				if ( cleanerTabCtrl.getm_nLastTabSel() == 0 )
				{
					cleanerTabCtrl.setm_nLastTabSel( -1);
				}

				if ( cleanerTabCtrl.getm_nLastTabSel() == -1 )
				{
					cleanerTabCtrl.setm_nLastTabSel( 4);
				}
			}
			// Always returns 1, so the page switch goes ahead whatever the check found.
			return 1;
		}

		/// <summary>
		/// A -1 from the base OnCreate aborts window creation. Otherwise, the configured background
		/// color is stored and a matching solid brush is created, and 0 lets creation continue.
		/// </summary>
		internal static unsafe int  CBescheinigungA1AusnahmeTab5Dlg_OnCreate ( CBescheinigungA1AusnahmeTab5Dlg b, tagCREATESTRUCTW * lpcs)
		{
			if ( b.OnCreate(lpcs) == -1 )
			{
				return -1;
			}
			Quanedex.Common.Dialogs.Configuration wbnConfiguration = new Quanedex.Common.Dialogs.Configuration();
			System.Windows.Media.Color col = wbnConfiguration.DefaultDialogBackgroundColor;
			// Packs the color as 0x00BBGGRR, with red in the low byte. For example, R 0x10, G
			// 0x20, B 0x30 gives 0x302010.
			uint defaultDialogBackground = (uint)(col.B << 16 | col.G << 8 | col.R);

			b.BackgroundColor = defaultDialogBackground;
			// The new brush is handed to the dialog's brush wrapper.
			b.getBrush().setObject ( CreateSolidBrush(defaultDialogBackground));
			return 0;
		}

		/// <summary>
		/// Does the same as the Tab4 selector, but for the Tab5 country combos. BS1 counts through
		/// mapCountryCodeKe, BS2 through La, BS3 through Eu and BS4 through Ews.
		/// </summary>
		internal static unsafe int CBescheinigungA1AusnahmeTab5Dlg_setSchluesselCountryCode ( CBescheinigungA1AusnahmeTab5Dlg b, CComboBox cb, int schluessel)
		{
			int nSel = 0;


			// Keys below 1 return 0 without changing the selection.
			if ( schluessel < 1 ) // LCP
			{
				return 0;
			}


			// Search in the corresponding map by counting how many entries we have to skip.
			if ( b.getm_BS1_Land() != null && b.getm_BS1_Land().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeKe().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							nSel += 1;
						}
				}          
			}
			if ( @b.getm_BS2_Land() != null && @b.getm_BS2_Land().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeLa().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							nSel += 1;
						}
				}          
			}
			if ( b.getm_BS3_Land() != null && b.getm_BS3_Land().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeEu().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							nSel += 1;
						}
				}          
			}
			if ( b.getm_BS4_Land() != null && b.getm_BS4_Land().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapCountryCodeEws().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							nSel += 1;
						}
				}          
			}



			// If the key was not found, this index equals the map's entry count and matches no
			// item.
			cb.SetCurSel(nSel);

			return nSel;
		}

		/// <summary>
		/// Binds the Tab3 controls. The date controls 20195 and 20208 are bound twice, once as a
		/// date value and once as a control object.
		/// </summary>
		internal static unsafe void CBescheinigungA1AusnahmeTab3Dlg_DoDataExchange ( CBescheinigungA1AusnahmeTab3Dlg b, CDataExchange pDX)
		{
			Module1.DDX_Control( pDX, 20350, b.getm_Button_Nutzung());

			// Check boxes bind to ints, which the kill-active handler later turns into bools.
			Module1.DDX_Check( pDX, 20244, ref b.getm_SV_Gezahlt_Int());
			Module1.ProDDX_Date( pDX, 20195, ref b.getm_BeschaeftigtSeit(), 0);
			Module1.DDX_Control( pDX, 20195, b.getm_DTP_Start());
			Module1.DDX_Control( pDX, 20196, b.getm_Taetigkeit());
			// The radio groups bind the zero-based index of the checked button.
			Module1.DDX_Radio( pDX, 20197, ref b.getm_Entsenderichtung_Int());
			Module1.DDX_Radio( pDX, 20500, ref b.getm_Arbeitsvertrag_Int());
			Module1.DDX_Check( pDX, 20204, ref b.getm_Berichtspflicht_Int());
			Module1.DDX_Check( pDX, 20206, ref b.getm_Altersvorsorge_Int());
			Module1.DDX_Check( pDX, 20207, ref b.getm_Einsatzzeiten_Int());
			Module1.ProDDX_Date( pDX, 20208, ref b.getm_BeschaeftigtBis(), 0);
			Module1.DDX_Control( pDX, 20208, b.getm_DTP_End());
		}

		/// <summary>
		/// Returns the Tab3 class's static message map.
		/// </summary>
		internal static unsafe AFX_MSGMAP* CBescheinigungA1AusnahmeTab3Dlg_GetMessageMap ( CBescheinigungA1AusnahmeTab3Dlg b)
		{
			return CBescheinigungA1AusnahmeTab3Dlg_GetThisMessageMap();
		}

		/// <summary>
		/// Commits Tab3's dates, activity, contract choice and flags to m_data, then runs the
		/// first-time page check.
		/// </summary>
		internal static unsafe nint CBescheinigungA1AusnahmeTab3Dlg_OnKillActive ( CBescheinigungA1AusnahmeTab3Dlg b)
		{
			b.UpdateData(1);
			// FromOADate turns the OLE date double into a DateTime and throws for values outside
			// its range.
			DateTime d = DateTime.FromOADate(b.m_BeschaeftigtSeit.m_dt);
			System.Diagnostics.Debug.Assert(b.m_data != null);
			b.m_data.BeschaeftigtSeit = d;
			// Reads the selected activity's item data, which is -1 when nothing is selected.
			nint nTaetigkeitCode = b.getm_Taetigkeit().SendMessageW(327, 0, 0);
			nint nTaetigkeitIndex = b.getm_Taetigkeit().SendMessageW(336, nTaetigkeitCode, 0);
			// This value is kept on the dialog because the fill routine later re-selects the
			// activity from it.
			b.setnTaetigkeitIndex(nTaetigkeitIndex);
			// Only positive keys are looked up. Otherwise the previous Taetigkeit is kept.
			if ( nTaetigkeitIndex > 0 )
				b.m_data.Taetigkeit = Database.getVvwMeldungTaetigkeitsschluesselLfdNr().Get<MeldungTaetigkeitsschluesselLfdNr>(nTaetigkeitIndex);

			// The zero-based radio index is shifted by one: the first button gives 1, and no
			// checked button (-1) gives 0.
			b.m_data.Arbeitsvertrag = b.getm_Arbeitsvertrag_Int() + 1;
			// Any nonzero check state counts as true.
			b.m_data.SV_Gezahlt = b.m_SV_Gezahlt_Int != 0;
			b.m_data.Berichtspflicht = b.m_Berichtspflicht_Int != 0;
			b.m_data.Altersvorsorge = b.m_Altersvorsorge_Int != 0;
			b.m_data.Einsatzzeiten = b.m_Einsatzzeiten_Int != 0;
			System.Diagnostics.Debug.Assert(b.m_data != null);
			d = DateTime.FromOADate(b.m_BeschaeftigtBis.m_dt);
			b.m_data.BeschaeftigtBis = d;



			// The parent handle is resolved to the tab control. If it is null, the check is
			// skipped.
			CBescheinigungA1AusnahmeTabCtrl cleanerTabCtrl = CBescheinigungA1AusnahmeTabCtrl_fromHWND( b.GetParent().getm_hWnd());



			// Runs only on the first kill-active, while the marker is still -1.
			if ( ( cleanerTabCtrl != null ) && ( cleanerTabCtrl.getm_nLastTabSel() == -1 )) // first OKILLACTIVE, everything should be checked
			{
				cleanerTabCtrl.setm_nLastTabSel( CBescheinigungA1AusnahmeTab3Dlg_CheckFirstPage ( b));



				if ( cleanerTabCtrl.getm_nLastTabSel() == 0 )
				{
					cleanerTabCtrl.setm_nLastTabSel( -1);
				}



				// Results of 0 or -1 end as 2. Any other result is kept.
				if ( cleanerTabCtrl.getm_nLastTabSel() == -1 )
				{
					cleanerTabCtrl.setm_nLastTabSel( 2);
				}
			}
			// Always allows the page to be left.
			return 1;
		}

		/// <summary>
		/// Same creation steps as the Tab5 OnCreate: abort on -1, otherwise set the background
		/// color and brush and return 0.
		/// </summary>
		internal static unsafe int  CBescheinigungA1AusnahmeTab3Dlg_OnCreate ( CBescheinigungA1AusnahmeTab3Dlg b, tagCREATESTRUCTW * lpcs)
		{
			if ( b.OnCreate(lpcs) == -1 )
			{
				return -1;
			}
			Quanedex.Common.Dialogs.Configuration wbnConfiguration = new Quanedex.Common.Dialogs.Configuration();
			System.Windows.Media.Color col = wbnConfiguration.DefaultDialogBackgroundColor;
			// Color packing as 0x00BBGGRR, with red in the low byte.
			uint defaultDialogBackground = (uint)(col.B << 16 | col.G << 8 | col.R);

			b.BackgroundColor = defaultDialogBackground;
			b.getBrush().setObject ( CreateSolidBrush(defaultDialogBackground));


			return 0;
		}

		/// <summary>
		/// Returns and applies the combo index for a key. The activity combo is searched by item
		/// data, so its order does not have to match any map.
		/// </summary>
		internal static unsafe int CBescheinigungA1AusnahmeTab3Dlg_setSchluesselCountryCode ( CBescheinigungA1AusnahmeTab3Dlg b, CComboBox cb, int schluessel)
		{
			int nSel = 0;

			if ( schluessel < 1 ) // LCP
			{
				return 0;
			}

			// The activity combo is searched by its item data, the contract combo by its map. Any
			// other combo gets index 0.
			if ( b.getm_Taetigkeit() != null && b.getm_Taetigkeit().getm_hWnd() == cb.getm_hWnd() )
			{
				// Message 326 returns the item count. The loop ends with nSel equal to that count
				// if no item's data equals the key.
				nint nCount = cb.SendMessageW(326, 0, 0); // CB_GETCOUNT
				for ( nSel = 0; nSel < nCount; nSel++ )
				{
					if ( cb.SendMessageW(336, nSel, 0) == schluessel )
					{
						break;
					}
				}
			}
			// The contract combo is found by position in mapEntsendungArtTaetigkeit, counted the
			// same way as the country selectors.
			if ( b.getm_Arbeitsvertrag() != null && b.getm_Arbeitsvertrag().getm_hWnd() == cb.getm_hWnd() )
			{
				foreach ( var  v in b.getmapEntsendungArtTaetigkeit().Values)
				{
					if ( v.Schluessel == schluessel )
						{
							// found, it is selected
							break;
						}
						else
						{
							nSel += 1;
						}
				}          
			}



			// Whatever index was reached, including one past the last item, is applied.
			cb.SetCurSel(nSel);

			return nSel;
		}

		/// <summary>
		/// Clears and refills the activity and contract combos for the current direction, then
		/// re-selects the stored values.
		/// </summary>
		internal static unsafe void CBescheinigungA1AusnahmeTab3Dlg_fillComboBoxes ( CBescheinigungA1AusnahmeTab3Dlg b)
		{
			// OnPreInitDialog runs before the controls are read, and the controls are read before
			// the direction is tested.
			b.OnPreInitDialog();
			b.UpdateData(1);

			// Direction 0 loads the inland activity keys and the EntsendungIn contract types. Any
			// other value loads the EU activity keys and the EntsendungEu types.
			if ( b.getm_Entsenderichtung_Int() == 0 ) // i->zug
			{
				b.getm_Taetigkeit().SendMessageW(331, 0, 0);
				b.setmapTaetigkeitIn( BelegungMeldungJahr.getGlobalMeldungAbfrage().GetSchluesselBezeichnung(SchluesselArt.stTaetigkeitsschluesselInland, null));
				CBescheinigungA1AusnahmeTab3Dlg_fillComboBox ( b, b.getm_Taetigkeit());

				// The activity is re-selected from nTaetigkeitIndex, which the kill-active handler
				// stored.
				Module1.CBescheinigungA1AusnahmeTab3Dlg_setSchluesselCountryCode ( b, b.getm_Taetigkeit(), b.getnTaetigkeitIndex());

				b.getm_Arbeitsvertrag().SendMessageW(331, 0, 0);
				// The contract-type list is filtered by purpose, so the two directions can offer
				// different entries.
				b.setmapEntsendungArtTaetigkeitIn( BelegungMeldungJahr.getGlobalMeldungAbfrage().GetSchluesselBezeichnung ( SchluesselArt.stArtEntsendung, SaBescheinigungAZweck.EntsendungIn));
				CBescheinigungA1AusnahmeTab3Dlg_fillComboBox ( b, b.getm_Arbeitsvertrag());
				// A null Arbeitsvertrag becomes 0, which the select step receives in place of a
				// key.
				Module1.CBescheinigungA1AusnahmeTab3Dlg_setSchluesselArbeitsvertrag ( b, b.getm_Arbeitsvertrag(), b.getm_data().Arbeitsvertrag != null ? (int)b.getm_data().Arbeitsvertrag : 0);
			}
			else // Auszug
			{
				b.getm_Taetigkeit().SendMessageW(331, 0, 0);
				b.setmapTaetigkeitEu( BelegungMeldungJahr.getGlobalMeldungAbfrage().GetSchluesselBezeichnung(SchluesselArt.stTaetigkeitsschluesselEu, null));
				CBescheinigungA1AusnahmeTab3Dlg_fillComboBox ( b, b.getm_Taetigkeit());
				Module1.CBescheinigungA1AusnahmeTab3Dlg_setSchluesselCountryCode ( b, b.getm_Taetigkeit(), b.getnTaetigkeitIndex());

				b.getm_Arbeitsvertrag().SendMessageW(331, 0, 0);
				b.setmapEntsendungArtTaetigkeitEu( BelegungMeldungJahr.getGlobalMeldungAbfrage().GetSchluesselBezeichnung ( SchluesselArt.stArtEntsendung, SaBescheinigungAZweck.EntsendungEu));
				CBescheinigungA1AusnahmeTab3Dlg_fillComboBox ( b, b.getm_Arbeitsvertrag());
				Module1.CBescheinigungA1AusnahmeTab3Dlg_setSchluesselArbeitsvertrag ( b, b.getm_Arbeitsvertrag(), b.getm_data().Arbeitsvertrag != null ? (int)b.getm_data().Arbeitsvertrag : 0);
			}



			// Writes the members back to the controls after the rebuild.
			b.UpdateData(0);
		}

		/// <summary>
		/// Binds the Tab2 employer fields. Rechtsform binds as a combo index, and the sector combo
		/// binds as a control.
		/// </summary>
		internal static unsafe void CBescheinigungA1AusnahmeTab2Dlg_DoDataExchange ( CBescheinigungA1AusnahmeTab2Dlg b, CDataExchange pDX)
		{
			Module1.DDX_Control( pDX, 20351, b.getm_Button_Nutzung());
			Module1.DDX_Text( pDX, 20220, ref b.getm_AG_Name());
			Module1.DDX_Text( pDX, 20221, ref b.getm_AG_Strasse());
			Module1.DDX_Text( pDX, 20222, ref b.getm_AG_Adresszusatz());
			Module1.DDX_Text( pDX, 20223, ref b.getm_AG_Po());
			Module1.DDX_Text( pDX, 20224, ref b.getm_AG_Ort());
			Module1.DDX_Control( pDX, 20228, b.getm_AG_Land());
			// DDX_CBIndex stores the zero-based selected index, which becomes -1 when nothing is
			// selected.
			Module1.DDX_CBIndex( pDX, 20216, ref b.getm_AG_Rechtsform_Int());
			Module1.DDX_Text( pDX, 20229, ref b.getm_AG_Telefon());
			Module1.DDX_Text( pDX, 20227, ref b.getm_AG_Telefax());
			Module1.DDX_Text( pDX, 20226, ref b.getm_AG_Email());
			Module1.DDX_Text( pDX, 20225, ref b.getm_AG_Betriebsnummer());
			Module1.DDX_Check( pDX, 20218, ref b.getm_AG_Umsatzanteil_Int());
			Module1.DDX_Check( pDX, 20219, ref b.getm_AG_Personalanteil_Int());
			Module1.DDX_Control( pDX, 20231, b.getm_cbWirtschaftszweig());
		}

		/// <summary>
		/// Returns the Tab2 class's static message map.
		/// </summary>
		internal static unsafe AFX_MSGMAP* CBescheinigungA1AusnahmeTab2Dlg_GetMessageMap ( CBescheinigungA1AusnahmeTab2Dlg b)
		{
			return CBescheinigungA1AusnahmeTab2Dlg_GetThisMessageMap();
		}

		/// <summary>
		/// Commits the Tab2 employer data to m_data, then runs the first-time page check.
		/// </summary>
		internal static unsafe nint CBescheinigungA1AusnahmeTab2Dlg_OnKillActive ( CBescheinigungA1AusnahmeTab2Dlg b)
		{
			b.UpdateData(1);
			// Item data is read for the country combo and for the sector combo. Both give -1 when
			// nothing is selected.
			nint nStaatIndex = b.getm_AG_Land().SendMessageW(327, 0, 0);
			b.setm_AG_Land_internal( b.getm_AG_Land().SendMessageW(336, nStaatIndex, 0));
			// The sector key is stored as read and is written to m_data below without a
			// positive-key check.
			nint nWZIndex = b.getm_cbWirtschaftszweig().SendMessageW(327, 0, 0);
			b.setm_AG_cbWirtschaftszweig_internal( b.getm_cbWirtschaftszweig().SendMessageW(336, nWZIndex, 0));

			System.Diagnostics.Debug.Assert(b.m_data != null);

			// Each text field is copied into a new string. Po is written to AG_Plz.
			b.m_data.AG_Name = new string(b.getm_AG_Name().GetBuffer(0));
			b.m_data.AG_Strasse = new string(b.getm_AG_Strasse().GetBuffer(0));
			b.m_data.AG_Adresszusatz = new string(b.getm_AG_Adresszusatz().GetBuffer(0));
			b.m_data.AG_Ort = new string(b.getm_AG_Ort().GetBuffer(0));
			b.m_data.AG_Plz = new string(b.getm_AG_Po().GetBuffer(0));

			// Only positive keys replace AG_Land. Otherwise the previous country is kept.
			if ( b.getm_AG_Land_internal() > 0 )
				b.m_data.AG_Land = Database.getVvwStaat().Get<Staat>(b.getm_AG_Land_internal());

			b.m_data.AG_Telefon = new string(b.getm_AG_Telefon().GetBuffer(0));
			b.m_data.AG_Telefax = new string(b.getm_AG_Telefax().GetBuffer(0));
			b.m_data.AG_Email = new string(b.getm_AG_Email().GetBuffer(0));
			b.m_data.AG_Betriebsnummer = new string(b.getm_AG_Betriebsnummer().GetBuffer(0));
			// The combo index is shifted by one, so the first entry gives 1 and no selection gives
			// 0.
			b.m_data.AG_Rechtsform = b.getm_AG_Rechtsform_Int()+1;
			b.m_data.AG_Umsatzanteil = b.getm_AG_Umsatzanteil_Int() != 0;
			b.m_data.AG_Personalanteil = b.getm_AG_Personalanteil_Int() != 0;
			// A value of -1 from an empty selection is stored as is.
			b.m_data.AG_Wirtschaftssektor = b.getm_AG_cbWirtschaftszweig_internal();



			// The parent handle is resolved to the tab control. If it is null, the check is
			// skipped.
			CBescheinigungA1AusnahmeTabCtrl cleanerTabCtrl = CBescheinigungA1AusnahmeTabCtrl_fromHWND( b.GetParent().getm_hWnd());



			// Runs only on the first kill-active, while the marker is still -1.
			if ( ( cleanerTabCtrl != null ) && ( cleanerTabCtrl.getm_nLastTabSel() == -1 )) // first OKILLACTIVE, everything should be checked
			{
				cleanerTabCtrl.setm_nLastTabSel( 1 * CBescheinigungA1AusnahmeTab2Dlg_CheckFirstPage ( b));

				// A result of 0 turns back into -1, and unlike the other pages there is no
				// fallback. The marker therefore stays at -1 and the check runs again on the next
				// kill-active.
				if ( cleanerTabCtrl.getm_nLastTabSel() == 0 )
				{
					cleanerTabCtrl.setm_nLastTabSel( -1);
				}
			}
			// Always allows the page to be left.
			return 1;
		}

		/// <summary>
		/// Same creation steps as the other pages: abort when the base returns -1, otherwise set
		/// the background color and brush.
		/// </summary>
		internal static unsafe int  CBescheinigungA1AusnahmeTab2Dlg_OnCreate ( CBescheinigungA1AusnahmeTab2Dlg b, tagCREATESTRUCTW * lpcs)
		{
			if ( b.OnCreate(lpcs) == -1 )
			{
				return -1;
			}
			Quanedex.Common.Dialogs.Configuration wbnConfiguration = new Quanedex.Common.Dialogs.Configuration();
			System.Windows.Media.Color col = wbnConfiguration.DefaultDialogBackgroundColor;
			// Packs the color as 0x00BBGGRR, with red in the low byte, matching what
			// CreateSolidBrush expects.
			uint defaultDialogBackground = (uint)(col.B << 16 | col.G << 8 | col.R);

			b.BackgroundColor = defaultDialogBackground;
			b.getBrush().setObject ( CreateSolidBrush(defaultDialogBackground));
			return 0;
		}

	 }
}

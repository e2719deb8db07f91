/*
 * Gathers static helpers that work through raw object pointers, along with small rules for dates,
 * character codes, string comparison and field combinations. The SysActiveEmployees,
 * SysActiveProjekte and SysActiveKrankenkasse flags in DConfiguration hold shared state, so the
 * set and read pairs here and PerStSVView_SetAlleMitarbeiter all read and write the same values.
 * Two routines use a database session: one reads a person's IstAlt value and one updates bAlt. For
 * the tabbed person view, helpers hide or show the child windows of a tab. For the activity dialog
 * and its list, helpers create objects, bind controls, compare combo-box selections with a
 * snapshot that PerStSVTaetigkeitDlg_TakeSnapshot must record first, and pass messages through
 * pointers read from each window's parent object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using d;
using Quanedex.BCL;
using Quanedex.BCL.ComponentModel;
using Quanedex.Common.Company.AEContract;
using Quanedex.Common.Database;
using Quanedex.Common.DbUtil;
using Quanedex.Common.Drawing;
using Quanedex.Common.Interop;
using Quanedex.Common.Lohn;
using Quanedex.Common.Lohn.Base;
using Quanedex.Common.Util;
using Quanedex.Elster.Entities;
using Quanedex.Elster.Manager;
using Quanedex.Elster.Util;

using ATL;

using Global;
using Common._MiscConstants;
using Common;
using Lohn;
using System.Windows.Forms;
namespace Winlohn
{
internal static partial class Module1
    {
        /// <summary>
        /// Receives a field-exchange request for a date value and returns without reading or
        /// writing b, pFX, lpszName or value.
        /// </summary>
        internal static unsafe void ite(el* b, CDaoFieldExchange* pFX, char* lpszName, COleDateTime* value)
        {
        }
        internal static unsafe void itg(el* b)
        {
            // Reinterprets b as a CDaoRecordset and hands it to DaoRecordsetClose, so b must point
            // at an object with a recordset layout.
            DaoRecordsetClose((CDaoRecordset*)b);
        }
        /// <summary>
        /// Returns true unless StringCompare reports a positive result.
        /// </summary>
        internal static unsafe bool StringLessOrEqual(ap* str1, char* psz2)
        {
            return StringCompare(str1, psz2) > 0 ? false : true;
        }
        /// <summary>
        /// Walks an ID_TABLE array whose end is marked by an entry with ulID 0, and returns the
        /// position of the first entry whose lIdx equals id. If the first entry is already the end
        /// marker, the result is 0. If id is never found, the result is the position of the end
        /// marker, which equals the number of real entries. For example, with entries for 5 and 7
        /// and then a marker, id 7 gives 1 and id 9 gives 2. A table without a marker would be read
        /// past its end.
        /// </summary>
        internal static unsafe int GetIdTableIndex(ID_TABLE* pTable, int id)
        {
            int i = 0;
            if (pTable->ulID != 0)
            {
                // The current entry is tested before the pointer advances, so a match at the first
                // entry returns 0. After each step, reaching a ulID of 0 ends the walk at that
                // entry's index.
                for (; pTable->lIdx != (NamedConstants)id; )
                {
                    ++pTable;
                    ++i;
                    if (pTable->ulID == 0)
                        break;
                }
            }

            return i;
        }
        /// <summary>
        /// Returns 1 whatever bMessage holds. IstMMFreigeschaltet2006 and
        /// IstArbeitszeitenUVFreigeschaltet also return the constant 1.
        /// </summary>
        internal static int IstMaschMeldFreigeschaltet(int bMessage)
        {
            return 1;
        }
        /// <summary>
        /// Returns 1 only when lNeuPerIdx is positive, differs from one excluded value, and the
        /// person query does not return true for IstAlt. Because &amp;&amp; short-circuits, no
        /// query runs for an index that fails the first two tests. An id with no matching row
        /// yields an empty list, and FirstOrDefault on an empty list of bool gives false, so an
        /// unknown positive id counts as new and returns 1.
        /// </summary>
        internal static unsafe int IstNeuerMitarbeiter(int lNeuPerIdx)
        {
        	return (lNeuPerIdx > 0 && lNeuPerIdx != 1246576928) && ( Quanedex.Common.DbUtil.DatabaseHelper.SessionFactory.GetCurrentSession().CreateQuery("SELECT fper.IstAlt FROM Quanedex.Entities.Person fper where fper.Id=:id").SetParameter("id", lNeuPerIdx).List<bool>().FirstOrDefault()==false)
                ? 1 : 0;
        }
        /// <summary>
        /// Returns 0 when the Rentenart code nRentenart is listed together with a rejected KV, RV
        /// or AV group code, and 1 otherwise. For example, Rentenart 3 with lKV 1 gives 0, while
        /// Rentenart 4 with lRV 3 gives 1, because case 4 rejects only RV 2, 4 and 6.
        /// </summary>
        internal static int IsPlausibelRentenartBeitragsgruppe(int nRentenart, int lKV, int lRV, int lAV, int lPV)
        {
            switch (nRentenart)
            {
                // Each case returns 0 on its first rejected code. A case that finds no rejected
                // code breaks out of the switch and reaches the final return of 1.
                case 2:
                    if (lRV == 2 || lRV == 3 || lRV == 4 || lRV == 6)
                        return 0;
                    if (lAV == 2)
                        return 0;
                    break;
                case 3:
                    if (lKV == 1 || lKV == 2)
                        return 0;
                    if (lRV == 2 || lRV == 3 || lRV == 4 || lRV == 6)
                        return 0;
                    if (lAV == 1 || lAV == 2)
                        return 0;
                    break;
                case 4:
                    if (lKV == 1 || lKV == 2)
                        return 0;
                    if (lRV == 2 || lRV == 4 || lRV == 6)
                        return 0;
                    break;
                case 5:
                    if (lKV == 3)
                        return 0;
                    if (lRV == 2 || lRV == 3 || lRV == 4 || lRV == 6)
                        return 0;
                    break;
                // Rentenart 6 and 7 share one rule that checks only RV, and 8 and 9 share a rule
                // that adds the AV 2 check.
                case 6:
                case 7:
                    if (lRV == 2 || lRV == 3 || lRV == 4 || lRV == 6)
                        return 0;
                    break;
                case 8:
                case 9:
                    if (lRV == 2 || lRV == 3 || lRV == 4 || lRV == 6)
                        return 0;
                    if (lAV == 2)
                        return 0;
                    break;
                default:
                    // A Rentenart outside 2 to 9, including 0 and negative values, is not checked
                    // and passes as 1.
                    return 1;
            }
            return 1;
        }
        internal static int IstMMFreigeschaltet2006(int bMessage)
        {
            return 1;
        }
        /// <summary>
        /// Folds any nonzero argument to 1 before storing it as a boolean in the shared
        /// configuration flag, which IstAktiveMitarbeiter reads back as 1 or 0. SetAktiveProjekte
        /// and SetAktiveKrankenkasse follow the same pattern with their own flags.
        /// </summary>
        internal static void SetAktiveMitarbeiter(int bAktive)
        {
        	bAktive = bAktive!=0?1:0;
        	Quanedex.Common.DConfiguration.SysActiveEmployees = bAktive!=0;
        }
        internal static int IstAktiveMitarbeiter()
        {
            return Quanedex.Common.DConfiguration.SysActiveEmployees ? 1 : 0;
        }
        internal static void SetAktiveProjekte(int bAktive)
        {
        	bAktive = bAktive!=0?1:0;
        	Quanedex.Common.DConfiguration.SysActiveProjekte = bAktive!=0;
        }
        internal static int IstAktiveProjekte()
        {
            return Quanedex.Common.DConfiguration.SysActiveProjekte ? 1 : 0;
        }
        internal static void SetAktiveKrankenkasse(int bAktive)
        {
        	bAktive = bAktive!=0?1:0;
        	Quanedex.Common.DConfiguration.SysActiveKrankenkasse = bAktive!=0;
        }
        internal static int IstAktiveKrankenkasse()
        {
            return Quanedex.Common.DConfiguration.SysActiveKrankenkasse ? 1 : 0;
        }
        /// <summary>
        /// Gives 31 by default, 30 for months 4, 6, 9 and 11, and 28 or 29 for month 2. A month
        /// outside 1 to 12 is not rejected and gets 31.
        /// </summary>
        internal static int GetDaysPerMonth(int nMonth, int nYear)
        {
            int iRet = 31;

            if ((nMonth == 4) || (nMonth == 6) || (nMonth == 9) || (nMonth == 11))
            {
                iRet = 30;
            }

            if (nMonth == 2)
            {
                iRet = 28;

                // nYear - (nYear / 100) * 100 and nYear - (nYear / 400) * 400 are the remainders
                // modulo 100 and 400, so this is the Gregorian leap rule. For example, 2024 gives
                // 29, 1900 gives 28 because it divides by 100 but not 400, and 2000 gives 29
                // because it divides by 400.
                if((((nYear % 4) == 0) && ((nYear - ((nYear / 100)) * 100) != 0))
                || (((nYear - ((nYear / 400)) * 400) == 0)))
                {
                    iRet = 29;
                }
            }

            return iRet;
        }
        /// <summary>
        /// Sorts an index into three groups: 1 for 0, 1, 17 and 28 to 33, 2 for 16 and 40, and 0
        /// for every other value, including negative ones.
        /// </summary>
        internal static int IstSollVoreinstellung(int lSlfgIdx)
        {
            switch (lSlfgIdx)
            {
                default:
                    {
                        return 0;
                    }
                case 0:
                case 1:
                case 17:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                    {
                        return 1;
                    }
                case 16:
                case 40:
                    {
                        return 2;
                    }
            }
        }
        internal static int IstArbeitszeitenUVFreigeschaltet()
        {
            return 1;
        }
        /// <summary>
        /// Maps one character to a small code. A space gives 0, '0' to '8' give 1 to 9, the
        /// separators '-', '.', '/' and '?' give 10, 'V' or 'v' gives 11, and 'W' or 'w' gives 12.
        /// Any other character gives -1, so callers can detect characters that are not allowed.
        /// </summary>
        internal static int nZeichenWertMNrBV(char c)
        {
            switch (c)
            {
                default:
                    {
                        return -1;
                    }
                case ' ':
                    {
                        return 0;
                    }
                case '0':
                    {
                        return 1;
                    }
                case '1':
                    {
                        return 2;
                    }
                case '2':
                    {
                        return 3;
                    }
                case '3':
                    {
                        return 4;
                    }
                case '4':
                    {
                        return 5;
                    }
                case '5':
                    {
                        return 6;
                    }
                case '6':
                    {
                        return 7;
                    }
                case '7':
                    {
                        return 8;
                    }
                case '8':
                    {
                        return 9;
                    }
                // '9' wraps around to 0, the same code as a space, so the two cannot be told apart
                // from the result.
                case '9':
                    {
                        return 0;
                    }
                case '-':
                case '.':
                case '/':
                case '?':
                    {
                        return 10;
                    }
                case 'V':
                case 'v':
                    {
                        return 11;
                    }
                case 'W':
                case 'w':
                    {
                        return 12;
                    }
            }
        }
        /// <summary>
        /// Converts the SysSendTestData configuration flag into 1 or 0.
        /// </summary>
        internal static int IstTestdatenVersand()
        {
            return Quanedex.Common.DConfiguration.SysSendTestData ? 1 : 0;
        }
        /// <summary>
        /// When the two values compare equal, datetime1 is returned.
        /// </summary>
        internal static DateTime MinDateTime( DateTime datetime1, DateTime datetime2)
        {
            return (DateTime.Compare(datetime1, datetime2) <= 0) ? datetime1 : datetime2;
        }
        /// <summary>
        /// When the two values compare equal, datetime2 is returned, the opposite tie choice to
        /// MinDateTime.
        /// </summary>
        internal static DateTime MaxDateTime( DateTime datetime1, DateTime datetime2)
        {
            return (DateTime.Compare(datetime1, datetime2) <= 0) ? datetime2 : datetime1;
        }

        /// <summary>
        /// True only when GetLength reports 1 and GetAt at position 0 equals ch2.
        /// </summary>
        internal static unsafe bool StringEquals(ap* str1, char ch2)
        {
            return (GetLength((aq*)str1) == 1 && GetAt((aq*)str1, 0) == ch2) ? true : false;
        }
        /// <summary>
        /// Both StringGreater overloads and StringLess reduce to StringCompare on str1. The
        /// overloads that take an ap* for the second operand first convert it with GetString, so
        /// every comparison follows the ordering that StringCompare uses.
        /// </summary>
        internal static unsafe bool StringGreater(ap* str1, char* psz2)
        {
            return (StringCompare(str1, psz2) > 0) ? true : false;
        }
        internal static unsafe bool StringGreater(ap* str1, ap* str2)
        {
            return (StringCompare(str1, GetString((aq*)str2)) > 0) ? true : false;
        }
        internal static unsafe bool StringLess(ap* str1, ap* str2)
        {
            return (StringCompare(str1, GetString((aq*)str2)) < 0) ? true : false;
        }
        /// <summary>
        /// A square is computed as one multiplication, and every other exponent goes to Math.Pow.
        /// For example, pow(3.0, 2) gives 9.0 directly and pow(2.0, 10) gives 1024.0 through
        /// Math.Pow.
        /// </summary>
        internal static double pow(double _Xx, int _Yx)
        {
            if (_Yx == 2)
            {
                return _Xx * _Xx;
            }

            return Math.Pow(_Xx, _Yx);
        }
        /// <summary>
        /// This accessor and the eleven that follow, up to ixx, each return whatever jfs returns,
        /// so they all give the same CRuntimeClass pointer.
        /// </summary>
        internal static unsafe CRuntimeClass* iuc()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* iuk()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* iuy()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* ivg()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* ivo()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* iwa()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* iwh()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* iwq()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* iwz()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* ixh()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* ixq()
        {
            return jfs();
        }
        internal static unsafe CRuntimeClass* ixx()
        {
            return jfs();
        }
        internal static unsafe CObject* PerStSVView_CreateObject()
        {
            CPerStSVView* pView = (CPerStSVView*)@new(0x3a8u);
            try
            {
                if (pView != null)
                {
                    return (CObject*)ConstructPerStSVView(pView);
                }

                return (CObject*)0;
            }
            catch
            {
                // If the constructor throws, the block is released through ___CxxCallUnwindDelDtor
                // with delete, and the exception is rethrown, so a failed construction leaves no
                // allocation behind.
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), pView);
                throw;
            }
        }
        /// <summary>
        /// The base class comes from job, and the message map accessor below returns
        /// PerStSVViewMessageMap whatever view b is passed.
        /// </summary>
        internal static unsafe CRuntimeClass* PerStSVView_GetBaseClass()
        {
            return job();
        }
        internal static unsafe AFX_MSGMAP* PerStSVView_GetMessageMap(CPerStSVView* b)
        {
            return PerStSVViewMessageMap();
        }
        /// <summary>
        /// Passes 0 to ShowWindow for the windows that belong to tab nNr. Tab 2 covers FaVon, FaBis and
        /// FaVerw, and tabs 21, 22 and 23 each cover one of those three windows alone. Tab numbers
        /// not listed do nothing.
        /// </summary>
        internal static unsafe void PerStSVView_HideTabWindows(CPerStSVView* b, int nNr)
        {
            // Tab 1 hides both parameter windows, m_pwndPar1 and m_pwndPar2. Each pointer is
            // checked for null on its own, so a window that was never created is skipped and does
            // not stop the others.
            if (nNr == 1)
            {
                CWnd* wnd = (CWnd*)b->m_pwndPar1;
                if (wnd != null)
                {
                    ShowWindow(wnd, 0);
                }

                wnd = (CWnd*)b->m_pwndPar2;
                if (wnd != null)
                {
                    ShowWindow(wnd, 0);
                }
            }
            else
            {
                if (nNr == 2)
                {
                    CWnd* wnd = (CWnd*)b->m_pwndKalW;
                    if (wnd != null)
                    {
                        ShowWindow(wnd, 0);
                    }

                    wnd = (CWnd*)b->m_pwKalFW;
                    if (wnd != null)
                    {
                        ShowWindow(wnd, 0);
                    }

                    wnd = (CWnd*)b->m_pwFaVon;
                    if (wnd != null)
                    {
                        ShowWindow(wnd, 0);
                    }

                    wnd = (CWnd*)b->m_pwFaBis;
                    if (wnd != null)
                    {
                        ShowWindow(wnd, 0);
                    }

                    wnd = (CWnd*)b->m_pwFaVerw;
                    if (wnd != null)
                    {
                        ShowWindow(wnd, 0);
                    }
                }
                else
                {
                    if (nNr == 3)
                    {
                        CWnd* wnd = (CWnd*)b->m_pwUnbez2;
                        if (wnd != null)
                        {
                            ShowWindow(wnd, 0);
                        }

                        wnd = (CWnd*)b->m_pwUnbFrei2;
                        if (wnd != null)
                        {
                            ShowWindow(wnd, 0);
                        }
                    }
                    else
                    {
                        if (nNr == 4)
                        {
                            CWnd* wnd = (CWnd*)b->m_pwFl2;
                            if (wnd != null)
                            {
                                ShowWindow(wnd, 0);
                            }

                            wnd = (CWnd*)b->m_pwFlFrei;
                            if (wnd != null)
                            {
                                ShowWindow(wnd, 0);
                            }
                        }
                        else
                        {
                            if (nNr == 5)
                            {
                                CWnd* wnd = (CWnd*)b->m_pwK2;
                                if (wnd != null)
                                {
                                    ShowWindow(wnd, 0);
                                }

                                wnd = (CWnd*)b->m_pwK2Frei;
                                if (wnd != null)
                                {
                                    ShowWindow(wnd, 0);
                                }
                            }
                            else
                            {
                                if (nNr == 7)
                                {
                                    CWnd* wnd = (CWnd*)b->m_pwStatus2;
                                    if (wnd != null)
                                    {
                                        ShowWindow(wnd, 0);
                                    }

                                    wnd = (CWnd*)b->m_pwST2Frei;
                                    if (wnd != null)
                                    {
                                        ShowWindow(wnd, 0);
                                    }
                                }
                                else
                                {
                                    if (nNr == 13)
                                    {
                                        CWnd* wnd = (CWnd*)b->m_pwZE2;
                                        if (wnd != null)
                                        {
                                            ShowWindow(wnd, 0);
                                        }

                                        wnd = (CWnd*)b->m_pwZEFr;
                                        if (wnd != null)
                                        {
                                            ShowWindow(wnd, 0);
                                        }
                                    }
                                    else
                                    {
                                        if (nNr == 20)
                                        {
                                            CWnd* wnd = (CWnd*)b->m_pwAntVon;
                                            if (wnd != null)
                                            {
                                                ShowWindow(wnd, 0);
                                            }

                                            wnd = (CWnd*)b->m_pdwAntBis;
                                            if (wnd != null)
                                            {
                                                ShowWindow(wnd, 0);
                                            }
                                        }
                                        else
                                        {
                                            if (nNr == 21)
                                            {
                                                CWnd* wnd = (CWnd*)b->m_pwFaVon;
                                                if (wnd != null)
                                                {
                                                    ShowWindow(wnd, 0);
                                                }
                                            }
                                            else
                                            {
                                                if (nNr == 22)
                                                {
                                                    CWnd* wnd = (CWnd*)b->m_pwFaBis;
                                                    if (wnd != null)
                                                    {
                                                        ShowWindow(wnd, 0);
                                                    }
                                                }
                                                else
                                                {
                                                    if (nNr == 23)
                                                    {
                                                        CWnd* wnd = (CWnd*)b->m_pwFaVerw;
                                                        if (wnd != null)
                                                        {
                                                            ShowWindow(wnd, 0);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// After drawing, every window whose tab is not the current one gets 0 from ShowWindow. The FaVon,
        /// FaBis and FaVerw windows are grouped under tab 2, matching PerStSVView_HideTabWindows.
        /// </summary>
        internal static unsafe void izb(CPerStSVView* b)
        {
            // Drawing through jnx and ProDrawMainView comes first. The visibility pass after it
            // then leaves only the current tab's windows untouched.
            jnx((CWnd*)b);
            ProDrawMainView((CWnd*)b, 1, 0x106);
            {
                // Only one window per tab is handled here. For tab 1 it is m_pwndPar2 and not
                // m_pwndPar1, and tab 6 is covered through m_pwTab6. For example, with current tab
                // 3, every listed window except m_pwUnbFrei2 gets 0.
                if (b->m_ulCurrTab != 1)
                {
                    CWnd* pwndPar2 = (CWnd*)b->m_pwndPar2;
                    if (pwndPar2 != null)
                    {
                        ShowWindow(pwndPar2, 0);
                    }
                }

                if (b->m_ulCurrTab != 2)
                {

                    CWnd* pwKalFW = (CWnd*)b->m_pwKalFW;
                    if (pwKalFW != null)
                    {
                        ShowWindow(pwKalFW, 0);
                    }
                }

                if (b->m_ulCurrTab != 3)
                {
                    CWnd* pwUnbFrei2 = (CWnd*)b->m_pwUnbFrei2;
                    if (pwUnbFrei2 != null)
                    {
                        ShowWindow(pwUnbFrei2, 0);
                    }
                }

                if (b->m_ulCurrTab != 4)
                {
                    CWnd* pwFlFrei = (CWnd*)b->m_pwFlFrei;
                    if (pwFlFrei != null)
                    {
                        ShowWindow(pwFlFrei, 0);
                    }
                }

                if (b->m_ulCurrTab != 5)
                {
                    CWnd* pwK2Frei = (CWnd*)b->m_pwK2Frei;
                    if (pwK2Frei != null)
                    {
                        ShowWindow(pwK2Frei, 0);
                    }
                }

                if (b->m_ulCurrTab != 6)
                {
                    CWnd* pwTab6 = (CWnd*)b->m_pwTab6;
                    if (pwTab6 != null)
                    {
                        ShowWindow(pwTab6, 0);
                    }
                }

                if (b->m_ulCurrTab != 7)
                {
                    CWnd* pwST2Frei = (CWnd*)b->m_pwST2Frei;
                    if (pwST2Frei != null)
                    {
                        ShowWindow(pwST2Frei, 0);
                    }
                }

                if (b->m_ulCurrTab != 13)
                {
                    CWnd* pwZEFr = (CWnd*)b->m_pwZEFr;
                    if (pwZEFr != null)
                    {
                        ShowWindow(pwZEFr, 0);
                    }
                }

                if (b->m_ulCurrTab != 20)
                {
                    CWnd* pdwAntBis = (CWnd*)b->m_pdwAntBis;
                    if (pdwAntBis != null)
                    {
                        ShowWindow(pdwAntBis, 0);
                    }
                }

                if (b->m_ulCurrTab != 2)
                {
                    CWnd* pwFaVon = (CWnd*)b->m_pwFaVon;
                    if (pwFaVon != null)
                    {
                        ShowWindow(pwFaVon, 0);
                    }
                }

                if (b->m_ulCurrTab != 2)
                {
                    CWnd* pwFaBis = (CWnd*)b->m_pwFaBis;
                    if (pwFaBis != null)
                    {
                        ShowWindow(pwFaBis, 0);
                    }
                }

                if (b->m_ulCurrTab != 2)
                {
                    CWnd* pwFaVerw = (CWnd*)b->m_pwFaVerw;
                    if (pwFaVerw != null)
                    {
                        ShowWindow(pwFaVerw, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Stores the raw argument in m_bAlle and sets the active-employees flag to its inverse.
        /// For example, bAlleMitarbeiter 1 clears SysActiveEmployees and 0 sets it. A value such as
        /// 5 is stored unchanged in m_bAlle.
        /// </summary>
        internal static unsafe void PerStSVView_SetAlleMitarbeiter(CPerStSVView* b, int bAlleMitarbeiter)
        {
            b->m_bAlle = bAlleMitarbeiter;
            SetAktiveMitarbeiter(bAlleMitarbeiter == 0 ? 1 : 0);
        }
        internal static unsafe int PerStSVView_GetAlleMitarbeiter(CPerStSVView* b)
        {
            // The result is derived from the shared flag rather than from m_bAlle, and m_bAlle is
            // then overwritten with it. This brings the field back in line with the configuration
            // and folds a stored 5 back to 1.
            int iRes = IstAktiveMitarbeiter() == 0 ? 1 : 0;
            b->m_bAlle = iRes;
            return iRes;
        }
        /// <summary>
        /// Only a positive lNeuPerIdx triggers the update. The SQL statement runs on the session of
        /// the view's m_pMitarbeiterSet and sets bAlt to a boolean, with any nonzero bAlt written
        /// as true. For an index of zero or below, nothing is written.
        /// </summary>
        internal static unsafe void PerStSVView_SetPersonAlt(CPerStSVView* b, int lNeuPerIdx, int bAlt)
        {
            if (lNeuPerIdx > 0)
            {
                bAlt = bAlt != 0 ? 1 : 0;

                GetSession(&b->m_pMitarbeiterSet).CreateSQLQuery("UPDATE fper SET bAlt=:Alt WHERE idx=:personId").SetParameter("Alt", bAlt != 0).SetParameter("personId", lNeuPerIdx).ExecuteUpdate();
            }
        }
        /// <summary>
        /// Calls iyy first and then selects a register tab. lParam 20 is mapped to register tab 5,
        /// and any other value is passed through unchanged as the tab number.
        /// </summary>
        internal static unsafe void izk(CPerStSVView* b, uint wParam, int lParam)
        {
            iyy(b, wParam, lParam);

            if (lParam == 20)
            {
            	ProViewRegisterSelectTab(&(b->RegisterControl), 5);
            }
            else
            {
            	ProViewRegisterSelectTab(&(b->RegisterControl), lParam);
            }
        }
        /// <summary>
        /// Passes nSW to ShowWindow for the window of tab nNr. Tab 1 uses m_pwndPar2, tab 2
        /// m_pwKalFW, tab 6 m_pwTab6, and tabs 21, 22 and 23 use m_pwFaVon, m_pwFaBis and
        /// m_pwFaVerw.
        /// </summary>
        internal static unsafe void PerStSVView_ShowTabWindows(CPerStSVView* b, int nNr, int nSW)
        {
            // The switch runs on nNr - 1, so nNr 22 lands in case 21 and reaches m_pwFaBis. An nNr
            // of 0 or below becomes negative and falls to default, and the empty cases return
            // without touching any window.
            switch (nNr - 1)
            {
                default:
                    {
                        return;
                    }
                case 0:
                    {
                        CWnd* pwndPar2 = (CWnd*)b->m_pwndPar2;
                        if (pwndPar2 == null)
                        {
                        }
                        else
                        {
                            ShowWindow(pwndPar2, nSW);
                        }

                        return;
                    }
                case 1:
                    {
                        CWnd* pwKalFW = (CWnd*)b->m_pwKalFW;
                        if (pwKalFW == null)
                        {
                        }
                        else
                        {
                            ShowWindow(pwKalFW, nSW);
                        }

                        return;
                    }
                case 2:
                    {
                        return;
                    }
                case 3:
                    {
                        return;
                    }
                case 4:
                    {
                        return;
                    }
                case 5:
                    {
                        CWnd* pwTab6 = (CWnd*)b->m_pwTab6;
                        if (pwTab6 != null)
                        {
                            ShowWindow(pwTab6, nSW);
                        }

                        return;
                    }
                case 6:
                    {
                        return;
                    }
                case 7:
                    {
                        return;
                    }
                case 8:
                    {
                        return;
                    }
                case 9:
                    {
                        return;
                    }
                case 10:
                    {
                        return;
                    }
                case 11:
                    {
                        return;
                    }
                case 12:
                    {
                        return;
                    }
                case 13:
                    {
                        return;
                    }
                case 14:
                    {
                        return;
                    }
                case 15:
                    {
                        return;
                    }
                case 16:
                    {
                        return;
                    }
                case 17:
                    {
                        return;
                    }
                case 18:
                    {
                        return;
                    }
                case 19:
                    {
                        return;
                    }
                case 20:
                    {
                        CWnd* pwFaVon = (CWnd*)b->m_pwFaVon;
                        if (pwFaVon == null)
                        {
                        }
                        else
                        {
                            ShowWindow(pwFaVon, nSW);
                        }

                        return;
                    }
                case 21:
                    {
                        CWnd* pwFaBis = (CWnd*)b->m_pwFaBis;
                        if (pwFaBis == null)
                        {
                        }
                        else
                        {
                            ShowWindow(pwFaBis, nSW);
                        }

                        return;
                    }
                case 22:
                    {
                        CWnd* pwFaVerw = (CWnd*)b->m_pwFaVerw;
                        if (pwFaVerw == null)
                        {
                        }
                        else
                        {
                            ShowWindow(pwFaVerw, nSW);
                        }

                        return;
                    }
            }
        }
        /// <summary>
        /// Returns 1 whatever gfir_idx and fper_idx hold, and izt below returns without acting on
        /// command or args.
        /// </summary>
        internal static unsafe int izq(CPerStSVView* b, int gfir_idx, int fper_idx)
        {
            return 1;
        }
        internal static unsafe void izt(CProView* b, char* command, char* args)
        {
            return;
        }
        /// <summary>
        /// Writes l, t, r and b into four consecutive int slots of c, in that order, and returns c
        /// so the call can be used as an expression. For example, ConstructRect(c, 0, 0, 100, 50)
        /// leaves the slots holding 0, 0, 100 and 50.
        /// </summary>
        internal static unsafe CRect* ConstructRect(CRect* c, int l, int t, int r, int b)
        {
            *(int*)(c) = l;
            *((int*)c + 1) = t;
            *((int*)c + 2) = r;
            *((int*)c + 3) = b;
            return c;
        }
        /// <summary>
        /// Forwards every argument unchanged to ProFormViewCreate and returns its result.
        /// PerStSVTaetigkeitListe_Create below does the same for the list.
        /// </summary>
        internal static unsafe int PerStSVTaetigkeitDlg_Create(CPerStSVTaetigkeitDlg* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
        {
            return ProFormViewCreate((CProFormView*)b, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
        }
        /// <summary>
        /// The control id is narrowed from uint to int before it reaches ProFormViewOnItemChanged.
        /// </summary>
        internal static unsafe void PerStSVTaetigkeitDlg_OnItemChanged(CPerStSVTaetigkeitDlg* b, uint nID)
        {
            ProFormViewOnItemChanged((CProFormView*)b, (int)nID);
        }
        /// <summary>
        /// Same allocate, construct and release-on-throw pattern as PerStSVView_CreateObject, with a larger block for
        /// the dialog.
        /// </summary>
        internal static unsafe CObject* PerStSVTaetigkeitDlg_CreateObject()
        {
            CPerStSVTaetigkeitDlg* b = (CPerStSVTaetigkeitDlg*)@new(0x8d8u);
            try
            {
                if (b != null)
                {
                    return (CObject*)ConstructPerStSVTaetigkeitDlg(b);
                }
                else
                {
                    return (CObject*)0x0;
                }
            }
            catch
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), b);
                throw;
            }
        }
        internal static unsafe CRuntimeClass* PerStSVTaetigkeitDlg_GetBaseClass()
        {
            return jjp();
        }
        /// <summary>
        /// Binds the comment text, the radio group into m_radErledigt, and seven controls by dialog
        /// id. The five combo boxes bound here are the ones that PerStSVTaetigkeitDlg_IsModified
        /// and PerStSVTaetigkeitDlg_TakeSnapshot read through GetCurSel.
        /// </summary>
        internal static unsafe void PerStSVTaetigkeitDlg_DoDataExchange(CPerStSVTaetigkeitDlg* b, CDataExchange* pDX)
        {
            DDX_Text(pDX, 0xcaa, &b->m_strKommentar);
            DDX_Radio(pDX, 0xcac, &b->m_radErledigt);
            DDX_Control(pDX, 0xc9f, (CWnd*)&b->m_cbTAArt1CW);
            DDX_Control(pDX, 0xca0, (CWnd*)&b->m_cbTAArt2CW);
            DDX_Control(pDX, 0xca1, (CWnd*)&b->m_cbTAArt3CW);
            DDX_Control(pDX, 0xca2, (CWnd*)&b->m_cbTAArt4CW);
            DDX_Control(pDX, 0xca3, (CWnd*)&b->m_cbTAArt5CW);
            DDX_Control(pDX, 0xcaf, (CWnd*)&b->m_cbStatusCW);
            DDX_Control(pDX, 0x2af8, (CWnd*)&b->m_chkFCarMina);
        }
        internal static unsafe AFX_MSGMAP* PerStSVTaetigkeitDlg_GetMessageMap(CPerStSVTaetigkeitDlg* b)
        {
            return PerStSVTaetigkeitDlgMessageMap();
        }
        /// <summary>
        /// Returns 1 when any of the five combo-box values differs from the snapshot taken by PerStSVTaetigkeitDlg_TakeSnapshot,
        /// and 0 when all five match.
        /// </summary>
        internal static unsafe int PerStSVTaetigkeitDlg_IsModified(CPerStSVTaetigkeitDlg* b)
        {
            // UpdateData with 1 first moves control contents into the members, so the comparison
            // below sees what is currently on screen.
            UpdateData((CWnd*)b, 1);
            return b->m_lTAArt1Alt == GetCurSel(&b->m_cbTAArt1CW)
                && b->m_lTAArt2Alt == GetCurSel(&b->m_cbTAArt2CW)
                && b->m_lTAArt3Alt == GetCurSel(&b->m_cbTAArt3CW)
                && b->m_lTAArt4Alt == GetCurSel(&b->m_cbTAArt4CW)
                && b->m_lTAArt5Alt == GetCurSel(&b->m_cbTAArt5CW) ? 0 : 1;
        }
        /// <summary>
        /// Takes the snapshot that PerStSVTaetigkeitDlg_IsModified compares against, so call it after loading a record.
        /// Otherwise PerStSVTaetigkeitDlg_IsModified reports changes against stale values.
        /// </summary>
        internal static unsafe void PerStSVTaetigkeitDlg_TakeSnapshot(CPerStSVTaetigkeitDlg* b)
        {
            b->m_lTAArt1Alt = GetCurSel(&b->m_cbTAArt1CW);
            b->m_lTAArt2Alt = GetCurSel(&b->m_cbTAArt2CW);
            b->m_lTAArt3Alt = GetCurSel(&b->m_cbTAArt3CW);
            b->m_lTAArt4Alt = GetCurSel(&b->m_cbTAArt4CW);
            b->m_lTAArt5Alt = GetCurSel(&b->m_cbTAArt5CW);
            StringAssign(&b->m_strKommentarAlt, &b->m_strKommentar);
        }
        /// <summary>
        /// Looks up the child control by iID and passes it to the three-argument UpdateControl with
        /// 0. An id with no matching child is ignored.
        /// </summary>
        internal static unsafe void UpdateControl(CPerStSVTaetigkeitDlg* b, int iID)
        {
            CWnd* wnd = GetDlgItem((CWnd*)b, iID);

            if (wnd != null)
            {
                UpdateControl(b, wnd, 0);
            }
        }
        /// <summary>
        /// Reads a window pointer 828 bytes into the parent's object and, if it is not null, passes
        /// 5 to ShowWindow for it. The method returns 0 in every case.
        /// </summary>
        internal static unsafe int jav(CPerStSVTaetigkeitDlg* b, uint wParam, int lParam)
        {
            CWnd* pListe = (CWnd*)*(int*)((byte*)FromHandle(GetParent(b->m_hWnd)) + 828);
            if (pListe != null)
            {
                ShowWindow(pListe, 5);
            }

            return 0;
        }
        internal static unsafe int jaw(CPerStSVTaetigkeitDlg* b, uint wParam, int lParam)
        {
            // Uses the same parent slot as jav but passes 0 to ShowWindow. When lParam is 0, the
            // combo boxes are left alone.
            CWnd* pListe = (CWnd*)*(int*)((byte*)FromHandle(GetParent(b->m_hWnd)) + 828);
            if (pListe != null)
            {
                ShowWindow(pListe, 0);
            }

            if (lParam != 0)
            {
                // Each combo box is checked on its own against lParam. CancelEditCtrl is called only on the
                // boxes whose jhq result differs, so the one that matches is kept.
                if (jhq((CWnd*)&b->m_cbTAArt1CW) != lParam)
                {
                    CancelEditCtrl(&b->m_cbTAArt1CW);
                }

                if (jhq((CWnd*)&b->m_cbTAArt2CW) != lParam)
                {
                    CancelEditCtrl(&b->m_cbTAArt2CW);
                }

                if (jhq((CWnd*)&b->m_cbTAArt3CW) != lParam)
                {
                    CancelEditCtrl(&b->m_cbTAArt3CW);
                }

                if (jhq((CWnd*)&b->m_cbTAArt4CW) != lParam)
                {
                    CancelEditCtrl(&b->m_cbTAArt4CW);
                }

                if (jhq((CWnd*)&b->m_cbTAArt5CW) != lParam)
                {
                    CancelEditCtrl(&b->m_cbTAArt5CW);
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the stored m_pParentListe value as a plain int without checking it.
        /// </summary>
        internal static unsafe int PerStSVTaetigkeitDlg_GetParentListe(CPerStSVTaetigkeitDlg* b)
        {
            return b->m_pParentListe;
        }
        /// <summary>
        /// Asks ProFormViewOnUpdateData to handle id 0x2771 with 0, and returns 1 whatever the
        /// outcome. lReturn and pszReturn are not passed on.
        /// </summary>
        internal static unsafe int jba(CPerStSVTaetigkeitDlg* b, uint lReturn, int pszReturn)
        {
            ProFormViewOnUpdateData((CProFormView*)b, 0x2771, 0);
            return 1;
        }
        internal static unsafe uint jbb(CPerStSVTaetigkeitDlg* b, CPerStSVTaetigkeitSet* set)
        {
            return 0;
        }
        /// <summary>
        /// Treats the int 0x104 bytes into the dialog as a record handle slot. When it is nonzero,
        /// its address goes to ProUnlockRecord and the slot is then zeroed, so a second call finds
        /// 0 and does nothing.
        /// </summary>
        internal static unsafe void PerStSVTaetigkeitDlg_UnlockRecord(CPerStSVTaetigkeitDlg* b)
        {
            CPerStSVTaetigkeitDlg* pp = (CPerStSVTaetigkeitDlg*)((byte*)b + 0x104);
            if (*(int*)pp != 0)
            {
                ProUnlockRecord((void**)pp);
                *(int*)pp = 0;
            }
        }
        /// <summary>
        /// After the usual item-changed handling, looks up the edit control for nID and sends it
        /// two messages through its window handle, the first with 0 and -1 and the second with 0
        /// and 0.
        /// </summary>
        internal static unsafe void jbg(CPerStSVTaetigkeitDlg* b, uint nID)
        {
            ProFormViewOnItemChanged((CProFormView*)b, (int)nID);
            CEdit* pEdit = (CEdit*)GetDlgItem((CWnd*)b, (int)nID);
            SendMessageW((int)((CWnd*)pEdit)->m_hWnd, 0xb1, 0, -1);
            SendMessageW((int)((CWnd*)pEdit)->m_hWnd, 0xb7, 0, 0);
        }
        /// <summary>
        /// Resets the int 0x8cc bytes into the dialog to 0.
        /// </summary>
        internal static unsafe void jbn(CPerStSVTaetigkeitDlg* b)
        {
            *(int*)((byte*)b + 0x8cc) = 0;
        }
        /// <summary>
        /// UpdateData with 1 refreshes m_radErledigt before the test. The two control pairs are
        /// then switched in opposite directions: when the radio value is 0, control 0xc9f and
        /// m_pwndPar1 get 5 while 0xcaf and m_pwndPar2 get 0, and any other value swaps them.
        /// </summary>
        internal static unsafe void jbo(CPerStSVTaetigkeitDlg* b)
        {
            UpdateData((CWnd*)b, 1);

            if (b->m_radErledigt == 0)
            {
                ShowWindow(GetDlgItem((CWnd*)b, 0xc9f), 5);
                ShowWindow((CWnd*)b->m_pwndPar1, 5);
                ShowWindow(GetDlgItem((CWnd*)b, 0xcaf), 0);
                ShowWindow((CWnd*)b->m_pwndPar2, 0);
            }
            else
            {
                ShowWindow(GetDlgItem((CWnd*)b, 0xc9f), 0);
                ShowWindow((CWnd*)b->m_pwndPar1, 0);
                ShowWindow(GetDlgItem((CWnd*)b, 0xcaf), 5);
                ShowWindow((CWnd*)b->m_pwndPar2, 5);
            }
        }
        internal static unsafe int PerStSVTaetigkeitListe_Create(CPerStSVTaetigkeitListe* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
        {
            return ProFormViewCreate((CProFormView*)b, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
        }
        /// <summary>
        /// Same allocate, construct and release-on-throw pattern as the view and dialog factories,
        /// with a block of 0x9e8 bytes.
        /// </summary>
        internal static unsafe CObject* PerStSVTaetigkeitListe_CreateObject()
        {
            CPerStSVTaetigkeitListe* pListe = (CPerStSVTaetigkeitListe*)@new(0x9e8u);
            try
            {
                if (pListe != null)
                {
                    return (CObject*)ConstructPerStSVTaetigkeitListe(pListe);
                }
                else
                {
                    return (CObject*)0x0;
                }
            }
            catch
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), pListe);
                throw;
            }
        }
        /// <summary>
        /// Returns jjp, the same base-class result that PerStSVTaetigkeitDlg_GetBaseClass returns.
        /// </summary>
        internal static unsafe CRuntimeClass* PerStSVTaetigkeitListe_GetBaseClass()
        {
            return jjp();
        }
        internal static unsafe void PerStSVTaetigkeitListe_DoDataExchange(CPerStSVTaetigkeitListe* b, CDataExchange* pDX){}
        internal static unsafe AFX_MSGMAP* PerStSVTaetigkeitListe_GetMessageMap(CPerStSVTaetigkeitListe* b)
        {
            return PerStSVTaetigkeitListeMessageMap();
        }
        /// <summary>
        /// Reads a dialog pointer 824 bytes into the parent's object and forwards lReturn and
        /// pszReturn to that dialog's window with message 0x2738. It returns 1 even when the
        /// pointer is null and nothing is sent.
        /// </summary>
        internal static unsafe int jcf(CPerStSVTaetigkeitListe* b, uint lReturn, int pszReturn)
        {
            CPerStSVTaetigkeitDlg* p = (CPerStSVTaetigkeitDlg*)*(int*)((byte*)FromHandle(GetParent(b->m_hWnd)) + 824);

            if (p != null)
            {
                SendMessageW(p->m_hWnd, 0x2738, lReturn, pszReturn);
            }

            return 1;
        }
        /// <summary>
        /// Same forwarding as jcf, through the same parent slot, but with message 0x272a.
        /// </summary>
        internal static unsafe int jcg(CPerStSVTaetigkeitListe* b, uint lReturn, int pszReturn)
        {
            CPerStSVTaetigkeitDlg* p = (CPerStSVTaetigkeitDlg*)*(int*)((byte*)FromHandle(GetParent(b->m_hWnd)) + 824);

            if (p != null)
            {
                SendMessageW(p->m_hWnd, 0x272a, lReturn, pszReturn);
            }

            return 1;
        }
        /// <summary>
        /// Clears the bits of mask 0x300000 in the int 32 bytes into cs, then lets
        /// ProFormViewPreCreateWindow finish the preparation with the modified structure.
        /// </summary>
        internal static unsafe int PerStSVTaetigkeitListe_PreCreateWindow(CPerStSVTaetigkeitListe* b, tagCREATESTRUCTW* cs)
        {
            *(int*)((byte*)cs + 32) = *(int*)((byte*)cs + 32) & ~0x300000;
            return ProFormViewPreCreateWindow((CProFormView*)b, cs);
        }
        /// <summary>
        /// Passes the sub-object 0x150 bytes into the list, as a CProGridControl, to
        /// ProGridControlOnDestroy.
        /// </summary>
        internal static unsafe void PerStSVTaetigkeitListe_OnDestroy(CPerStSVTaetigkeitListe* b)
        {
            ProGridControlOnDestroy((CProGridControl*)((byte*)b + 0x150));
        }
        internal static unsafe CRuntimeClass* jcl()
        {
            return jfs();
        }
        /// <summary>
        /// Never returns normally. It wraps both exceptions in one
        /// ModuleLoadExceptionHandlerException, keeping the first failure as innerException and the
        /// later one as nestedException.
        /// </summary>
        internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
        {

            throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
        }
        /// <summary>
        /// Always throws a ModuleLoadException carrying errorMessage. The overload below also
        /// attaches innerException.
        /// </summary>
        internal static void ThrowModuleLoadException(String errorMessage)
        {
            throw new ModuleLoadException(errorMessage);
        }
        internal static void ThrowModuleLoadException(String errorMessage, Exception innerException)
        {
            throw new ModuleLoadException(errorMessage, innerException);
        }
        /// <summary>
        /// Adds handler to the shared ModuleUninitializer instance through AddHandler.
        /// </summary>
        internal static void RegisterModuleUninitializer(EventHandler handler)
        {
            ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
        }
    }
}

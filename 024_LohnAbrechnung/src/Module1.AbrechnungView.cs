/*
 * Switches the pages of a view object that the code reaches only through a raw pointer and fixed
 * byte offsets, together with the small wrappers it relies on. Each page number from 301 to 333
 * maps to zero, one or two window-handle slots in that object. AbrechnungView_OnSelectPage first
 * asks mxu to validate the page recorded at offset 9312. Only if that check passes does it give
 * the pages listed in its branch to AbrechnungView_HidePage and then call mwy with the new page
 * number. mxu, mxv and AbrechnungView_SavePeriod read and write flags at offsets 6860, 6868 and
 * 9224 of the same object. The remaining methods keep managed objects behind GCHandles stored in
 * 32-bit int slots, forward calls to the window handle at offset 32 of window objects, append to
 * growable arrays and compare strings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using Quanedex.Common;
using Quanedex.Common.Dialogs;
using Quanedex.Lohn.Common.Legacy;
using Ookii.Dialogs;
using Quanedex.TempClasses;

    internal partial class Module1
    {
        /// <summary>
        /// Maps a page number to the int slots that hold that page's window handles and passes each
        /// nonzero slot to ShowWindow with 0, the Win32 hide command. A zero slot is skipped, so a
        /// page whose windows were never created costs nothing. Pages 306, 313, 316 to 319, 321,
        /// 325, 331 and 332, and any number outside 301 to 333, return without touching a slot.
        /// </summary>
        internal unsafe static void AbrechnungView_HidePage(CAbrechnungView* b, int nNr)
        {
            // Each local holds one slot value for exactly one branch. The value is read as a
            // signed int and reinterpreted as uint before it is tested against zero.
            uint num;
            uint num2;
            uint num3;
            uint num4;
            uint num5;
            uint num6;
            uint num7;
            uint num8;
            uint num9;
            uint num10;
            uint num11;
            uint num12;
            uint num13;
            uint num14;
            uint num15;
            uint num16;
            uint num17;
            uint num18;
            uint num19;
            uint num20;
            uint num21;
            uint num22;
            uint num23;
            uint num24;
            uint num25;
            uint num26;
            uint num27;
            uint num28;
            uint num29;
            uint num30;
            uint num31;
            uint num32;
            uint num33;
            uint num34;
            uint num35;
            uint num36;
            uint num64;
            uint num65;
            uint num67;
            // The switch works on the offset from 301. For example, nNr 309 gives case 8, which
            // hides the slots at 1252 and 1268. Any nNr below 301 gives a negative value and falls
            // to the default return.
            switch (nNr - 301)
            {
            case 0:
                // Page 301 owns two slots. The slot at offset 1184 is also the one AbrechnungView_SavePeriod passes to
                // nws.
                num65 = (uint)(*(int*)((byte*)b + 1184));
                if (num65 != 0U)
                {
                    ShowWindow(num65, 0);
                }
                // The second slot of page 301, at 1188, is checked on its own. A zero first slot
                // does not stop it from being hidden.
                num64 = (uint)(*(int*)((byte*)b + 1188));
                if (num64 != 0U)
                {
                    ShowWindow(num64, 0);
                    return;
                }
                return;
            case 1:
                // Page 302 has only the slot at 1192. mxu validates that same slot through oqy,
                // and mxu also requires it to be nonzero before it calls mxv.
                num67 = (uint)(*(int*)((byte*)b + 1192));
                if (num67 != 0U)
                {
                    ShowWindow(num67, 0);
                    return;
                }
                return;
            case 2:
                // Page 303 uses the slots at 1204 and 1208. mxu validates the first of them
                // through pwl.
                num = (uint)(*(int*)((byte*)b + 1204));
                if (num != 0U)
                {
                    ShowWindow(num, 0);
                }
                num2 = (uint)(*(int*)((byte*)b + 1208));
                if (num2 != 0U)
                {
                    ShowWindow(num2, 0);
                    return;
                }
                return;
            case 3:
                // Page 304 uses the slots at 1212 and 1216. qcv in mxu checks the first one.
                num3 = (uint)(*(int*)((byte*)b + 1212));
                if (num3 != 0U)
                {
                    ShowWindow(num3, 0);
                }
                num4 = (uint)(*(int*)((byte*)b + 1216));
                if (num4 != 0U)
                {
                    ShowWindow(num4, 0);
                    return;
                }
                return;
            case 4:
                // Page 305 has its own slot at 1220 and then the slot at 1228, which it shares
                // with page 307.
                num5 = (uint)(*(int*)((byte*)b + 1220));
                if (num5 != 0U)
                {
                    ShowWindow(num5, 0);
                }
                // The slot at 1228 is shared with page 307 (case 6), so closing either page passes
                // that same handle to ShowWindow.
                num6 = (uint)(*(int*)((byte*)b + 1228));
                if (num6 != 0U)
                {
                    ShowWindow(num6, 0);
                    return;
                }
                return;
            case 5:
                // Page 306 has no slot in this method, so hiding it does nothing.
                return;
            case 6:
                // Page 307's own slot is 1224, and that is the slot OffDienstDlg_Validate checks
                // in mxu. The second slot, 1228, is the shared one.
                num7 = (uint)(*(int*)((byte*)b + 1224));
                if (num7 != 0U)
                {
                    ShowWindow(num7, 0);
                }
                num8 = (uint)(*(int*)((byte*)b + 1228));
                if (num8 != 0U)
                {
                    ShowWindow(num8, 0);
                    return;
                }
                return;
            case 7:
                // Pages 308 to 312 (cases 7 to 11) each have one slot of their own plus the common
                // slot at 1268. Hiding any one of these five pages therefore also passes 1268 to
                // ShowWindow.
                num25 = (uint)(*(int*)((byte*)b + 1248));
                if (num25 != 0U)
                {
                    ShowWindow(num25, 0);
                }
                num24 = (uint)(*(int*)((byte*)b + 1268));
                if (num24 != 0U)
                {
                    ShowWindow(num24, 0);
                    return;
                }
                return;
            case 8:
                // Page 309's own slot is 1252. mxu validates it with EZ_BBGDlg_Validate, the same
                // routine it uses for page 312's slot at 1256.
                num26 = (uint)(*(int*)((byte*)b + 1252));
                if (num26 != 0U)
                {
                    ShowWindow(num26, 0);
                }
                num27 = (uint)(*(int*)((byte*)b + 1268));
                if (num27 != 0U)
                {
                    ShowWindow(num27, 0);
                    return;
                }
                return;
            case 9:
                // Page 310 uses 1260 and the common 1268.
                num28 = (uint)(*(int*)((byte*)b + 1260));
                if (num28 != 0U)
                {
                    ShowWindow(num28, 0);
                }
                num29 = (uint)(*(int*)((byte*)b + 1268));
                if (num29 != 0U)
                {
                    ShowWindow(num29, 0);
                    return;
                }
                return;
            case 10:
                // Page 311 uses 1264 and the common 1268.
                num30 = (uint)(*(int*)((byte*)b + 1264));
                if (num30 != 0U)
                {
                    ShowWindow(num30, 0);
                }
                num31 = (uint)(*(int*)((byte*)b + 1268));
                if (num31 != 0U)
                {
                    ShowWindow(num31, 0);
                    return;
                }
                return;
            case 11:
                // Page 312's own slot, 1256, lies between those of pages 309 and 310. The slot
                // offsets do not follow the page order.
                num34 = (uint)(*(int*)((byte*)b + 1256));
                if (num34 != 0U)
                {
                    ShowWindow(num34, 0);
                }
                num33 = (uint)(*(int*)((byte*)b + 1268));
                if (num33 != 0U)
                {
                    ShowWindow(num33, 0);
                    return;
                }
                return;
            case 12:
                return;
            case 13:
            // Pages 314, 315 and 327 share both slots, 1240 and 1244. Hiding any one of the three
            // hides the windows of all three, which is why AbrechnungView_OnSelectPage leaves all
            // three out of each other's lists.
            case 14:
            case 26:
                num9 = (uint)(*(int*)((byte*)b + 1240));
                if (num9 != 0U)
                {
                    ShowWindow(num9, 0);
                }
                num10 = (uint)(*(int*)((byte*)b + 1244));
                if (num10 != 0U)
                {
                    ShowWindow(num10, 0);
                    return;
                }
                return;
            case 15:
                return;
            case 16:
                return;
            case 17:
                return;
            case 18:
                return;
            case 19:
                // Page 320 has the single slot 1272, which qvy in mxu validates.
                num11 = (uint)(*(int*)((byte*)b + 1272));
                if (num11 != 0U)
                {
                    ShowWindow(num11, 0);
                    return;
                }
                return;
            case 20:
                return;
            case 21:
                // Page 322 uses 1276 and 1280.
                num12 = (uint)(*(int*)((byte*)b + 1276));
                if (num12 != 0U)
                {
                    ShowWindow(num12, 0);
                }
                num13 = (uint)(*(int*)((byte*)b + 1280));
                if (num13 != 0U)
                {
                    ShowWindow(num13, 0);
                    return;
                }
                return;
            case 22:
                // Page 323 uses 1300 and 1304, while page 324 uses the lower offsets 1292 and
                // 1296. Offsets cannot be derived from page numbers.
                num14 = (uint)(*(int*)((byte*)b + 1300));
                if (num14 != 0U)
                {
                    ShowWindow(num14, 0);
                }
                num15 = (uint)(*(int*)((byte*)b + 1304));
                if (num15 != 0U)
                {
                    ShowWindow(num15, 0);
                    return;
                }
                return;
            case 23:
                num16 = (uint)(*(int*)((byte*)b + 1292));
                if (num16 != 0U)
                {
                    ShowWindow(num16, 0);
                }
                num17 = (uint)(*(int*)((byte*)b + 1296));
                if (num17 != 0U)
                {
                    ShowWindow(num17, 0);
                    return;
                }
                return;
            case 24:
                return;
            case 25:
                // Page 326 uses 1232 and 1236. sbm validates the first of these in mxu.
                num18 = (uint)(*(int*)((byte*)b + 1232));
                if (num18 != 0U)
                {
                    ShowWindow(num18, 0);
                }
                num19 = (uint)(*(int*)((byte*)b + 1236));
                if (num19 != 0U)
                {
                    ShowWindow(num19, 0);
                    return;
                }
                return;
            case 27:
                // Page 328 uses 1284 and 1288.
                num20 = (uint)(*(int*)((byte*)b + 1284));
                if (num20 != 0U)
                {
                    ShowWindow(num20, 0);
                }
                num21 = (uint)(*(int*)((byte*)b + 1288));
                if (num21 != 0U)
                {
                    ShowWindow(num21, 0);
                    return;
                }
                return;
            case 28:
                // Page 329 uses 1308 and 1312. mxu has no check for this page.
                num22 = (uint)(*(int*)((byte*)b + 1308));
                if (num22 != 0U)
                {
                    ShowWindow(num22, 0);
                }
                num23 = (uint)(*(int*)((byte*)b + 1312));
                if (num23 != 0U)
                {
                    ShowWindow(num23, 0);
                    return;
                }
                return;
            case 29:
                // Page 330 has the single slot 1200. mxu validates it through ohg, which, like oqy
                // for page 302, also receives the bDestroy flag.
                num32 = (uint)(*(int*)((byte*)b + 1200));
                if (num32 != 0U)
                {
                    ShowWindow(num32, 0);
                    return;
                }
                return;
            case 30:
                return;
            case 31:
                return;
            case 32:
                // Page 333 uses 1316 and 1320, the highest slot offsets read here.
                num35 = (uint)(*(int*)((byte*)b + 1316));
                if (num35 != 0U)
                {
                    ShowWindow(num35, 0);
                }
                num36 = (uint)(*(int*)((byte*)b + 1320));
                if (num36 != 0U)
                {
                    ShowWindow(num36, 0);
                    return;
                }
                return;
            default:
                return;
            }
        }

        /// <summary>
        /// Handles a page-selection request in which lParam is the page number and wParam is not
        /// read. The method returns 0 on every path, whether the switch was accepted, refused by
        /// mxu or ignored, so a caller cannot learn the outcome from the result.
        /// </summary>
        internal unsafe static int AbrechnungView_OnSelectPage(CAbrechnungView* b, uint wParam, int lParam)
        {
            // Page numbers with an empty case (306, 313, 316 to 319, 321, 325, 331, 332) return at
            // once. They skip validation, hide nothing and never reach mwy, so the current page
            // stays shown.
            switch (lParam - 301)
            {
            case 0:
                // mxu validates the page recorded at offset 9312, which is the page being left,
                // not lParam. A result of 0 means it may be left. Passing 0 as bDestroy keeps mxu
                // from calling mxv.
                if (mxu(b, 0) == 0)
                {
                    // The other pages are passed to AbrechnungView_HidePage before mwy opens the new one. Each list
                    // leaves out the selected page's own number, and often pages that share a
                    // handle slot with it, so the chosen page's windows are not passed to ShowWindow.
                    // When adding a page, add its number to every other branch's list.
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    // mwy is called only after all the AbrechnungView_HidePage calls, and only on this accepted path.
                    mwy(b, lParam);
                    return 0;
                }
                // When mxu refuses, the method returns before any hide call, so the windows of the
                // current page stay as they were.
                return 0;
            case 1:
                if (mxu(b, 0) == 0)
                {
                    // Page 302's list is page 301's list with 301 in place of 302, so it also
                    // holds 22 page numbers.
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 2:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 3:
                if (mxu(b, 0) == 0)
                {
                    // Calls that appear in a different order across branches, such as 304 and 323
                    // here, have the same effect. Each call only passes handles to ShowWindow with
                    // the hide command, so only the set of pages matters.
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 4:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 5:
                return 0;
            case 6:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 7:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 8:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 9:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 10:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 11:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 12:
                return 0;
            case 13:
            case 14:
            case 26:
                // The shared branch for pages 314, 315 and 327 has 20 entries, not 22, because all
                // three pages use the same slots at 1240 and 1244.
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 15:
                return 0;
            case 16:
                return 0;
            case 17:
                return 0;
            case 18:
                return 0;
            case 19:
                // For page 320 the list leaves out 320, whose single slot is 1272, and keeps every
                // other page.
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 20:
                return 0;
            case 21:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 22:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 23:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 24:
                return 0;
            case 25:
                if (mxu(b, 0) == 0)
                {
                    // Page 326 leaves out only itself, so its slots at 1232 and 1236 are the ones
                    // not passed to ShowWindow.
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 27:
                if (mxu(b, 0) == 0)
                {
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 28:
                if (mxu(b, 0) == 0)
                {
                    // The list for page 329 ends with 326 and 320 in swapped order. Because the
                    // calls only hide windows, this changes nothing.
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 320);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 29:
                if (mxu(b, 0) == 0)
                {
                    // The list for page 330 leaves out 330 and so has 22 entries, the same count
                    // as the single-page branches.
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 333);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            case 30:
                return 0;
            case 31:
                return 0;
            case 32:
                if (mxu(b, 0) == 0)
                {
                    // Page 333 leaves out 333. Its own slots at 1316 and 1320 are therefore not
                    // passed to ShowWindow before mwy runs.
                    AbrechnungView_HidePage(b, 301);
                    AbrechnungView_HidePage(b, 330);
                    AbrechnungView_HidePage(b, 302);
                    AbrechnungView_HidePage(b, 303);
                    AbrechnungView_HidePage(b, 322);
                    AbrechnungView_HidePage(b, 328);
                    AbrechnungView_HidePage(b, 324);
                    AbrechnungView_HidePage(b, 323);
                    AbrechnungView_HidePage(b, 304);
                    AbrechnungView_HidePage(b, 305);
                    AbrechnungView_HidePage(b, 307);
                    AbrechnungView_HidePage(b, 314);
                    AbrechnungView_HidePage(b, 315);
                    AbrechnungView_HidePage(b, 327);
                    AbrechnungView_HidePage(b, 308);
                    AbrechnungView_HidePage(b, 309);
                    AbrechnungView_HidePage(b, 310);
                    AbrechnungView_HidePage(b, 311);
                    AbrechnungView_HidePage(b, 312);
                    AbrechnungView_HidePage(b, 320);
                    AbrechnungView_HidePage(b, 326);
                    AbrechnungView_HidePage(b, 329);
                    mwy(b, lParam);
                    return 0;
                }
                return 0;
            // Values outside 301 to 333 are ignored and also return 0.
            default:
                return 0;
            }
        }

        /// <summary>
        /// Only the pointer list embedded at offset 64 is set up here, with 10 as its construction
        /// argument. The method returns the same pointer so that it can be used in an expression.
        /// </summary>
        internal unsafe static Aufrollfall* ConstructAufrollfall(Aufrollfall* b)
        {
            ConstructPtrList((CPtrList*)((byte*)b + 64), 10);
            return b;
        }

        /// <summary>
        /// Stores the two ints at offsets 9208 and 9212 as the company's period and pushes them to
        /// the window in slot 1184. It returns 1 on every path, including when the mode check skips
        /// all the work.
        /// </summary>
        internal unsafe static int AbrechnungView_SavePeriod(CAbrechnungView* b)
        {
            // When the int at 6868 equals 101, nothing is saved, the flag at 9224 is not set and
            // nws is not called.
            if (*(int*)((byte*)b + 6868) != 101)
            {
                // The session comes from the object embedded at offset 9356. The company index is
                // the global g_lIdxFirma. The ints at 9208 and 9212 are passed in that order.
                Firma.SetAbrechnungsMonatJahr(GetSession((hg*)((byte*)b + 9356)), g_lIdxFirma, *(int*)((byte*)b + 9208), *(int*)((byte*)b + 9212));
                *(int*)((byte*)b + 9224) = 1;
                // Slot 1184 is the first handle slot of page 301. A zero slot means the save still
                // takes place and the flag at 9224 is still set, but nws is skipped.
                uint num = (uint)(*(int*)((byte*)b + 1184));
                if (num != 0U)
                {
                    nws(num, *(int*)((byte*)b + 9208), *(int*)((byte*)b + 9212), 1, 1, 1);
                }
            }
            return 1;
        }

        /// <summary>
        /// Decides whether the page recorded at offset 9312 may be left. It returns 1 when that
        /// page's check fails and 0 otherwise. Each check receives the first handle slot that
        /// AbrechnungView_HidePage uses for the same page. Only oqy for page 302 and ohg for page
        /// 330 also see bDestroy.
        /// </summary>
        internal unsafe static int mxu(CAbrechnungView* b, int bDestroy)
        {
            int num = 0;
            // The current page number is read from offset 9312. This switch starts at 302, not
            // 301, so case 0 here is page 302 and page 301 falls outside it. For page 301, and for
            // pages with an empty case, num stays 0, which lets AbrechnungView_OnSelectPage go ahead.
            switch ((int)((uint)(*(int*)((byte*)b + 9312)) - 302U))
            {
            case 0:
                // Each validator result is inverted. A validator result of 0 becomes num 1, which
                // blocks the change. Any nonzero result becomes num 0, which allows it.
                num = ((oqy(*(int*)((byte*)b + 1192), bDestroy) == 0) ? 1 : 0);
                break;
            case 1:
                num = ((pwl(*(int*)((byte*)b + 1204)) == 0) ? 1 : 0);
                break;
            case 2:
                num = ((qcv(*(int*)((byte*)b + 1212)) == 0) ? 1 : 0);
                break;
            case 3:
                num = ((qgg(*(int*)((byte*)b + 1220)) == 0) ? 1 : 0);
                break;
            case 4:
                break;
            case 5:
                // Page 307 is checked on its own slot at 1224, not on the slot at 1228 that it
                // shares with page 305.
                num = ((OffDienstDlg_Validate(*(int*)((byte*)b + 1224)) == 0) ? 1 : 0);
                break;
            case 6:
                num = ((qny(*(int*)((byte*)b + 1248)) == 0) ? 1 : 0);
                break;
            case 7:
                num = ((EZ_BBGDlg_Validate(*(int*)((byte*)b + 1252)) == 0) ? 1 : 0);
                break;
            case 8:
                num = ((qmj(*(int*)((byte*)b + 1260)) == 0) ? 1 : 0);
                break;
            case 9:
                num = ((qqn(*(int*)((byte*)b + 1264)) == 0) ? 1 : 0);
                break;
            case 10:
                // Page 312 reuses the routine that checks page 309, but it passes page 312's own
                // slot at 1256.
                num = ((EZ_BBGDlg_Validate(*(int*)((byte*)b + 1256)) == 0) ? 1 : 0);
                break;
            case 11:
                break;
            case 12:
            case 13:
            case 25:
                // Pages 314, 315 and 327 share one check on slot 1240, matching the slots they
                // share in AbrechnungView_HidePage.
                num = ((qti(*(int*)((byte*)b + 1240)) == 0) ? 1 : 0);
                break;
            case 14:
                break;
            case 15:
                break;
            case 16:
                break;
            case 17:
                break;
            case 18:
                num = ((qvy(*(int*)((byte*)b + 1272)) == 0) ? 1 : 0);
                break;
            case 19:
                break;
            case 20:
                num = ((pob(*(int*)((byte*)b + 1276)) == 0) ? 1 : 0);
                break;
            case 21:
                num = ((ptc(*(int*)((byte*)b + 1300)) == 0) ? 1 : 0);
                break;
            case 22:
                num = ((qai(*(int*)((byte*)b + 1292)) == 0) ? 1 : 0);
                break;
            case 23:
                break;
            case 24:
                num = ((sbm(*(int*)((byte*)b + 1232)) == 0) ? 1 : 0);
                break;
            case 26:
                num = ((pqv(*(int*)((byte*)b + 1284)) == 0) ? 1 : 0);
                break;
            case 27:
                break;
            case 28:
                // For page 330, ohg receives the slot at 1200 together with bDestroy, the same
                // pattern used for oqy and page 302.
                num = ((ohg(*(int*)((byte*)b + 1200), bDestroy) == 0) ? 1 : 0);
                break;
            case 29:
                break;
            case 30:
                break;
            case 31:
                num = ((nhe(*(int*)((byte*)b + 1316)) == 0) ? 1 : 0);
                break;
            }
            // The mxv step does not depend on num. It runs after a failed check as well, as long
            // as bDestroy is nonzero, the flag at 6860 is set and page 302's slot at 1192 is
            // nonzero.
            if (bDestroy != 0 && *(int*)((byte*)b + 6860) != 0 && *(int*)((byte*)b + 1192) != 0)
            {
                mxv(b);
            }
            return num;
        }

        /// <summary>
        /// Runs oml on the object at offset 1464 once per setting of the flag at 6860. Clearing the
        /// flag makes a second call do nothing until something sets the flag again.
        /// </summary>
        internal unsafe static void mxv(CAbrechnungView* b)
        {
            if (*(int*)((byte*)b + 6860) != 0)
            {
                // oml is always bracketed between BeginWaitCursor and EndWaitCursor on the view. Keep this pairing if
                // the body changes.
                BeginWaitCursor((CCmdTarget*)b);
                // Both branches run the same two steps, so the value at 6868 does not change what
                // happens here.
                if (*(int*)((byte*)b + 6868) != 101)
                {
                    // The CAbrechnung passed to oml is the block embedded in the view at offset
                    // 1464, not a separately allocated object.
                    oml((CAbrechnung*)((byte*)b + 1464));
                    *(int*)((byte*)b + 6860) = 0;
                }
                else
                {
                    oml((CAbrechnung*)((byte*)b + 1464));
                    *(int*)((byte*)b + 6860) = 0;
                }
                EndWaitCursor((CCmdTarget*)b);
            }
        }

        /// <summary>
        /// Ignores both arguments and returns 0 for any index.
        /// </summary>
        internal unsafe static int mxw(CAbrechnungView* b, int idx)
        {
            return 0;
        }

        /// <summary>
        /// Releases the record lock held in the slot at offset 9344, but only when ProIsNetz
        /// reports nonzero. In any other case the slot is left as it is.
        /// </summary>
        internal unsafe static void AbrechnungView_UnlockRecord(CAbrechnungView* b)
        {
            if (ProIsNetz() != 0)
            {
                // ptr is just the address of the int slot at 9344. Its view-pointer type has no
                // meaning, and it is passed on as a void** so that ProUnlockRecord gets the slot's
                // address.
                CAbrechnungView* ptr = (CAbrechnungView*)((byte*)b + 9344);
                if (*(int*)ptr != 0)
                {
                    // Zeroing the slot after the unlock makes a repeated call skip
                    // ProUnlockRecord.
                    ProUnlockRecord((void**)ptr);
                    *(int*)ptr = 0;
                }
            }
        }

        /// <summary>
        /// Rounds a positive amount to the nearest multiple of 20 and returns it scaled by 100.
        /// Zero, negative or NaN input returns 0.
        /// </summary>
        internal unsafe static int mxy(CAbrechnungView* b, double dBetrag)
        {
            int num = 0;
            if (dBetrag > 0.0)
            {
                // Trace for 12.34: (int)(1234.1) is 1234. Adding 1000 gives 2234, the shift gives
                // 1117, dividing by 1000 gives 1, the left shift gives 2 and the final product is
                // 2000. For 29.99 the result is 2000, and for 30.00 it is 4000. The added 0.1
                // keeps values like 1233.9999 from truncating one cent low.
                num = (((int)(dBetrag * 100.0 + 0.1) + 1000 >> 1) / 1000 << 1) * 1000;
            }
            return num;
        }

        /// <summary>
        /// Event handler for a NewsWindow. When its hide-in-future box is checked, it turns
        /// SysTipDlg off. It never sets SysTipDlg back to true.
        /// </summary>
        internal static void mzb(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if sender is not a NewsWindow.
            if (((NewsWindow)sender).IsHideDialogInFutureChecked)
            {
                DConfiguration.SysTipDlg = false;
            }
        }

        /// <summary>
        /// Hyperlink handler that passes the clicked Href straight to Process.Start, which opens it
        /// with whatever the shell associates with it. Exceptions from Process.Start are not caught
        /// here.
        /// </summary>
        internal static void mzi(object sender, HyperlinkClickedEventArgs e)
        {
            Process.Start(e.Href);
        }

        /// <summary>
        /// Ignores every argument and exchanges no field data.
        /// </summary>
        internal unsafe static void mzk(dm* b, CDaoFieldExchange* pFX, char* lpszName, int* value)
        {
        }

        /// <summary>
        /// Forwards the object to sjn as a CDaoRecordset pointer. No other work is done.
        /// </summary>
        internal unsafe static void mzm(dm* b)
        {
            sjn((CDaoRecordset*)b);
        }

        /// <summary>
        /// Returns the target of the handle stored in the slot. A handle with no target yet returns
        /// null, and a target of another type throws InvalidCastException.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static Window WindowRootDereference(rs* b)
        {
            // The slot holds a GCHandle stored as a 32-bit int. Casting a zero IntPtr to GCHandle
            // throws, so this must not run after WindowRootDestroy has cleared the slot or before WindowRootConstruct has filled
            // it.
            IntPtr value = new IntPtr(*(int*)b);
            GCHandle gchandle = (GCHandle)value;
            return (Window)gchandle.Target;
        }

        /// <summary>
        /// Same steps as WindowRootDereference: it reads the slot, converts it to a GCHandle and
        /// casts Target to Window.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static Window WindowRootTarget(rs* b)
        {
            IntPtr value = new IntPtr(*(int*)b);
            GCHandle gchandle = (GCHandle)value;
            return (Window)gchandle.Target;
        }

        /// <summary>
        /// Replaces the target of the existing handle instead of allocating a new one. The slot
        /// must already hold a handle from WindowRootConstruct, because a zero slot throws when
        /// cast. The method returns b so that it can be chained.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static rs* WindowRootAssign(rs* b, Window t)
        {
            IntPtr value = new IntPtr(*(int*)b);
            GCHandle gchandle = (GCHandle)value;
            gchandle.Target = t;
            return b;
        }

        /// <summary>
        /// Frees the handle and zeroes the slot. After this, a Dereference, Assign or second
        /// Destroy on the same slot throws, because casting a zero IntPtr to GCHandle throws.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void WindowRootDestroy(rs* b)
        {
            IntPtr value = new IntPtr(*(int*)b);
            GCHandle gchandle = (GCHandle)value;
            gchandle.Free();
            *(int*)b = 0;
        }

        /// <summary>
        /// Every slot filled here needs exactly one WindowRootDestroy. A GCHandle stays allocated
        /// until Free is called on it.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static rs* WindowRootConstruct(rs* b)
        {
            // GCHandle.Alloc(null) makes a normal handle with no target yet, and WindowRootAssign or StringListRootAssign fills
            // it in later. ToInt32 throws OverflowException if the handle value does not fit in 32
            // bits.
            IntPtr value = (IntPtr)GCHandle.Alloc(null);
            *(int*)b = value.ToInt32();
            return b;
        }

        /// <summary>
        /// Stores the list that GetStringList builds from r as the target of the handle in b's
        /// slot. As with WindowRootAssign, b must already hold a handle from WindowRootConstruct.
        /// The method returns b.
        /// </summary>
        internal unsafe static hh* StringListRootAssign(hh* b, hh* r)
        {
            List<string> value = GetStringList(r);
            IntPtr value2 = new IntPtr(*(int*)b);
            GCHandle gchandle = (GCHandle)value2;
            gchandle.Target = value;
            return b;
        }

        /// <summary>
        /// Returns the target of the handle in the slot cast to Dictionary&lt;string, object&gt;.
        /// The result is null when no target was set. An InvalidCastException is thrown when the
        /// target has another type.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static Dictionary<string, object> GetStringObjectDictionary(lq* b)
        {
            IntPtr value = new IntPtr(*(int*)b);
            GCHandle gchandle = (GCHandle)value;
            return (Dictionary<string, object>)gchandle.Target;
        }

        /// <summary>
        /// These three comparison helpers pass str1 to StringCompare as is and convert str2 through
        /// GetString first. The bool result is marshalled as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool StringGreaterOrEqual(ATL.az* str1, ATL.az* str2)
        {
            // This returns true when str1 is greater than or equal to str2, using the ordering
            // that StringCompare returns: negative, zero or positive.
            return StringCompare(str1, GetString((ATL.ba*)str2)) >= 0;
        }

        /// <summary>
        /// This helper returns true when StringCompare gives zero or a negative value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool StringLessOrEqual(ATL.az* str1, ATL.az* str2)
        {
            return StringCompare(str1, GetString((ATL.ba*)str2)) <= 0;
        }

        /// <summary>
        /// This helper returns true only for a negative StringCompare result, so equal strings give
        /// false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool StringLess(ATL.az* str1, ATL.az* str2)
        {
            return StringCompare(str1, GetString((ATL.ba*)str2)) < 0;
        }

        /// <summary>
        /// Ignores the command and its arguments and does nothing.
        /// </summary>
        internal unsafe static void nac(CProView* b, char* command, char* args)
        {
        }

        /// <summary>
        /// nIDEvent is ignored. Default is called no matter which timer fired.
        /// </summary>
        internal unsafe static void CWnd_OnTimer(CWnd* b, uint nIDEvent)
        {
            Default(b);
        }

        /// <summary>
        /// Uses the window handle stored at offset 32 of the window object, the same offset the
        /// SendMessageW and GetClientRect wrappers below read. KillTimer's result is returned
        /// unchanged.
        /// </summary>
        internal unsafe static int CWnd_KillTimer(CWnd* b, uint nIDEvent)
        {
            return KillTimer(*(int*)((byte*)b + 32), nIDEvent);
        }

        /// <summary>
        /// Appends by writing at the index equal to the current count at offset 8, which SetAtGrow
        /// extends to. For example, with 3 elements the value goes to index 3 and 3 is returned.
        /// Because the old count is read before SetAtGrow runs, it is both the index and the
        /// result.
        /// </summary>
        internal unsafe static int UIntArray_Add(CUIntArray* b, uint newElement)
        {
            int result = *(int*)((byte*)b + 8);
            SetAtGrow(b, result, newElement);
            return result;
        }

        /// <summary>
        /// Returns the application pointer stored at offset 4 of the current module state.
        /// </summary>
        internal unsafe static CWinApp* AfxGetApp()
        {
            CModuleState* moduleState = AfxGetModuleState();
            return *(CWinApp**)((byte*)moduleState + 4);
        }

        internal unsafe static int DWordArray_Add(CDWordArray* b, uint newElement)
        {
            // This works the same way as UIntArray_Add: the old count becomes both the insert index and the
            // result.
            int result = *(int*)((byte*)b + 8);
            SetAtGrow(b, result, newElement);
            return result;
        }

        /// <summary>
        /// Reads the count at offset 8, the same field that DWordArray_Add uses as its insert
        /// index.
        /// </summary>
        internal unsafe static int DWordArray_GetSize(CDWordArray* b)
        {
            return *(int*)((byte*)b + 8);
        }

        /// <summary>
        /// Returns the int stored at offset 1928 of the grid control.
        /// </summary>
        internal unsafe static int nak(CProGridControl* b)
        {
            return *(int*)((byte*)b + 1928);
        }

        /// <summary>
        /// nal and nam have the same body. Each sends the message to the window handle at offset 32
        /// and returns SendMessageW's result.
        /// </summary>
        internal unsafe static int nal(CWnd* b, uint message, uint wParam, int lParam)
        {
            return SendMessageW(*(int*)((byte*)b + 32), message, wParam, lParam);
        }

        internal unsafe static int nam(CWnd* b, uint message, uint wParam, int lParam)
        {
            return SendMessageW(*(int*)((byte*)b + 32), message, wParam, lParam);
        }

        /// <summary>
        /// Returns the int stored at offset 12 of the pointer list.
        /// </summary>
        internal unsafe static int nan(CPtrList* b)
        {
            return *(int*)((byte*)b + 12);
        }

        /// <summary>
        /// Writes left, top, right and bottom at offsets 0, 4, 8 and 12, the tagRECT field order.
        /// No normalising is done, so a left value greater than right is stored as given. The
        /// method returns c.
        /// </summary>
        internal unsafe static CRect* ConstructRect(CRect* c, int l, int t, int r, int b)
        {
            *(int*)c = l;
            *(int*)((byte*)c + 4) = t;
            *(int*)((byte*)c + 8) = r;
            *(int*)((byte*)c + 12) = b;
            return c;
        }

        /// <summary>
        /// Passes the current message to Default without looking at it.
        /// </summary>
        internal unsafe static void nap(CWnd* b)
        {
            Default(b);
        }

        internal unsafe static void* nar(uint nSize)
        {
            return @new(nSize);
        }

        /// <summary>
        /// Fills lpRect from the window handle at offset 32. GetClientRect's result is discarded,
        /// so a failed call leaves lpRect as it was before.
        /// </summary>
        internal unsafe static void CWnd_GetClientRect(CWnd* b, tagRECT* lpRect)
        {
            GetClientRect(*(int*)((byte*)b + 32), lpRect);
        }
    }

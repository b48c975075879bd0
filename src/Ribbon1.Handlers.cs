/*
 * Ribbon click handlers that drive the companion XLSubtotal.xla workbook add-in. Nearly every
 * handler gets the host Excel application and calls Application.Run with a workbook-qualified
 * macro name, filling every argument slot with Type.Missing so the macro receives no arguments,
 * and then turns screen updating back on. Choices that differ from button to button are not passed
 * as Run arguments; they are written to registry keys through RegistryUtils before the macro call,
 * and plain checkbox handlers do nothing but write such keys. Handlers that reshape the outline
 * then call setLevels, SheetChange, SetStatus or SetFilterEditIcon, and any exception from Run or
 * from those follow-up calls inside the try is routed to MsgUninstall.
 */
namespace EZDoubleClickFilter
{
    using System;
    using Microsoft.Office.Tools.Ribbon;

    public partial class Ribbon1
    {
        /// <summary>
        /// Runs SaveValues with eleven Type.Missing placeholders, one fewer than most handlers
        /// pass; since every placeholder counts as an omitted argument, the macro still receives
        /// none. SaveButton_Click runs the same macro in exactly the same way.
        /// </summary>
        private void SaveValues_Click(object sender, RibbonControlEventArgs e)
        {
            // Globals.ThisAddIn.Application is the Excel instance hosting the add-in; every
            // handler fetches it again on each click rather than keeping it in a field.
            var xl = Globals.ThisAddIn.Application;
            // Type.Missing marks an optional COM argument as omitted, which is why it can fill
            // every argument slot of Application.Run.
            var omit = System.Type.Missing;

            // The bare catch takes every exception Run throws, whatever its cause, and hands
            // control to MsgUninstall instead of letting it reach the ribbon.
            try
            {
                xl.Run("XLSubtotal.xla!SaveValues",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            
            // Placed after the try/catch so screen updating is switched back on whether the macro
            // finished or threw.
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs OpenApplyValues and then setLevels; setLevels sits inside the try, so it is skipped
        /// when the macro throws, and an exception from setLevels itself also ends in MsgUninstall.
        /// </summary>
        private void OpenSubTotalView_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!OpenApplyValues", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                    setLevels();

            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ClearAllBoldShade, the same macro ClearBoldShade_Click runs; the label and icon
        /// this menu shows are set separately by setShadeMenu from the DefaultBold and DefaultShade
        /// choices.
        /// </summary>
        private void ShadeMenu_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ClearAllBoldShade",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ToggleCrossBorder; no setLevels or SheetChange call follows, as with the other
        /// formatting toggles.
        /// </summary>
        private void CrossToggle_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ToggleCrossBorder",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ToggleOutsideBorder with no follow-up ribbon call.
        /// </summary>
        private void OutsideToggle_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ToggleOutsideBorder", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
                  
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ToggleItalics with no follow-up ribbon call.
        /// </summary>
        private void ItalicsToggle_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ToggleItalics",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ClearAllBoldShade directly, the same call ShadeMenu_Click makes.
        /// </summary>
        private void ClearBoldShade_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ClearAllBoldShade", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ClearOutlineLevelFilter; unlike OutlineMenu_Click, which runs
        /// ResetOutlineLevelFilter, no setLevels call follows.
        /// </summary>
        private void ClearOutline_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ClearOutlineLevelFilter", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        private void ResetOutline_Click(object sender, RibbonControlEventArgs e)
        {
        }

        /// <summary>
        /// Same macro and same eleven placeholders as SaveValues_Click, so both buttons behave
        /// identically.
        /// </summary>
        private void SaveButton_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!SaveValues",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs FilterDeleteValues with no follow-up ribbon call.
        /// </summary>
        private void DeleteView_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!FilterDeleteValues",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ResetOutlineLevelFilter, then setLevels; Optimize_Click runs the same macro but
        /// follows it with SheetChange instead.
        /// </summary>
        private void OutlineMenu_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ResetOutlineLevelFilter",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                setLevels();
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SplitOrDownload, then setLevels, then SheetChange with the ribbon itself as
        /// argument; SheetChange only starts after setLevels returns, and neither runs when the
        /// macro throws.
        /// </summary>
        private void Split_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!SplitOrDownload",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                     setLevels();
                SheetChange(this);

            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs FilterSortUp; SortDscButton_Click is the same with FilterSortDown.
        /// </summary>
        private void SortAscButton_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!FilterSortUp", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            xl.ScreenUpdating = true;
        }

        private void SortDscButton_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!FilterSortDown",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Public entry point shared by the twelve Break handlers: it runs BreakSortColumn with no
        /// arguments, so whatever column and direction apply must already be in the registry, which
        /// the Break handlers write first.
        /// </summary>
        public void BreakSorts()
        { 
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!BreakSortColumn", omit, omit, omit,
                    omit, omit, omit, omit, omit, omit, omit, omit, omit);
            }
            catch
            {
                MsgUninstall();
            }
            xl.ScreenUpdating = true;
       }

        /// <summary>
        /// The Break handlers differ only in the pair they write: BreakSort takes the column choice
        /// 1 to 6, and BreakUp is 0 for these six handlers and 1 for the d variants. Break4_Click,
        /// for example, leaves BreakSort=4 and BreakUp=0 and then runs the macro.
        /// </summary>
        private void Break1_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "1");
            RegistryUtils.WriteRegKey("BreakUp", "0");
            // Called after both writes, so the registry holds the new pair when BreakSortColumn
            // starts; the writes sit outside any try, so an exception thrown by a write would skip
            // the macro and is not caught here.
            BreakSorts();            
        }

        private void Break2_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "2");
            RegistryUtils.WriteRegKey("BreakUp", "0");
            BreakSorts();
        }

        private void Break3_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "3");
            RegistryUtils.WriteRegKey("BreakUp", "0");
            BreakSorts();
        }

        private void Break4_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "4");
            RegistryUtils.WriteRegKey("BreakUp", "0");
            BreakSorts(); 
        }

        private void Break5_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "5");
            RegistryUtils.WriteRegKey("BreakUp", "0");
            BreakSorts();
        }

        private void Break6_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "6");
            RegistryUtils.WriteRegKey("BreakUp", "0");
            BreakSorts();
        }

        /// <summary>
        /// The d variants write BreakUp=1 with the same column numbers; Break2d_Click, for example,
        /// leaves BreakSort=2 and BreakUp=1 before the macro runs.
        /// </summary>
        private void Break1d_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "1");
            RegistryUtils.WriteRegKey("BreakUp", "1");
            BreakSorts(); 
        }

        private void Break2d_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "2");
            RegistryUtils.WriteRegKey("BreakUp", "1");
            BreakSorts();
        }

        private void Break3d_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "3");
            RegistryUtils.WriteRegKey("BreakUp", "1");
            BreakSorts();
        }

        private void Break4d_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "4");
            RegistryUtils.WriteRegKey("BreakUp", "1");
            BreakSorts();
        }

        private void Break5d_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "5");
            RegistryUtils.WriteRegKey("BreakUp", "1");
            BreakSorts();
        }
        private void Break6d_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("BreakSort", "6");
            RegistryUtils.WriteRegKey("BreakUp", "1");
            BreakSorts();
        }

        /// <summary>
        /// Stores the checkbox state as "1" or "0" under AutoHide and calls no macro, so nothing
        /// changes in the workbook on this click.
        /// </summary>
        private void HideAuto_Click(object sender, RibbonControlEventArgs e)
        {
            if (HideAuto.Checked)
                RegistryUtils.WriteRegKey("AutoHide", "1");
            else
                RegistryUtils.WriteRegKey("AutoHide", "0");
        }

        /// <summary>
        /// TableLevel3 through TableLevel7 are run by five matching handlers that differ only in
        /// the macro name; none of them refreshes ribbon state afterwards.
        /// </summary>
        private void Table3_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!TableLevel3", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        private void Table4_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!TableLevel4",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        private void Table5_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!TableLevel5",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            
            xl.ScreenUpdating = true;
        }

        private void Table6_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!TableLevel6",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        private void Table7_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!TableLevel7", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ToggleBorderColumns with no follow-up ribbon call.
        /// </summary>
        private void BorderRight_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!ToggleBorderColumns", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs FilterLevel8; Level9_Click is the same with FilterLevel9, and neither calls
        /// setLevels afterwards.
        /// </summary>
        private void Level8_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!FilterLevel8", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        private void Level9_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!FilterLevel9", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        private void Table8_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel8");
        }

        private void Table9_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel9");
        }

        /// <summary>
        /// Unchecks CheckGrandOn before the try, so the box ends unchecked even when the macro
        /// fails, then runs ResetOutlineLevelFilter and passes the active sheet to SheetChange.
        /// </summary>
        private void Optimize_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;
            // The as-cast yields null when the active sheet is not a worksheet, such as a chart
            // sheet, and that null is what SheetChange then receives.
            var activeSheet = xl.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
            this.CheckGrandOn.Checked = false;

            try
            {
                xl.Run("XLSubtotal.xla!ResetOutlineLevelFilter",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            	// Runs only after the macro returns; if the macro throws, SheetChange is skipped
            	// and MsgUninstall runs instead.
            	SheetChange(activeSheet);    
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Unchecks the box on every click before the macro runs, so it never stays checked and
        /// each click simply runs ToggleGrandColor again.
        /// </summary>
        private void CheckGrandOn_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
            	this.CheckGrandOn.Checked = false;
                xl.Run("XLSubtotal.xla!ToggleGrandColor",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Stores the checkbox state as "1" or "0" under GrandTotalsExport and calls no macro.
        /// </summary>
        private void checkBoxGrandTotals_Click(object sender, RibbonControlEventArgs e)
        {
            if (checkBoxGrandTotals.Checked)
                RegistryUtils.WriteRegKey("GrandTotalsExport", "1");
            else
                RegistryUtils.WriteRegKey("GrandTotalsExport", "0");
        }

        private void RemoveSubMenu_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!RemoveAllSubtotals",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                setLevels();
            }
            catch
            {
                MsgUninstall();
            }
           
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Shared by Del1_Click to Del8_Click: the number is written to DeleteNo, then
        /// RemoveSubNumber runs and setLevels follows. Del3_Click, for example, stores DeleteNo=3
        /// before the macro call.
        /// </summary>
        public void DeleteNumber(string no)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                // The write is inside the try, so a registry failure also ends in MsgUninstall and
                // the macro is not run.
                RegistryUtils.WriteRegKey("DeleteNo", no);
                xl.Run("XLSubtotal.xla!RemoveSubNumber",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                 setLevels();
           }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Each Del handler passes its own digit as a string, from "1" to "8".
        /// </summary>
        private void Del1_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("1");
        }

        private void Del2_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("2");
        }

        private void Del3_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("3");
        }

        private void Del4_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("4");
        }

        private void Del5_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("5");
        }

        private void Del6_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("6");
        }

        private void Del7_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("7");
        }

        private void Del8_Click(object sender, RibbonControlEventArgs e)
        {
            DeleteNumber("8");
        }

        /// <summary>
        /// Runs FixSubtotals and setLevels inside the try, but SheetChange outside it, so
        /// SheetChange still runs after a failed macro and any exception it throws is not caught
        /// here.
        /// </summary>
        private void FixButton_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!FixSubtotals",omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                setLevels();
            }
            catch
            {
                MsgUninstall();
            }
            // Receives the ribbon itself as its argument, as in Split_Click, rather than the
            // active sheet used by Optimize_Click.
            SheetChange(this);
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Mirrors FixButton_Click with UnFixSubtotals, but makes no SheetChange call.
        /// </summary>
        private void UnFix_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!UnFixSubtotals", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                setLevels();
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs FilterGetStatus and then SetStatus; SetStatus is skipped when the macro throws.
        /// </summary>
        private void Status_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!FilterGetStatus", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                SetStatus();
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs RemoveSomeBreaks, then setLevels inside the same try.
        /// </summary>
        private void RemoveSomeBreaks_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!RemoveSomeBreaks", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                setLevels();
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Keeps at least one of DefaultBold and DefaultShade checked and shows the combination on
        /// ShadeMenu through its label and Office image. It is called by both checkbox handlers
        /// after each has saved its own value.
        /// </summary>
        public void setShadeMenu()
        {
            // If both options are off, both are turned back on and saved as "1". For example, with
            // Bold already unchecked, unchecking Shade first writes DefaultShade=0, then this
            // block rewrites both keys to "1", rechecks both boxes and the label becomes "Bold /
            // Shade".
            if (!DefaultBold.Checked && !DefaultShade.Checked)
            {
                DefaultBold.Checked = true;
                DefaultShade.Checked = true;
                RegistryUtils.WriteRegKey("DefaultBold", "1");
                RegistryUtils.WriteRegKey("DefaultShade", "1");
            }
            string newValue;
            if (DefaultBold.Checked && DefaultShade.Checked)
            {
                newValue = "Bold / Shade";
                ShadeMenu.OfficeImageId = "ColorPickerCommentFill";
            }
            else if (DefaultShade.Checked)
            {
                newValue = "Shade Only";
                ShadeMenu.OfficeImageId = "FormatPainter";
            }
            else
            {
                // Reached only when Bold is checked and Shade is not, because the both-off case
                // was turned into both-on above.
                newValue = "Bold Only";
                ShadeMenu.OfficeImageId = "B";
            }

            ShadeMenu.Label = newValue;
        }

        /// <summary>
        /// Saves the new state before setShadeMenu runs, so when setShadeMenu forces both options
        /// back on, its write of "1" is the value that remains.
        /// </summary>
        private void DefaultBold_Click(object sender, RibbonControlEventArgs e)
        {
            if (DefaultBold.Checked)
            {
                RegistryUtils.WriteRegKey("DefaultBold", "1");
            }
            else
            {
                RegistryUtils.WriteRegKey("DefaultBold", "0");
            }

            setShadeMenu();
        }


        /// <summary>
        /// Same pattern as DefaultBold_Click: save first, then let setShadeMenu apply the
        /// at-least-one rule and update the menu.
        /// </summary>
        private void DefaultShade_Click(object sender, RibbonControlEventArgs e)
        {
            if (DefaultShade.Checked)
            {
                RegistryUtils.WriteRegKey("DefaultShade", "1");
            }
            else
            {
                RegistryUtils.WriteRegKey("DefaultShade", "0");
            }

            setShadeMenu();
        }

        /// <summary>
        /// Runs DragToLevels, then SetFilterEditIcon; SetFilterEditIcon is skipped when the macro
        /// throws.
        /// </summary>
        private void DragMenu_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!DragToLevels", omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                SetFilterEditIcon();
            }
            catch
            {
                MsgUninstall();
            }
            
            xl.ScreenUpdating = true;
        }

        /// <summary>
        /// Shared by the handlers that differ only in their macro: runs it like the handlers above,
        /// then the follow-up, if any, inside the same try.
        /// </summary>
        public void RunMacro(string macro, Action then = null)
        {
            var xl = Globals.ThisAddIn.Application;
            var omit = System.Type.Missing;

            try
            {
                xl.Run("XLSubtotal.xla!" + macro, omit,omit,omit,
                    omit,omit,omit,omit,omit,omit,omit,omit,omit);
                if (then != null) then();
            }
            catch
            {
                MsgUninstall();
            }

            xl.ScreenUpdating = true;
        }

        private void Level2_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel2");
        }

        private void Level3_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel3");
        }

        private void Level4_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel4");
        }

        private void Level5_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel5");
        }

        private void Level6_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel6");
        }

        private void Level7_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel7");
        }

        private void Level10_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel10");
        }

        private void Level11_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel11");
        }

        private void Level12_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel12");
        }

        private void Level13_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel13");
        }

        private void Level14_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("FilterLevel14");
        }

        private void Table2_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel2");
        }

        private void Table10_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel10");
        }

        private void Table11_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel11");
        }

        private void Table12_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel12");
        }

        private void Table13_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel13");
        }

        private void Table14_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("TableLevel14");
        }

        /// <summary>
        /// Option check boxes store "1" or "0" for the macros to read; Ribbon1_Load restores
        /// DragBrks, AddExportChart and ChartSeparate.
        /// </summary>
        private void checkBox1DragBrks_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("DragBrks", checkBox1DragBrks.Checked ? "1" : "0");
        }

        private void AddChartExport_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("AddExportChart", AddChartExport.Checked ? "1" : "0");
        }

        private void ChartSeparate_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("ChartSeparate", ChartSeparate.Checked ? "1" : "0");
        }

        private void FixBoldCheckbox_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("FixBoldShade", FixBoldCheckbox.Checked ? "1" : "0");
        }

        private void AutofitBreaksOff_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("AutofitBreaksOff", AutofitBreaksOff.Checked ? "1" : "0");
        }

        private void IncludeDragscheckBox_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("IncludeDrags", IncludeDragscheckBox.Checked ? "1" : "0");
        }

        /// <summary>
        /// Toggles the stored double-click state that SetFilterEditIcon shows.
        /// </summary>
        private void DoubleClick_Click(object sender, RibbonControlEventArgs e)
        {
            if (RegistryUtils.ReadRegKey("DoubleClick") == "1")
                RegistryUtils.WriteRegKey("DoubleClick", "0");
            else
                RegistryUtils.WriteRegKey("DoubleClick", "1");
            SetFilterEditIcon();
        }

        private void AddSub_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("AddSubtotal", () => { setLevels(); SheetChange(this); });
        }

        private void SubOnOff_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ToggleSubtotals", setLevels);
        }

        private void Drag_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("DragNextLevel", SetFilterEditIcon);
        }

        private void ClearDrags_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ClearAllDrags", SetFilterEditIcon);
        }

        private void CheckStatus_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("CheckStatus", SetStatus);
        }

        private void ApplySubtotals_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ExposeSubtotalRows");
        }

        private void Export_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ExportVisibleRows");
        }

        private void ExportAll_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ExportAllLevels");
        }

        private void SaveChart_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("SaveExportChart");
        }

        private void Shade_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ToggleShade");
        }

        private void Bold_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ToggleBold");
        }

        private void Hide_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ToggleHideColumns");
        }

        private void OnTopBottom_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("ToggleSummaryAbove");
        }

        private void OpenDemo_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("OpenDemoWorkbook");
        }

        private void RegisterNow_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("RegisterNow");
        }

        private void SetProperties_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("SetEmailProperties");
        }

        private void ApplyRegister_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("EmailRegisterKeys");
        }

        private void Uninstall_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("UninstallAddIn");
        }

        private void EZFormat_Click(object sender, RibbonControlEventArgs e)
        {
            RunMacro("OpenEZFormat");
        }
    }
}

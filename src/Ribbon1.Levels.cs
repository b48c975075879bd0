/*
 * Brings the ribbon's enabled state, visibility and labels into line with the settings stored on
 * the active sheet, all through the one method setLevels. It first runs SetLevel1 and
 * SetFilterEditIcon, then reads the subtotal flag and the stored break, column and optimize
 * values, which default to zero when missing. Those few numbers decide every later step: limit
 * warnings, the subtotal toggle, sort and edit buttons, and in the end the per-level and
 * per-column buttons. The level, table and delete buttons are labelled from stored "SubL" and
 * "BColN" values, and the break count then trims how many of them stay visible.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace EZDoubleClickFilter
{
    public partial class Ribbon1 : OfficeRibbon
    {
        /// <summary>
        /// The most breaks that the level and export menus offer; past it LimitMsg and LimitMsg1 show.
        /// </summary>
        private const int MaxBreak = 6;
        private int HasSub;

        /// <summary>
        /// Shows the level and table entries that setLevels does not show itself, Level2, Table2 and
        /// those from 8 up, so that its switch trims them to the sheet's break count.
        /// </summary>
        private void SetLevel1()
        {
            Level2.Visible = true;
            Level8.Visible = true;
            Level9.Visible = true;
            Level10.Visible = true;
            Level11.Visible = true;
            Level12.Visible = true;
            Level13.Visible = true;
            Level14.Visible = true;

            Table2.Visible = true;
            Table8.Visible = true;
            Table9.Visible = true;
            Table10.Visible = true;
            Table11.Visible = true;
            Table12.Visible = true;
            Table13.Visible = true;
            Table14.Visible = true;
        }

        /// <summary>
        /// Set all ribbon controls from the active sheet; each call resets the flags and controls
        /// it depends on rather than trusting earlier state, so it can run again after every sheet
        /// change. Later steps overwrite earlier ones for some controls (RemoveMenu, ExportLevel,
        /// the Break buttons), so the order of the blocks below sets their final state.
        /// </summary>
        public void setLevels() {
            int break_count = 0;
            int break_cols = 0;
            // HasSub is stored on the instance, not in a local, and is cleared first so a failed
            // read below leaves it at 0 rather than carrying over the previous sheet's value.
            HasSub = 0;
            string vs;
            int optimized = 0;

            // These two calls run before any sheet value is read and outside the try, so they
            // always happen, and an exception from them ends the method before any other control
            // is touched.
            SetLevel1();
            SetFilterEditIcon();
            
            // One try covers all four reads, so the first failure skips the rest. For example, a
            // non-numeric "Nbreaks" makes Convert.ToInt32 throw, and "bcols" and "Optimize" then
            // stay 0 while HasSub keeps whatever HasSubtotals returned.
            try {
              
                HasSub = HasSubtotals();
                vs = ExcelHelper.getVarSheet("", "Nbreaks");
                // An empty stored value means the setting is absent, so the count keeps its
                // default of 0 instead of going to Convert.ToInt32, which would throw on an empty
                // string.
                if (vs != "") break_count = System.Convert.ToInt32(vs);

                vs = ExcelHelper.getVarSheet("", "bcols");
                if (vs != "") break_cols = System.Convert.ToInt32(vs);

                vs = ExcelHelper.getVarSheet("", "Optimize");
                if (vs != "") optimized = System.Convert.ToInt32(vs);
                    
            }
            catch {
                
            }

            // Both limit messages are hidden first and shown only when the count that applies to
            // the current mode exceeds MaxBreak. An "Optimize" value other than 0 or 1 matches
            // neither test, so the messages stay hidden.
            LimitMsg.Visible = false;
            LimitMsg1.Visible = false;
            // With optimize off, the limit is checked against the number of breaks.
            if (break_count > MaxBreak && optimized == 0) {
                LimitMsg.Visible = true;
                LimitMsg1.Visible = true;
            }

            // With optimize on, the limit is checked against the number of break columns instead.
            if (break_cols > MaxBreak && optimized == 1) {
                LimitMsg.Visible = true;
                LimitMsg1.Visible = true;
            }

            // Split needs both subtotals present and at least one break.
            if (HasSub == 1 && break_count > 0) Split.Enabled = true;
            else Split.Enabled = false;

            // Breaks exist but no subtotals are on the sheet, so the toggle is offered with its
            // "Off" image and label. Any nonzero HasSub with breaks, not only 1, falls into the
            // "On" branch below.
            if (break_count > 0 && HasSub == 0) {
                SubOnOff.Enabled = true;
                SubOnOff.OfficeImageId = "PersonaStatusBusy";
                SubOnOff.Label = "Subtotals Off";
            }
            else if (break_count > 0) {
                SubOnOff.Enabled = true;
                SubOnOff.OfficeImageId = "PersonaStatusOnline";
                SubOnOff.Label = "Subtotals On";
            }

            // No breaks at all: the toggle is disabled and reset to "Off", and OnTopBottom stays
            // usable while Optimize and RemoveMenu are not. A negative count skips both branches
            // above and lands in the else below, which enables the toggle but leaves its label
            // unchanged.
            if (break_count == 0)
           {
                SubOnOff.Enabled = false;
                SubOnOff.OfficeImageId = "PersonaStatusBusy";
                SubOnOff.Label = "Subtotals Off";
                OnTopBottom.Enabled = true;
                Optimize.Enabled = false;
                RemoveMenu.Enabled = false;
            }
            else {
                // OnTopBottom, RemoveMenu and Optimize follow HasSub only when breaks exist.
                // RemoveMenu is assigned again further down, so the value set here does not
                // survive the method.
                SubOnOff.Enabled = true;
                if (HasSub == 1) {
                    OnTopBottom.Enabled = true;
                    RemoveMenu.Enabled = true;
                    Optimize.Enabled = true;
                }
                else {
                    OnTopBottom.Enabled = false;
                    RemoveMenu.Enabled = false;
                    Optimize.Enabled = false;
                }
            }

            // The value returned for argument 2 counts as having structure when it is above 1, so
            // FixButton is offered when the sheet has subtotals, breaks, or such an outline, even
            // if no break settings are stored.
            int row2Level = ExcelHelper.GetOutLineLevel(2);
            if (HasSub == 1 || break_count > 0 || row2Level > 1) FixButton.Enabled = true;
            else FixButton.Enabled = false;
            // subtotalled is true only when breaks exist and HasSub is exactly 1. It later drives the
            // whole group of editing buttons and SaveButton together.
            bool subtotalled = false;
            if (break_count > 0 && HasSub == 1) subtotalled = true;
            // && binds tighter than ||, so this reads as (breaks and subtotals) or no subtotals.
            // Sorting is therefore blocked only when subtotals exist without stored breaks, or
            // when HasSub holds some value other than 0 or 1.
            if (break_count > 0 && HasSub == 1 || HasSub==0)  {
                SortAscButton.Enabled = true;
                SortDscButton.Enabled = true;
                // Without subtotals there are no break columns to pick, so all twelve Break
                // buttons are hidden. When HasSub is 1 the block further down resets and reshows
                // them instead.
                if (HasSub == 0) {
                    Break1.Visible = false;
                    Break1d.Visible = false;
                    Break2.Visible = false;
                    Break2d.Visible = false;
                    Break3.Visible = false;
                    Break3d.Visible = false;
                    Break4.Visible = false;
                    Break5d.Visible = false;
                    Break5.Visible = false;
                    Break6d.Visible = false;
                    Break6.Visible = false;
                    Break4d.Visible = false;
                }
            }
            else {
                // Sorting is disabled here, for example when HasSubtotals reports 1 but "Nbreaks"
                // is missing or 0.
                SortAscButton.Enabled = false;
                SortDscButton.Enabled = false;
            }

            // The else below disables only ShowLevels. ExportLevel is not touched there because
            // the IsChart check that follows decides its final state in every case.
            if (HasSub == 1 && break_count > 0) {
                ShowLevels.Enabled = true;
                ExportLevel.Enabled = true;
            }
            else ShowLevels.Enabled = false;

            // This read is outside any try, so an exception here ends the method before the
            // editing buttons and the level block are updated. ExportLevel ends up enabled only
            // when "IsChart" is exactly "1", whatever the test above set.
            vs = ExcelHelper.getVarSheet("", "IsChart");
            if (vs != "1") ExportLevel.Enabled = false;
            else ExportLevel.Enabled = true;

            // These buttons all follow subtotalled, and this RemoveMenu assignment replaces the one
            // made in the break_count block above.
            DeleteSub.Enabled = subtotalled;
            RemoveMenu.Enabled = subtotalled;
            Hide.Enabled = subtotalled;
            Drag.Enabled = subtotalled;
            DragMenu.Enabled = subtotalled;
            ClearDrags.Enabled = subtotalled;
            ShadeMenu.Enabled = subtotalled;

            SaveButton.Enabled = subtotalled;

            // The per-level and per-column buttons are rebuilt only when subtotals exist.
            // Otherwise they keep the state set above or by earlier calls.
            if (HasSub == 1) {

                // Any exception in this block is swallowed, which stops the rebuild partway. For
                // example, a failure while reading the labels leaves all Del and Break buttons
                // hidden and the Level and Table buttons with old visibility.
                try
                {
                    // Everything is hidden first so buttons left over from a sheet with more
                    // columns or levels do not stay visible. The loop and the switch below then
                    // only turn on or off what this sheet needs.
                    Del1.Visible = false;
                    Del2.Visible = false;
                    Del3.Visible = false;
                    Del4.Visible = false;
                    Del5.Visible = false;
                    Del6.Visible = false;
                    Del7.Visible = false;
                    Del8.Visible = false;

                    Break1.Visible = false;
                    Break1d.Visible = false;
                    Break2.Visible = false;
                    Break2d.Visible = false;
                    Break3.Visible = false;
                    Break3d.Visible = false;
                    Break4.Visible = false;
                    Break4d.Visible = false;
                    Break5.Visible = false;
                    Break5d.Visible = false;
                    Break6.Visible = false;
                    Break6d.Visible = false;


                    string s;
                    int n;
                    string col;
                    // Shows one Break pair per stored break column, labelled with the column name
                    // read from "BColN" plus the column number. There are Break pairs for the first
                    // MaxBreak columns only, so the loop stops there, and a count of 0 runs no
                    // iterations.
                    for (n = 1; n <= break_cols && n <= MaxBreak; n++)
                    {
                        s = "BColN" + n;
                        col = ExcelHelper.getVarSheet("", s);
                        switch (n)
                        {
                            case 1: Break1.Visible = true; Break1d.Visible = true; Break1.Label = col; Break1d.Label = col; break;
                            case 2: Break2.Visible = true; Break2d.Visible = true; Break2.Label = col; Break2d.Label = col; break;
                            case 3: Break3.Visible = true; Break3d.Visible = true; Break3.Label = col; Break3d.Label = col; break;
                            case 4: Break4.Visible = true; Break4d.Visible = true; Break4.Label = col; Break4d.Label = col; break;
                            case 5: Break5.Visible = true; Break5d.Visible = true; Break5.Label = col; Break5d.Label = col; break;
                            case 6: Break6.Visible = true; Break6d.Visible = true; Break6.Label = col; Break6d.Label = col; break;
                            // Columns 7 and 8 are past MaxBreak, which the loop stops at, so Break6
                            // keeps column 6's name.
                            case 7: Break6.Visible = true; Break6d.Visible = true; Break6.Label = col; Break6d.Label = col; break;
                            case 8: Break6.Visible = true; Break6d.Visible = true; Break6.Label = col; Break6d.Label = col; break;
                        }
                    }

                    // Break1 is shown even when break_cols is 0. Its partner Break1d is not, and
                    // Break1 then keeps whatever label it had before.
                    Break1.Visible = true;

                    // Labels are shifted by one: Level(k+1) and Table(k+1) take "SubL" k, for k
                    // from 1 to 13. Level1 and Table1 are not labelled here.
                    Level8.Label = ExcelHelper.getVarSheet("", "SubL7");
                    Table8.Label = ExcelHelper.getVarSheet("", "SubL7");
                    Level9.Label = ExcelHelper.getVarSheet("", "SubL8");
                    Table9.Label = ExcelHelper.getVarSheet("", "SubL8");

                    Level7.Label = ExcelHelper.getVarSheet("", "SubL6");
                    Table7.Label = ExcelHelper.getVarSheet("", "SubL6");

                    Level6.Label = ExcelHelper.getVarSheet("", "SubL5");
                    Table6.Label = ExcelHelper.getVarSheet("", "SubL5");

                    Level5.Label = ExcelHelper.getVarSheet("", "SubL4");
                    Table5.Label = ExcelHelper.getVarSheet("", "SubL4");

                    Level4.Label = ExcelHelper.getVarSheet("", "SubL3");
                    Table4.Label = ExcelHelper.getVarSheet("", "SubL3");


                    Level3.Label = ExcelHelper.getVarSheet("", "SubL2");
                    Table3.Label = ExcelHelper.getVarSheet("", "SubL2");

                    Level2.Label = ExcelHelper.getVarSheet("", "SubL1");
                    Table2.Label = ExcelHelper.getVarSheet("", "SubL1");

                    Level10.Label = ExcelHelper.getVarSheet("", "SubL9");
                    Table10.Label = ExcelHelper.getVarSheet("", "SubL9");
                    Level11.Label = ExcelHelper.getVarSheet("", "SubL10");
                    Table11.Label = ExcelHelper.getVarSheet("", "SubL10");
                    Level12.Label = ExcelHelper.getVarSheet("", "SubL11");
                    Table12.Label = ExcelHelper.getVarSheet("", "SubL11");
                    Level13.Label = ExcelHelper.getVarSheet("", "SubL12");
                    Table13.Label = ExcelHelper.getVarSheet("", "SubL12");
                    Level14.Label = ExcelHelper.getVarSheet("", "SubL13");
                    Table14.Label = ExcelHelper.getVarSheet("", "SubL13");

                    // Delete buttons map one to one: Del k takes "SubL" k for k from 1 to 8. They
                    // are shown below with Level3 to Level7, and the switch trims them.
                    Del1.Label = ExcelHelper.getVarSheet("", "SubL1");
                    Del2.Label = ExcelHelper.getVarSheet("", "SubL2");
                    Del3.Label = ExcelHelper.getVarSheet("", "SubL3");
                    Del4.Label = ExcelHelper.getVarSheet("", "SubL4");
                    Del5.Label = ExcelHelper.getVarSheet("", "SubL5");
                    Del6.Label = ExcelHelper.getVarSheet("", "SubL6");
                    Del7.Label = ExcelHelper.getVarSheet("", "SubL7");
                    Del8.Label = ExcelHelper.getVarSheet("", "SubL8"); 


                    // In optimized mode the first four levels are named after break columns rather
                    // than subtotal levels. For example, Level2 and Table2 show "BColN1" instead
                    // of "SubL1", while Level6 and above keep their "SubL" labels.
                    if (optimized == 1)
                    {
                        Level2.Label = ExcelHelper.getVarSheet("", "BColN1");
                        Level3.Label = ExcelHelper.getVarSheet("", "BColN2");
                        Level4.Label = ExcelHelper.getVarSheet("", "BColN3");
                        Level5.Label = ExcelHelper.getVarSheet("", "BColN4");

                        Table2.Label = ExcelHelper.getVarSheet("", "BColN1");
                        Table3.Label = ExcelHelper.getVarSheet("", "BColN2");
                        Table4.Label = ExcelHelper.getVarSheet("", "BColN3");
                        Table5.Label = ExcelHelper.getVarSheet("", "BColN4");
                    }

                    // Levels and tables 3 to 7 and the Del buttons are shown first, and the switch
                    // below trims them. Level2, Table2 and those from 8 up were shown by SetLevel1.
                    Del1.Visible = true;
                    Del2.Visible = true;
                    Del3.Visible = true;
                    Del4.Visible = true;
                    Del5.Visible = true;
                    Del6.Visible = true;
                    Del7.Visible = true;
                    Del8.Visible = true;

                    Level7.Visible = true;
                    Level6.Visible = true;
                    Level5.Visible = true;
                    Level4.Visible = true;
                    Level3.Visible = true;

                    Table7.Visible = true;
                    Table6.Visible = true;
                    Table5.Visible = true;
                    Table4.Visible = true;
                    Table3.Visible = true;

                    // The number of levels to keep comes from the break count, or from the column
                    // count in optimized mode, matching the label source chosen above.
                    int levelCount = break_count;
                    if (optimized == 1) levelCount = break_cols;
                    // Each case k hides Level and Table from k+2 up to 14 and Del from k+1 up to
                    // 8. For example, levelCount 3 keeps Level2 to Level4, labelled "SubL1" to
                    // "SubL3", and hides Level5 to Level14. Values below 0 or above 13 match no case,
                    // so nothing is trimmed.
                    switch (levelCount)
                    {
                        // HasSub is 1 but the effective count is zero, which can happen in
                        // optimized mode with no stored columns, so the level picker is disabled
                        // again after being enabled earlier.
                        case 0: ShowLevels.Enabled = false; break;
                        // One break keeps only Level2 and Table2 besides those the method does not
                        // manage, so everything from 3 up is hidden.
                        case 1:
                            Level3.Visible = false;
                            Level4.Visible = false;
                            Level5.Visible = false;
                            Level6.Visible = false;

                            Level8.Visible = false;
                            Level9.Visible = false;
                            Level7.Visible = false;

                            Table3.Visible = false;
                            Table4.Visible = false;
                            Table5.Visible = false;
                            Table6.Visible = false;

                            Table7.Visible = false;
                            Table8.Visible = false;
                            Table9.Visible = false;

                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;


                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;


                            Del2.Visible = false;
                            Del3.Visible = false;
                            Del4.Visible = false;
                            Del5.Visible = false;
                            Del6.Visible = false;
                            Del7.Visible = false;
                            Del8.Visible = false;
                            break;
                        case 2:
                            Level4.Visible = false;
                            Level5.Visible = false;
                            Level6.Visible = false;
                            Level7.Visible = false;
                            Level8.Visible = false;
                            Level9.Visible = false;

                            Table4.Visible = false;
                            Table5.Visible = false;
                            Table6.Visible = false;
                            Table7.Visible = false;
                            Table8.Visible = false;
                            Table9.Visible = false;

                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;


                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;


                            Del3.Visible = false;
                            Del4.Visible = false;
                            Del5.Visible = false;
                            Del6.Visible = false;
                            Del7.Visible = false;
                            Del8.Visible = false;

                            break;
                        case 3:
                            Level5.Visible = false;
                            Level6.Visible = false;
                            Level7.Visible = false;
                            Level8.Visible = false;
                            Level9.Visible = false;

                            Table5.Visible = false;
                            Table6.Visible = false;
                            Table7.Visible = false;
                            Table8.Visible = false;
                            Table9.Visible = false;

                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;


                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;


                            Del4.Visible = false;
                            Del5.Visible = false;
                            Del6.Visible = false;
                            Del7.Visible = false;
                            Del8.Visible = false;

                            break;
                        case 4:
                            Level6.Visible = false;
                            Level7.Visible = false;
                            Level8.Visible = false;
                            Level9.Visible = false;

                            Table6.Visible = false;
                            Table7.Visible = false;
                            Table8.Visible = false;
                            Table9.Visible = false;

                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;

                            Del5.Visible = false;
                            Del6.Visible = false;
                            Del7.Visible = false;
                            Del8.Visible = false;
                            break;
                        case 5:
                            Level7.Visible = false;
                            Table7.Visible = false;

                            Level8.Visible = false;
                            Table8.Visible = false;

                            Level9.Visible = false;
                            Table9.Visible = false;

                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;

                            Del6.Visible = false;
                            Del7.Visible = false;
                            Del8.Visible = false;
                            break;
                        case 6:
                            Level8.Visible = false;
                            Table8.Visible = false;

                            Level9.Visible = false;
                            Table9.Visible = false;

                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;

                            Del7.Visible = false;
                            Del8.Visible = false;
                            break;
                        case 7:
                            Level9.Visible = false;
                            Table9.Visible = false;

                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;


                            Del8.Visible = false;
                            break;
                        // Eight breaks keep Level2 to Level9. Del has nothing past Del8 to hide,
                        // so only levels and tables from 10 up are hidden.
                        case 8:
                            Level10.Visible = false;
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table10.Visible = false;
                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;

                            break;
                        case 9:
                            Level11.Visible = false;
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table11.Visible = false;
                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;
                            break;
                        case 10:
                            Level12.Visible = false;
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table12.Visible = false;
                            Table13.Visible = false;
                            Table14.Visible = false;
                            break;
                        case 11:
                            Level13.Visible = false;
                            Level14.Visible = false;

                            Table13.Visible = false;
                            Table14.Visible = false;
                            break;
                        case 12:
                            Level14.Visible = false;
                            Table14.Visible = false;
                            break;

                        // Thirteen breaks use Level2 to Level14, every managed level, so nothing
                        // is hidden.
                        case 13:
                            break;
                    }

                }
                catch { }
            }
        }
    }
}

/*
 * Drives a spreadsheet add-in ribbon whose state follows the active workbook and registry-stored
 * options. Loading restores saved check boxes, sets the registration button and hides both tool
 * groups until the sheet has a name and data past row 1. Sheet and workbook changes repeat that
 * visibility test and enable most commands only when the sheet holds a break count and the licence
 * status is not expired. HasSubtotals runs a helper macro and then reads its answer from the
 * registry, falling back to an install message if the macro cannot run.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Reflection;
using System.Windows.Forms;
using xl = Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using System.Security.Principal;

namespace EZDoubleClickFilter
{
    public partial class Ribbon1 : OfficeRibbon
    {
        private System.ComponentModel.IContainer components;
        internal RibbonTab EZDoubleClickFilter;
        internal RibbonGroup Filter;
        internal RibbonButton ApplySubtotals;
        internal RibbonButton Export;
        internal RibbonButton DoubleClick;
        internal RibbonButton ShowAll;
        internal RibbonMenu menu1;
        internal RibbonButton OpenDemo;
        internal RibbonSeparator separator2;
        internal RibbonSeparator separator3;
        internal RibbonButton RegisterNow;
        internal RibbonButton ApplyRegister1;
        internal RibbonButton Bold;
        /// <summary>
        /// Tool group shown together with group2; load, sheet change and workbook close all set the
        /// two to the same visibility.
        /// </summary>
        internal RibbonGroup group1;
        internal RibbonButton Shade;
        internal RibbonButton Uninstall;
        internal RibbonButton Hide;
        internal RibbonButton SubOnOff;
        internal RibbonSeparator separator5;
        internal RibbonButton AddSub;
        internal RibbonButton DeleteSub;
        internal RibbonButton Drag;
        internal RibbonSeparator separator7;
        internal RibbonButton OnTopBottom;
        internal RibbonSplitButton ShowLevels;
        internal RibbonButton Level2;
        internal RibbonButton Level3;
        internal RibbonButton Level4;
        internal RibbonButton Level5;
        internal RibbonButton Level6;
        internal RibbonButton Level7;
        internal RibbonButton FixSubtotals;
        internal RibbonSeparator separator9;
        internal RibbonButton ClearDrags;
        internal RibbonCheckBox AutofitBreaksOff;
        internal RibbonButton OpenSubTotalView;
        internal RibbonSplitButton ShadeMenu;
        internal RibbonSeparator separator11;
        internal RibbonButton CrossToggle;
        internal RibbonButton ItalicsToggle;
        internal RibbonSplitButton SaveButton;
        internal RibbonButton DeleteView;
        internal RibbonSeparator separator12;
        internal RibbonGroup group2;
        internal RibbonButton Split;
        internal RibbonSeparator separator1;
        internal RibbonSplitButton SortAscButton;
        internal RibbonSplitButton SortDscButton;
        internal RibbonButton Break1;
        internal RibbonButton Break2;
        internal RibbonButton Break3;
        internal RibbonButton Break4;
        internal RibbonButton Break5;
        internal RibbonButton Break6;
        internal RibbonButton Break1d;
        internal RibbonButton Break2d;
        internal RibbonButton Break3d;
        internal RibbonButton Break4d;
        internal RibbonButton Break5d;
        internal RibbonButton Break6d;
        internal RibbonSeparator separator13;
        internal RibbonSeparator separator14;
        internal RibbonCheckBox HideAuto;
        internal RibbonButton BorderRight;
        internal RibbonButton Level8;
        internal RibbonButton Level9;
        internal RibbonButton Status;
        internal RibbonSeparator separator15;
        internal RibbonButton Optimize;
        internal RibbonSeparator separator16;
        internal RibbonCheckBox CheckGrandOn;
        internal RibbonButton Del1;
        internal RibbonButton Del2;
        internal RibbonButton Del3;
        internal RibbonButton Del4;
        internal RibbonButton Del5;
        internal RibbonButton Del6;
        internal RibbonButton Del7;
        internal RibbonButton Del8;
        internal RibbonSplitButton FixButton;
        internal RibbonButton UnFix;
        internal RibbonSeparator separator8;
        internal RibbonMenu RemoveMenu;
        internal RibbonSeparator separator17;
        internal RibbonButton RemoveSomeBreaks;
        internal RibbonSeparator separator4;
        /// <summary>
        /// Option check boxes such as this one are not restored in Ribbon1_Load; only HideAuto,
        /// checkBox1DragBrks, AddChartExport and ChartSeparate are.
        /// </summary>
        internal RibbonCheckBox DefaultBold;
        internal RibbonCheckBox DefaultShade;
        internal RibbonSeparator separator6;
        internal RibbonSplitButton DragMenu;
        internal RibbonCheckBox checkBox1DragBrks;
        internal RibbonMenu ExportLevel;
        internal RibbonButton Table2;
        internal RibbonButton Table3;
        internal RibbonButton Table4;
        internal RibbonButton Table5;
        internal RibbonButton Table6;
        internal RibbonButton Table7;
        internal RibbonButton Table8;
        internal RibbonButton Table9;
        internal RibbonSeparator separator20;
        internal RibbonCheckBox checkBoxGrandTotals;
        internal RibbonSeparator separator10;
        internal RibbonCheckBox FixBoldCheckbox;
        internal RibbonCheckBox IncludeDragscheckBox;
        internal RibbonSeparator separator18;
        internal RibbonButton ExportAll;
        internal RibbonButton LimitMsg1;
        internal RibbonSeparator separator19;
        internal RibbonButton LimitMsg;
        internal RibbonButton Table10;
        internal RibbonButton Table11;
        internal RibbonButton Table12;
        internal RibbonButton Table13;
        internal RibbonButton Table14;
        internal RibbonButton Level10;
        internal RibbonButton Level11;
        internal RibbonButton Level12;
        internal RibbonButton Level13;
        internal RibbonButton Level14;
        internal RibbonButton CheckStatus;
        internal RibbonButton SetProperties;
        internal RibbonSeparator separator21;
        internal RibbonCheckBox AddChartExport;
        internal RibbonButton SaveChart;
        internal RibbonSeparator separator22;
        internal RibbonGroup group3;
        internal RibbonButton EZFormat;
        internal RibbonCheckBox ChartSeparate;

        public Ribbon1()
        {
            // Must run before any handler touches the ribbon controls, because it creates every
            // field declared above.
            InitializeComponent();
        }

        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            ApplyGlobalEventHandlers();

            // Status and shade menu setup run before the workbook checks, so they still happen
            // when the later try block fails.
            SetFilterEditIcon();

            // Only the exact value "Registered" hides the register button; a missing key or any
            // other value shows it.
            if (RegistryUtils.ReadRegKey("Status") == "Registered")
            {
                ApplyRegister1.Visible = false;
            }
            else
            {
                ApplyRegister1.Visible = true;
            }
            SetStatus();
            setShadeMenu();
            try
            {
                // Fewer than two used rows means the sheet has at most one row, so the grouping
                // tools stay hidden; e.g. lastrow 1 hides both groups, lastrow 2 shows them.
                int lastrow = ExcelHelper.getLastRow();
                string name = ExcelHelper.GetWorkbookName();
                if (lastrow < 2 || name == "")
                {
                    group1.Visible = false;
                    group2.Visible = false;
                }
                else
                {
                    group1.Visible = true;
                    group2.Visible = true;
                }
            }
            catch { }

            // Each saved option is applied only when its value is "1"; any other value leaves the
            // box at its designer default rather than unchecking it.
            if (RegistryUtils.ReadRegKey("AutoHide") == "1")
            {
                HideAuto.Checked = true;
            }

            if (RegistryUtils.ReadRegKey("DragBrks") == "1")
            {
                checkBox1DragBrks.Checked = true;
            }
            if (RegistryUtils.ReadRegKey("AddExportChart") == "1")
            {
                AddChartExport.Checked = true;
            }
            if (RegistryUtils.ReadRegKey("ChartSeparate") == "1")
            {
                ChartSeparate.Checked = true;
            }
        

        }

        /// <summary>
        /// Hooks the host's sheet and workbook events, so the ribbon follows the active sheet.
        /// </summary>
        private void ApplyGlobalEventHandlers()
        {
            Microsoft.Office.Interop.Excel.Application app = Globals.ThisAddIn.Application;
            app.SheetActivate += new AppEvents_SheetActivateEventHandler(SheetChange);
            app.WorkbookActivate += new AppEvents_WorkbookActivateEventHandler(BookChange);
            app.WorkbookBeforeClose += new AppEvents_WorkbookBeforeCloseEventHandler(BeforeBookClose);
        }

        private void SetStatus()
        {
            Status.Label = "Status: " + RegistryUtils.ReadRegKey("Status");
        }

        /// <summary>
        /// Shows whether the double-click filter is on; no stored value means off.
        /// </summary>
        private void SetFilterEditIcon()
        {
            if (RegistryUtils.ReadRegKey("DoubleClick") == "1")
            {
                DoubleClick.Label = "Double-Click Filter On";
                DoubleClick.OfficeImageId = "FilterToggleFilter";
            }
            else
            {
                DoubleClick.Label = "Double-Click Filter Off";
                DoubleClick.OfficeImageId = "AnimationOnClick";
            }
        }

        /// <summary>
        /// Detects cell edit mode by briefly switching Application.Interactive off and back on,
        /// because Excel rejects that change while a cell is being edited.
        /// </summary>
        public bool IsEditing()
        {
            // When Interactive is already false, no toggle is attempted and the method reports not
            // editing.
            if (!Globals.ThisAddIn.Application.Interactive) { return false; }

            try
            {
                Globals.ThisAddIn.Application.Interactive = false;
            }
            catch { return true; }

            try
            {
                // Restores Interactive to true; only reaching this line without an exception
                // reports not editing.
                Globals.ThisAddIn.Application.Interactive = true;
                return false;
            }
            catch { }

            return true;
        }

        private void MsgUninstall()
        {
            // Returns early during cell edit mode, so no message is shown.
            if (IsEditing())
            {
                MessageBox.Show("Exit Edit Mode for this operation");
                return;
            }
            // The startup folder shown to the user comes from the registry, so the message
            // reflects wherever that value points.
            string msg = "       Macrocode 'XLSubtotal.xla' should be found in: \n\n    " + RegistryUtils.ReadRegKy("", "StartUpExcel") + "\n\n";
            msg += "May be Missing. Check the folder and Reinstall to correct the problem";
            MessageBox.Show(msg, "Install: www.downloads.example/setup/XL-Subtotal.exe");
        }

        private void BeforeBookClose(Microsoft.Office.Interop.Excel.Workbook Wb, ref bool Cancel)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application app = Globals.ThisAddIn.Application;

                // The closing workbook still counts when this handler runs, so a count of 1 means
                // no workbook stays open and the groups are hidden.
                int openBooks = app.Workbooks.Count;
                bool bookStaysOpen = true;
                if (openBooks < 2) bookStaysOpen = false;

                group1.Visible = bookStaysOpen;
                group2.Visible =bookStaysOpen;
          
            }
            catch
            {

            }
        }
        /// <summary>
        /// Workbook-level activation reuses the sheet logic so both events give the same ribbon
        /// state.
        /// </summary>
        private void BookChange(object Wb)
        {
            SheetChange(Wb);
           }
        
           
        private void SheetChange(object Sh)
        {
            // The Nbreaks value doubles as the gate for most commands: an empty string means no
            // breaks are stored for the sheet.
            string lim = ExcelHelper.getVarSheet("", "Nbreaks");
            
            // Levels are refreshed before the visibility test, on every sheet change.
            setLevels();
            
            int lastrow = ExcelHelper.getLastRow();
            string name = ExcelHelper.GetWorkbookName();
            if (lastrow < 2 || name == "")
            {
                group1.Visible = false;
                group2.Visible = false;
            }
            else
            {
                group1.Visible = true;
                group2.Visible = true;
            }

  
            bool enab = false;
            // Both conditions must hold; e.g. status "Registered" with Nbreaks "3" enables the
            // commands, while status "Expired" or an empty Nbreaks disables them.
            if (RegistryUtils.ReadRegKey("Status") != "Expired" && lim !="") enab = true;
    
            // These three check boxes are hidden rather than disabled when the commands are off.
            checkBox1DragBrks.Visible = enab;
            FixBoldCheckbox.Visible = enab;
            AutofitBreaksOff.Visible = enab;
            // SubOnOff and AddSub are always enabled, whatever the licence or break state.
            SubOnOff.Enabled = true;
            RemoveMenu.Enabled = enab;
            SaveButton.Enabled = enab;
            OpenSubTotalView.Enabled = enab;
            DragMenu.Enabled = enab;
            AddSub.Enabled= true;
            Optimize.Enabled = enab;
            Export.Enabled = enab;
            ShadeMenu.Enabled = enab;
            Hide.Enabled = enab;
            ShowLevels.Enabled = enab;
            SortAscButton.Enabled = enab;
            SortDscButton.Enabled = enab;
            ExportLevel.Enabled = enab;


        }

       /// <summary>
       /// Returns 1 only when the macro runs and the registry value HasSubtotal then reads "1";
       /// returns 0 in every other case.
       /// </summary>
       public  int HasSubtotals()
        {
            Microsoft.Office.Interop.Excel.Application app = Globals.ThisAddIn.Application;
            // Type.Missing fills all thirty optional arguments of Application.Run, so the macro is
            // called with no arguments.
            object missing = Type.Missing;

            try {
                app.Run("XLSubtotal.xla!HasSubs", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

                // The answer is taken from the registry after Run returns, not from Run's return
                // value.
                string hasSubtotal = RegistryUtils.ReadRegKey("HasSubtotal");
                if (hasSubtotal == "1") return 1;
            }
            catch
            {
                // Any exception from the macro call, such as the macro being unavailable, shows
                // the reinstall message and leads to a return of 0.
                MsgUninstall();
            }

            return 0;
        }
       
        }
       
    }

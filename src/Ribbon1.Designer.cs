/*
 * Builds the add-in's ribbon tab, nesting buttons, checkboxes and menus into four groups and
 * wiring their click handlers.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using System.IO;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;

namespace EZDoubleClickFilter
{
    public partial class Ribbon1
    {



        /// <summary>
        /// Most per-level, per-break and delete items start hidden, and layout stays suspended
        /// until every item is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.EZDoubleClickFilter = new Microsoft.Office.Tools.Ribbon.RibbonTab();
            this.Filter = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.menu1 = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.OpenDemo = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator3 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.RegisterNow = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SetProperties = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ApplyRegister1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator21 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Status = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator15 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Uninstall = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.CheckStatus = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator2 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.DoubleClick = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ShowAll = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ApplySubtotals = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group2 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.FixButton = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.FixSubtotals = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.UnFix = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator10 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.checkBox1DragBrks = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.FixBoldCheckbox = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.AutofitBreaksOff = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.separator16 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.AddSub = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator1 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Optimize = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator8 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Export = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator12 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Split = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group1 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.SaveButton = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.DeleteView = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.OpenSubTotalView = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DragMenu = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.Drag = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ClearDrags = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator9 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.SubOnOff = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.OnTopBottom = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.RemoveMenu = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.Del8 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Del7 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Del6 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Del5 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Del4 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Del3 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Del2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Del1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.RemoveSomeBreaks = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator17 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.DeleteSub = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator5 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.ShadeMenu = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.Shade = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Bold = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator11 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.BorderRight = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.CrossToggle = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ItalicsToggle = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator4 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.DefaultShade = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.DefaultBold = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.separator6 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.CheckGrandOn = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.Hide = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ShowLevels = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.Level2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level3 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level4 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level5 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level6 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level7 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level8 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level9 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level10 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level11 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level12 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level13 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level14 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator13 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.LimitMsg1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator14 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.HideAuto = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.separator7 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.SortAscButton = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.Break1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break3 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break4 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break5 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break6 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SortDscButton = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.Break1d = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break2d = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break3d = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break4d = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break5d = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Break6d = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ExportLevel = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.Table2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table3 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table4 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table5 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table6 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table7 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table8 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table9 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table10 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table11 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table12 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table13 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Table14 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator19 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.ExportAll = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator20 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.LimitMsg = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator18 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.ChartSeparate = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.AddChartExport = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.SaveChart = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator22 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.IncludeDragscheckBox = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.checkBoxGrandTotals = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.group3 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.EZFormat = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.EZDoubleClickFilter.SuspendLayout();
            this.Filter.SuspendLayout();
            this.group2.SuspendLayout();
            this.group1.SuspendLayout();
            this.group3.SuspendLayout();
            this.SuspendLayout();
            // 
            // EZDoubleClickFilter
            // 
            this.EZDoubleClickFilter.Groups.Add(this.Filter);
            this.EZDoubleClickFilter.Groups.Add(this.group2);
            this.EZDoubleClickFilter.Groups.Add(this.group1);
            this.EZDoubleClickFilter.Groups.Add(this.group3);
            this.EZDoubleClickFilter.KeyTip = "LX";
            this.EZDoubleClickFilter.Label = "XL-SubtotalTrial";
            this.EZDoubleClickFilter.Name = "EZDoubleClickFilter";
            // 
            // Filter
            // 
            this.Filter.Items.Add(this.menu1);
            this.Filter.Items.Add(this.separator2);
            this.Filter.Items.Add(this.DoubleClick);
            this.Filter.Items.Add(this.ShowAll);
            this.Filter.Items.Add(this.ApplySubtotals);
            this.Filter.Label = "Export / Double-Click Filter ";
            this.Filter.Name = "Filter";
            // 
            // menu1
            // 
            this.menu1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.menu1.Items.Add(this.OpenDemo);
            this.menu1.Items.Add(this.separator3);
            this.menu1.Items.Add(this.RegisterNow);
            this.menu1.Items.Add(this.SetProperties);
            this.menu1.Items.Add(this.ApplyRegister1);
            this.menu1.Items.Add(this.separator21);
            this.menu1.Items.Add(this.Status);
            this.menu1.Items.Add(this.separator15);
            this.menu1.Items.Add(this.Uninstall);
            this.menu1.Items.Add(this.CheckStatus);
            this.menu1.Label = "Options";
            this.menu1.Name = "menu1";
            this.menu1.OfficeImageId = "TableExportMenu";
            this.menu1.ScreenTip = "XL-Subtotal Options";
            this.menu1.ShowImage = true;
            // 
            // OpenDemo
            // 
            this.OpenDemo.Label = "Open Demo Workbook";
            this.OpenDemo.Name = "OpenDemo";
            this.OpenDemo.OfficeImageId = "MicrosoftExcel";
            this.OpenDemo.ShowImage = true;
            this.OpenDemo.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OpenDemo_Click);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            // 
            // RegisterNow
            // 
            this.RegisterNow.Label = "Register Now";
            this.RegisterNow.Name = "RegisterNow";
            this.RegisterNow.OfficeImageId = "R";
            this.RegisterNow.ShowImage = true;
            this.RegisterNow.SuperTip = "Register / Purchase Product";
            this.RegisterNow.Visible = false;
            this.RegisterNow.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.RegisterNow_Click);
            // 
            // SetProperties
            // 
            this.SetProperties.Enabled = false;
            this.SetProperties.Label = "Set Email Properties";
            this.SetProperties.Name = "SetProperties";
            this.SetProperties.OfficeImageId = "S";
            this.SetProperties.ShowImage = true;
            this.SetProperties.Visible = false;
            this.SetProperties.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetProperties_Click);
            // 
            // ApplyRegister1
            // 
            this.ApplyRegister1.Label = "Email / Display Office Keys to Register";
            this.ApplyRegister1.Name = "ApplyRegister1";
            this.ApplyRegister1.OfficeImageId = "MailMergeStartEmail";
            this.ApplyRegister1.ScreenTip = "Send email with Office File Produced";
            this.ApplyRegister1.ShowImage = true;
            this.ApplyRegister1.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ApplyRegister_Click);
            // 
            // separator21
            // 
            this.separator21.Name = "separator21";
            // 
            // Status
            // 
            this.Status.Label = "Status: ";
            this.Status.Name = "Status";
            this.Status.ShowImage = true;
            this.Status.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Status_Click);
            // 
            // separator15
            // 
            this.separator15.Name = "separator15";
            // 
            // Uninstall
            // 
            this.Uninstall.Label = "Uninstall XL-Subtotal";
            this.Uninstall.Name = "Uninstall";
            this.Uninstall.OfficeImageId = "U";
            this.Uninstall.ScreenTip = "Complete Uninstall of XL-Subtotal";
            this.Uninstall.ShowImage = true;
            this.Uninstall.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Uninstall_Click);
            // 
            // CheckStatus
            // 
            this.CheckStatus.Label = "Check Status";
            this.CheckStatus.Name = "CheckStatus";
            this.CheckStatus.OfficeImageId = "C";
            this.CheckStatus.ShowImage = true;
            this.CheckStatus.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.CheckStatus_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // DoubleClick
            // 
            this.DoubleClick.Label = "Double-Click Filter Off";
            this.DoubleClick.Name = "DoubleClick";
            this.DoubleClick.OfficeImageId = "AnimationOnClick";
            this.DoubleClick.ScreenTip = "Double-Click Off/On Toggle";
            this.DoubleClick.ShowImage = true;
            this.DoubleClick.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DoubleClick_Click);
            // 
            // ShowAll
            // 
            this.ShowAll.Label = "Clear All Filters";
            this.ShowAll.Name = "ShowAll";
            this.ShowAll.OfficeImageId = "SortClear";
            this.ShowAll.ScreenTip = "Clear all Excel Filter Settings";
            this.ShowAll.ShowImage = true;
            this.ShowAll.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ClearOutline_Click);
            // 
            // ApplySubtotals
            // 
            this.ApplySubtotals.ImageName = "AutoFilterClassic";
            this.ApplySubtotals.Label = "Expose Subtotal Rows";
            this.ApplySubtotals.Name = "ApplySubtotals";
            this.ApplySubtotals.OfficeImageId = "FilterReapply";
            this.ApplySubtotals.ScreenTip = "Expose Hidden Subtotal rows after selecting a filter set manually";
            this.ApplySubtotals.ShowImage = true;
            this.ApplySubtotals.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ApplySubtotals_Click);
            // 
            // group2
            // 
            this.group2.Items.Add(this.FixButton);
            this.group2.Items.Add(this.separator16);
            this.group2.Items.Add(this.AddSub);
            this.group2.Items.Add(this.separator1);
            this.group2.Items.Add(this.Optimize);
            this.group2.Items.Add(this.separator8);
            this.group2.Items.Add(this.Export);
            this.group2.Items.Add(this.separator12);
            this.group2.Items.Add(this.Split);
            this.group2.Label = "Fix Subtotals (FREE) / Add /  Optimize / Export / Split";
            this.group2.Name = "group2";
            // 
            // FixButton
            // 
            this.FixButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.FixButton.Items.Add(this.FixSubtotals);
            this.FixButton.Items.Add(this.UnFix);
            this.FixButton.Items.Add(this.separator10);
            this.FixButton.Items.Add(this.checkBox1DragBrks);
            this.FixButton.Items.Add(this.FixBoldCheckbox);
            this.FixButton.Items.Add(this.AutofitBreaksOff);
            this.FixButton.Label = "Fix Excel Subtotals";
            this.FixButton.Name = "FixButton";
            this.FixButton.OfficeImageId = "F";
            this.FixButton.ScreenTip = "Free Fix for Potential Grand Total and Outline Level Problems";
            this.FixButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.FixButton_Click);
            // 
            // FixSubtotals
            // 
            this.FixSubtotals.Label = "Fix Excel Subtotals";
            this.FixSubtotals.Name = "FixSubtotals";
            this.FixSubtotals.OfficeImageId = "F";
            this.FixSubtotals.ScreenTip = "Fix Manual Excel Subtotals and Grand Total Values";
            this.FixSubtotals.ShowImage = true;
            this.FixSubtotals.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.FixButton_Click);
            // 
            // UnFix
            // 
            this.UnFix.Label = "Standard Excel Subtotals";
            this.UnFix.Name = "UnFix";
            this.UnFix.OfficeImageId = "OutlineSubtotals";
            this.UnFix.ShowImage = true;
            this.UnFix.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.UnFix_Click);
            // 
            // separator10
            // 
            this.separator10.Name = "separator10";
            // 
            // checkBox1DragBrks
            // 
            this.checkBox1DragBrks.Label = "Primary Breaks Drag on \'Fix\'";
            this.checkBox1DragBrks.Name = "checkBox1DragBrks";
            this.checkBox1DragBrks.ScreenTip = "Drag the First Break Column Values on Subsequent Breaks";
            this.checkBox1DragBrks.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.checkBox1DragBrks_Click);
            // 
            // FixBoldCheckbox
            // 
            this.FixBoldCheckbox.Label = "Bold / Shade the Initial \'Fix\'";
            this.FixBoldCheckbox.Name = "FixBoldCheckbox";
            this.FixBoldCheckbox.ScreenTip = "When fixing an original Excel subtotal sheet, automatically Bold and Shade the Su" +
                "btotals";
            this.FixBoldCheckbox.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.FixBoldCheckbox_Click);
            // 
            // AutofitBreaksOff
            // 
            this.AutofitBreaksOff.Label = "AutoFit Breaks OFF";
            this.AutofitBreaksOff.Name = "AutofitBreaksOff";
            this.AutofitBreaksOff.ScreenTip = "Automatically Set (or Not) Autofit the Break Columns ";
            this.AutofitBreaksOff.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.AutofitBreaksOff_Click);
            // 
            // separator16
            // 
            this.separator16.Name = "separator16";
            // 
            // AddSub
            // 
            this.AddSub.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddSub.Label = "Add / Fix Subtotal";
            this.AddSub.Name = "AddSub";
            this.AddSub.OfficeImageId = "OutlineSubtotals";
            this.AddSub.ScreenTip = "Add Another Subtotal Break";
            this.AddSub.ShowImage = true;
            this.AddSub.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.AddSub_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // Optimize
            // 
            this.Optimize.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Optimize.Label = "Optimize On / Off";
            this.Optimize.Name = "Optimize";
            this.Optimize.OfficeImageId = "OutlineUngroup";
            this.Optimize.ScreenTip = "Optimize Outlines by Break Group";
            this.Optimize.ShowImage = true;
            this.Optimize.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Optimize_Click);
            // 
            // separator8
            // 
            this.separator8.Name = "separator8";
            // 
            // Export
            // 
            this.Export.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Export.Label = "Export Visible Rows";
            this.Export.Name = "Export";
            this.Export.OfficeImageId = "ExportExcel";
            this.Export.ScreenTip = "Export Only non-Hidden Rows to Temporary Book";
            this.Export.ShowImage = true;
            this.Export.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Export_Click);
            // 
            // separator12
            // 
            this.separator12.Name = "separator12";
            // 
            // Split
            // 
            this.Split.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Split.Label = "Split Subtotals";
            this.Split.Name = "Split";
            this.Split.OfficeImageId = "S";
            this.Split.ScreenTip = "Splitting Subtotals with EZ-Split";
            this.Split.ShowImage = true;
            this.Split.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Split_Click);
            // 
            // group1
            // 
            this.group1.Items.Add(this.SaveButton);
            this.group1.Items.Add(this.OpenSubTotalView);
            this.group1.Items.Add(this.DragMenu);
            this.group1.Items.Add(this.separator9);
            this.group1.Items.Add(this.SubOnOff);
            this.group1.Items.Add(this.OnTopBottom);
            this.group1.Items.Add(this.RemoveMenu);
            this.group1.Items.Add(this.separator5);
            this.group1.Items.Add(this.ShadeMenu);
            this.group1.Items.Add(this.Hide);
            this.group1.Items.Add(this.ShowLevels);
            this.group1.Items.Add(this.separator7);
            this.group1.Items.Add(this.SortAscButton);
            this.group1.Items.Add(this.SortDscButton);
            this.group1.Items.Add(this.ExportLevel);
            this.group1.Label = "XL-Subtotal Enhanced Features";
            this.group1.Name = "group1";
            // 
            // SaveButton
            // 
            this.SaveButton.Items.Add(this.DeleteView);
            this.SaveButton.Label = "Save Settings";
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.OfficeImageId = "FileSaveAsOtherFormats";
            this.SaveButton.ScreenTip = "Save all settings for Later use";
            this.SaveButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SaveButton_Click);
            // 
            // DeleteView
            // 
            this.DeleteView.Label = "DeleteAllViews";
            this.DeleteView.Name = "DeleteView";
            this.DeleteView.OfficeImageId = "AdpDiagramDeleteTable";
            this.DeleteView.ShowImage = true;
            this.DeleteView.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DeleteView_Click);
            // 
            // OpenSubTotalView
            // 
            this.OpenSubTotalView.Label = "Apply Settings";
            this.OpenSubTotalView.Name = "OpenSubTotalView";
            this.OpenSubTotalView.OfficeImageId = "TableStyleTotalsRow";
            this.OpenSubTotalView.ScreenTip = "Apply Setting to the basic list here";
            this.OpenSubTotalView.ShowImage = true;
            this.OpenSubTotalView.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OpenSubTotalView_Click);
            // 
            // DragMenu
            // 
            this.DragMenu.Items.Add(this.Drag);
            this.DragMenu.Items.Add(this.ClearDrags);
            this.DragMenu.Label = "Drag Values   ";
            this.DragMenu.Name = "DragMenu";
            this.DragMenu.OfficeImageId = "D";
            this.DragMenu.ScreenTip = "Drag Values to Next Level and Options";
            this.DragMenu.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DragMenu_Click);
            // 
            // Drag
            // 
            this.Drag.Label = "Drag Next Level";
            this.Drag.Name = "Drag";
            this.Drag.OfficeImageId = "D";
            this.Drag.ScreenTip = "Drag All Same Value to Next Break";
            this.Drag.ShowImage = true;
            this.Drag.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Drag_Click);
            // 
            // ClearDrags
            // 
            this.ClearDrags.Label = "Clear All Drags";
            this.ClearDrags.Name = "ClearDrags";
            this.ClearDrags.OfficeImageId = "ClearMenu";
            this.ClearDrags.ScreenTip = "Clear All Dragged Values";
            this.ClearDrags.ShowImage = true;
            this.ClearDrags.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ClearDrags_Click);
            // 
            // separator9
            // 
            this.separator9.Name = "separator9";
            // 
            // SubOnOff
            // 
            this.SubOnOff.Label = "Subtotals Off";
            this.SubOnOff.Name = "SubOnOff";
            this.SubOnOff.OfficeImageId = "PersonaStatusBusy";
            this.SubOnOff.ScreenTip = "Turn Off / On Subtotals";
            this.SubOnOff.ShowImage = true;
            this.SubOnOff.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SubOnOff_Click);
            // 
            // OnTopBottom
            // 
            this.OnTopBottom.Label = "Summary Below / Above";
            this.OnTopBottom.Name = "OnTopBottom";
            this.OnTopBottom.OfficeImageId = "_3DTiltUpClassic";
            this.OnTopBottom.ScreenTip = "Display Subtotals/Grand Totals on Top or Bottom";
            this.OnTopBottom.ShowImage = true;
            this.OnTopBottom.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OnTopBottom_Click);
            // 
            // RemoveMenu
            // 
            this.RemoveMenu.Items.Add(this.Del8);
            this.RemoveMenu.Items.Add(this.Del7);
            this.RemoveMenu.Items.Add(this.Del6);
            this.RemoveMenu.Items.Add(this.Del5);
            this.RemoveMenu.Items.Add(this.Del4);
            this.RemoveMenu.Items.Add(this.Del3);
            this.RemoveMenu.Items.Add(this.Del2);
            this.RemoveMenu.Items.Add(this.Del1);
            this.RemoveMenu.Items.Add(this.RemoveSomeBreaks);
            this.RemoveMenu.Items.Add(this.separator17);
            this.RemoveMenu.Items.Add(this.DeleteSub);
            this.RemoveMenu.Label = "Remove Subtotals";
            this.RemoveMenu.Name = "RemoveMenu";
            this.RemoveMenu.OfficeImageId = "TableDeleteRows";
            this.RemoveMenu.ScreenTip = "Remove One or More Subtotal Breaks";
            this.RemoveMenu.ShowImage = true;
            // 
            // Del8
            // 
            this.Del8.Label = "button8";
            this.Del8.Name = "Del8";
            this.Del8.ShowImage = true;
            this.Del8.Visible = false;
            this.Del8.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del8_Click);
            // 
            // Del7
            // 
            this.Del7.Label = "button7";
            this.Del7.Name = "Del7";
            this.Del7.ShowImage = true;
            this.Del7.Visible = false;
            this.Del7.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del7_Click);
            // 
            // Del6
            // 
            this.Del6.Label = "button6";
            this.Del6.Name = "Del6";
            this.Del6.ShowImage = true;
            this.Del6.Visible = false;
            this.Del6.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del6_Click);
            // 
            // Del5
            // 
            this.Del5.Label = "button5";
            this.Del5.Name = "Del5";
            this.Del5.ShowImage = true;
            this.Del5.Visible = false;
            this.Del5.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del5_Click);
            // 
            // Del4
            // 
            this.Del4.Label = "button4";
            this.Del4.Name = "Del4";
            this.Del4.ShowImage = true;
            this.Del4.Visible = false;
            this.Del4.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del4_Click);
            // 
            // Del3
            // 
            this.Del3.Label = "button3";
            this.Del3.Name = "Del3";
            this.Del3.ShowImage = true;
            this.Del3.Visible = false;
            this.Del3.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del3_Click);
            // 
            // Del2
            // 
            this.Del2.Label = "button2";
            this.Del2.Name = "Del2";
            this.Del2.ShowImage = true;
            this.Del2.Visible = false;
            this.Del2.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del2_Click);
            // 
            // Del1
            // 
            this.Del1.Label = "button1";
            this.Del1.Name = "Del1";
            this.Del1.ShowImage = true;
            this.Del1.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Del1_Click);
            // 
            // RemoveSomeBreaks
            // 
            this.RemoveSomeBreaks.Label = "Remove Selected Subtotals";
            this.RemoveSomeBreaks.Name = "RemoveSomeBreaks";
            this.RemoveSomeBreaks.OfficeImageId = "DatasheetColumnDelete";
            this.RemoveSomeBreaks.ShowImage = true;
            this.RemoveSomeBreaks.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.RemoveSomeBreaks_Click);
            // 
            // separator17
            // 
            this.separator17.Name = "separator17";
            // 
            // DeleteSub
            // 
            this.DeleteSub.Label = "Remove All Subtotals";
            this.DeleteSub.Name = "DeleteSub";
            this.DeleteSub.OfficeImageId = "MailDelete";
            this.DeleteSub.ScreenTip = "Completely Remove ( and Save?) all Subtotal Breaks";
            this.DeleteSub.ShowImage = true;
            this.DeleteSub.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.RemoveSubMenu_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            // 
            // ShadeMenu
            // 
            this.ShadeMenu.Items.Add(this.Shade);
            this.ShadeMenu.Items.Add(this.Bold);
            this.ShadeMenu.Items.Add(this.separator11);
            this.ShadeMenu.Items.Add(this.BorderRight);
            this.ShadeMenu.Items.Add(this.CrossToggle);
            this.ShadeMenu.Items.Add(this.ItalicsToggle);
            this.ShadeMenu.Items.Add(this.separator4);
            this.ShadeMenu.Items.Add(this.DefaultShade);
            this.ShadeMenu.Items.Add(this.DefaultBold);
            this.ShadeMenu.Items.Add(this.separator6);
            this.ShadeMenu.Items.Add(this.CheckGrandOn);
            this.ShadeMenu.Label = "Bold / Shade    ";
            this.ShadeMenu.Name = "ShadeMenu";
            this.ShadeMenu.OfficeImageId = "B";
            this.ShadeMenu.ScreenTip = "Bold Shade and Other Display Options";
            this.ShadeMenu.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ShadeMenu_Click);
            // 
            // Shade
            // 
            this.Shade.Label = "Subtotal Shade";
            this.Shade.Name = "Shade";
            this.Shade.OfficeImageId = "PageColorPicker";
            this.Shade.ScreenTip = "Shade/Unshade Break Levels";
            this.Shade.ShowImage = true;
            this.Shade.SuperTip = "Toggle Shades for Subtotal Lines";
            this.Shade.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Shade_Click);
            // 
            // Bold
            // 
            this.Bold.Label = "Subtotal Bold";
            this.Bold.Name = "Bold";
            this.Bold.OfficeImageId = "Bold";
            this.Bold.ShowImage = true;
            this.Bold.SuperTip = "Toggle Bold for Subtotal Lines";
            this.Bold.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Bold_Click);
            // 
            // separator11
            // 
            this.separator11.Name = "separator11";
            // 
            // BorderRight
            // 
            this.BorderRight.Label = "Column Borders";
            this.BorderRight.Name = "BorderRight";
            this.BorderRight.OfficeImageId = "BorderInsideVertical";
            this.BorderRight.ShowImage = true;
            this.BorderRight.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.BorderRight_Click);
            // 
            // CrossToggle
            // 
            this.CrossToggle.Label = "Full Borders";
            this.CrossToggle.Name = "CrossToggle";
            this.CrossToggle.OfficeImageId = "BordersAll";
            this.CrossToggle.ShowImage = true;
            this.CrossToggle.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.CrossToggle_Click);
            // 
            // ItalicsToggle
            // 
            this.ItalicsToggle.Label = "Subtotal Italics";
            this.ItalicsToggle.Name = "ItalicsToggle";
            this.ItalicsToggle.OfficeImageId = "Italic";
            this.ItalicsToggle.ShowImage = true;
            this.ItalicsToggle.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ItalicsToggle_Click);
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            // 
            // DefaultShade
            // 
            this.DefaultShade.Label = "Default Shade";
            this.DefaultShade.Name = "DefaultShade";
            this.DefaultShade.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DefaultShade_Click);
            // 
            // DefaultBold
            // 
            this.DefaultBold.Label = "Default Bold";
            this.DefaultBold.Name = "DefaultBold";
            this.DefaultBold.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DefaultBold_Click);
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            // 
            // CheckGrandOn
            // 
            this.CheckGrandOn.Label = "Set Grand Totals Color";
            this.CheckGrandOn.Name = "CheckGrandOn";
            this.CheckGrandOn.ScreenTip = "For a constant Color on Grand Total rows NOT the shaded color";
            this.CheckGrandOn.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.CheckGrandOn_Click);
            // 
            // Hide
            // 
            this.Hide.Label = "Hide / UnHide";
            this.Hide.Name = "Hide";
            this.Hide.OfficeImageId = "RecordsCollapseAllSubdatasheets";
            this.Hide.ScreenTip = "Hide and Unhide the non-total, non break, non drag columns";
            this.Hide.ShowImage = true;
            this.Hide.SuperTip = "Hide / UnHide non-Subtotal Columns";
            this.Hide.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Hide_Click);
            // 
            // ShowLevels
            // 
            this.ShowLevels.Items.Add(this.Level2);
            this.ShowLevels.Items.Add(this.Level3);
            this.ShowLevels.Items.Add(this.Level4);
            this.ShowLevels.Items.Add(this.Level5);
            this.ShowLevels.Items.Add(this.Level6);
            this.ShowLevels.Items.Add(this.Level7);
            this.ShowLevels.Items.Add(this.Level8);
            this.ShowLevels.Items.Add(this.Level9);
            this.ShowLevels.Items.Add(this.Level10);
            this.ShowLevels.Items.Add(this.Level11);
            this.ShowLevels.Items.Add(this.Level12);
            this.ShowLevels.Items.Add(this.Level13);
            this.ShowLevels.Items.Add(this.Level14);
            this.ShowLevels.Items.Add(this.separator13);
            this.ShowLevels.Items.Add(this.LimitMsg1);
            this.ShowLevels.Items.Add(this.separator14);
            this.ShowLevels.Items.Add(this.HideAuto);
            this.ShowLevels.Label = "Show All Levels";
            this.ShowLevels.Name = "ShowLevels";
            this.ShowLevels.OfficeImageId = "OutlineShowDetail";
            this.ShowLevels.ScreenTip = "Show Levels for Each Break or Group";
            this.ShowLevels.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OutlineMenu_Click);
            // 
            // Level2
            // 
            this.Level2.Label = "Level 2 Only";
            this.Level2.Name = "Level2";
            this.Level2.ShowImage = true;
            this.Level2.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level2_Click);
            // 
            // Level3
            // 
            this.Level3.Label = "Level 3 Only";
            this.Level3.Name = "Level3";
            this.Level3.ShowImage = true;
            this.Level3.Visible = false;
            this.Level3.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level3_Click);
            // 
            // Level4
            // 
            this.Level4.Label = "Level 4 Only";
            this.Level4.Name = "Level4";
            this.Level4.ShowImage = true;
            this.Level4.Visible = false;
            this.Level4.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level4_Click);
            // 
            // Level5
            // 
            this.Level5.Label = "Level 5 Only";
            this.Level5.Name = "Level5";
            this.Level5.ShowImage = true;
            this.Level5.Visible = false;
            this.Level5.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level5_Click);
            // 
            // Level6
            // 
            this.Level6.Label = "Level 6 Only";
            this.Level6.Name = "Level6";
            this.Level6.ShowImage = true;
            this.Level6.Visible = false;
            this.Level6.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level6_Click);
            // 
            // Level7
            // 
            this.Level7.Label = "Level 7 Only";
            this.Level7.Name = "Level7";
            this.Level7.ShowImage = true;
            this.Level7.Visible = false;
            this.Level7.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level7_Click);
            // 
            // Level8
            // 
            this.Level8.Label = "Level 8 Only";
            this.Level8.Name = "Level8";
            this.Level8.ShowImage = true;
            this.Level8.Visible = false;
            this.Level8.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level8_Click);
            // 
            // Level9
            // 
            this.Level9.Label = "Level 9 Only";
            this.Level9.Name = "Level9";
            this.Level9.ShowImage = true;
            this.Level9.Visible = false;
            this.Level9.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level9_Click);
            // 
            // Level10
            // 
            this.Level10.Label = "Level 10 Only";
            this.Level10.Name = "Level10";
            this.Level10.ShowImage = true;
            this.Level10.Visible = false;
            this.Level10.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level10_Click);
            // 
            // Level11
            // 
            this.Level11.Label = "Level 11 Only";
            this.Level11.Name = "Level11";
            this.Level11.ShowImage = true;
            this.Level11.Visible = false;
            this.Level11.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level11_Click);
            // 
            // Level12
            // 
            this.Level12.Label = "Level 12 Only";
            this.Level12.Name = "Level12";
            this.Level12.ShowImage = true;
            this.Level12.Visible = false;
            this.Level12.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level12_Click);
            // 
            // Level13
            // 
            this.Level13.Label = "Level 13 Only";
            this.Level13.Name = "Level13";
            this.Level13.ShowImage = true;
            this.Level13.Visible = false;
            this.Level13.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level13_Click);
            // 
            // Level14
            // 
            this.Level14.Label = "Level 14 Only";
            this.Level14.Name = "Level14";
            this.Level14.ShowImage = true;
            this.Level14.Visible = false;
            this.Level14.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level14_Click);
            // 
            // separator13
            // 
            this.separator13.Name = "separator13";
            // 
            // LimitMsg1
            // 
            this.LimitMsg1.Label = "Only First 6 Breaks Allowed";
            this.LimitMsg1.Name = "LimitMsg1";
            this.LimitMsg1.ShowImage = true;
            this.LimitMsg1.Visible = false;
            // 
            // separator14
            // 
            this.separator14.Name = "separator14";
            // 
            // HideAuto
            // 
            this.HideAuto.Label = "Auto Hide Blank Cols";
            this.HideAuto.Name = "HideAuto";
            this.HideAuto.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.HideAuto_Click);
            // 
            // separator7
            // 
            this.separator7.Name = "separator7";
            // 
            // SortAscButton
            // 
            this.SortAscButton.Items.Add(this.Break1);
            this.SortAscButton.Items.Add(this.Break2);
            this.SortAscButton.Items.Add(this.Break3);
            this.SortAscButton.Items.Add(this.Break4);
            this.SortAscButton.Items.Add(this.Break5);
            this.SortAscButton.Items.Add(this.Break6);
            this.SortAscButton.Label = "Sort Ascending      ";
            this.SortAscButton.Name = "SortAscButton";
            this.SortAscButton.OfficeImageId = "AdpOutputOperationsSortAscending";
            this.SortAscButton.ScreenTip = "Sort Columns and Breaks ";
            this.SortAscButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SortAscButton_Click);
            // 
            // Break1
            // 
            this.Break1.Label = "button1";
            this.Break1.Name = "Break1";
            this.Break1.OfficeImageId = "AdpOutputOperationsSortAscending";
            this.Break1.ShowImage = true;
            this.Break1.Visible = false;
            this.Break1.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break1_Click);
            // 
            // Break2
            // 
            this.Break2.Label = "button2";
            this.Break2.Name = "Break2";
            this.Break2.OfficeImageId = "AdpOutputOperationsSortAscending";
            this.Break2.ShowImage = true;
            this.Break2.Visible = false;
            this.Break2.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break2_Click);
            // 
            // Break3
            // 
            this.Break3.Label = "button3";
            this.Break3.Name = "Break3";
            this.Break3.OfficeImageId = "AdpOutputOperationsSortAscending";
            this.Break3.ShowImage = true;
            this.Break3.Visible = false;
            this.Break3.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break3_Click);
            // 
            // Break4
            // 
            this.Break4.Label = "button4";
            this.Break4.Name = "Break4";
            this.Break4.OfficeImageId = "AdpOutputOperationsSortAscending";
            this.Break4.ShowImage = true;
            this.Break4.Visible = false;
            this.Break4.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break4_Click);
            // 
            // Break5
            // 
            this.Break5.Label = "button5";
            this.Break5.Name = "Break5";
            this.Break5.OfficeImageId = "AdpOutputOperationsSortAscending";
            this.Break5.ShowImage = true;
            this.Break5.Visible = false;
            this.Break5.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break5_Click);
            // 
            // Break6
            // 
            this.Break6.Label = "button6";
            this.Break6.Name = "Break6";
            this.Break6.OfficeImageId = "AdpOutputOperationsSortAscending";
            this.Break6.ShowImage = true;
            this.Break6.Visible = false;
            this.Break6.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break6_Click);
            // 
            // SortDscButton
            // 
            this.SortDscButton.Items.Add(this.Break1d);
            this.SortDscButton.Items.Add(this.Break2d);
            this.SortDscButton.Items.Add(this.Break3d);
            this.SortDscButton.Items.Add(this.Break4d);
            this.SortDscButton.Items.Add(this.Break5d);
            this.SortDscButton.Items.Add(this.Break6d);
            this.SortDscButton.Label = "Sort Descending    ";
            this.SortDscButton.Name = "SortDscButton";
            this.SortDscButton.OfficeImageId = "AdpOutputOperationsSortDescending";
            this.SortDscButton.ScreenTip = "Sort Columns and Breaks ";
            this.SortDscButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SortDscButton_Click);
            // 
            // Break1d
            // 
            this.Break1d.Label = "button1";
            this.Break1d.Name = "Break1d";
            this.Break1d.OfficeImageId = "AdpOutputOperationsSortDescending";
            this.Break1d.ShowImage = true;
            this.Break1d.Visible = false;
            this.Break1d.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break1d_Click);
            // 
            // Break2d
            // 
            this.Break2d.Label = "button2";
            this.Break2d.Name = "Break2d";
            this.Break2d.OfficeImageId = "AdpOutputOperationsSortDescending";
            this.Break2d.ShowImage = true;
            this.Break2d.Visible = false;
            this.Break2d.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break2d_Click);
            // 
            // Break3d
            // 
            this.Break3d.Label = "button3";
            this.Break3d.Name = "Break3d";
            this.Break3d.OfficeImageId = "AdpOutputOperationsSortDescending";
            this.Break3d.ShowImage = true;
            this.Break3d.Visible = false;
            this.Break3d.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break3d_Click);
            // 
            // Break4d
            // 
            this.Break4d.Label = "button4";
            this.Break4d.Name = "Break4d";
            this.Break4d.OfficeImageId = "AdpOutputOperationsSortDescending";
            this.Break4d.ShowImage = true;
            this.Break4d.Visible = false;
            this.Break4d.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break4d_Click);
            // 
            // Break5d
            // 
            this.Break5d.Label = "button5";
            this.Break5d.Name = "Break5d";
            this.Break5d.OfficeImageId = "AdpOutputOperationsSortDescending";
            this.Break5d.ShowImage = true;
            this.Break5d.Visible = false;
            this.Break5d.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break5d_Click);
            // 
            // Break6d
            // 
            this.Break6d.Label = "button6";
            this.Break6d.Name = "Break6d";
            this.Break6d.OfficeImageId = "AdpOutputOperationsSortDescending";
            this.Break6d.ShowImage = true;
            this.Break6d.Visible = false;
            this.Break6d.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Break6d_Click);
            // 
            // ExportLevel
            // 
            this.ExportLevel.Items.Add(this.Table2);
            this.ExportLevel.Items.Add(this.Table3);
            this.ExportLevel.Items.Add(this.Table4);
            this.ExportLevel.Items.Add(this.Table5);
            this.ExportLevel.Items.Add(this.Table6);
            this.ExportLevel.Items.Add(this.Table7);
            this.ExportLevel.Items.Add(this.Table8);
            this.ExportLevel.Items.Add(this.Table9);
            this.ExportLevel.Items.Add(this.Table10);
            this.ExportLevel.Items.Add(this.Table11);
            this.ExportLevel.Items.Add(this.Table12);
            this.ExportLevel.Items.Add(this.Table13);
            this.ExportLevel.Items.Add(this.Table14);
            this.ExportLevel.Items.Add(this.separator19);
            this.ExportLevel.Items.Add(this.ExportAll);
            this.ExportLevel.Items.Add(this.separator20);
            this.ExportLevel.Items.Add(this.LimitMsg);
            this.ExportLevel.Items.Add(this.separator18);
            this.ExportLevel.Items.Add(this.ChartSeparate);
            this.ExportLevel.Items.Add(this.AddChartExport);
            this.ExportLevel.Items.Add(this.SaveChart);
            this.ExportLevel.Items.Add(this.separator22);
            this.ExportLevel.Items.Add(this.IncludeDragscheckBox);
            this.ExportLevel.Items.Add(this.checkBoxGrandTotals);
            this.ExportLevel.Label = "Export for Charting";
            this.ExportLevel.Name = "ExportLevel";
            this.ExportLevel.OfficeImageId = "Chart3DColumnChart";
            this.ExportLevel.ScreenTip = "Export for Subtotal Analysis or Charting";
            this.ExportLevel.ShowImage = true;
            // 
            // Table2
            // 
            this.Table2.Label = "Level 2 Table";
            this.Table2.Name = "Table2";
            this.Table2.ShowImage = true;
            this.Table2.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table2_Click);
            // 
            // Table3
            // 
            this.Table3.Label = "Level 3 Table";
            this.Table3.Name = "Table3";
            this.Table3.ShowImage = true;
            this.Table3.Visible = false;
            this.Table3.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table3_Click);
            // 
            // Table4
            // 
            this.Table4.Label = "Level 4 Table";
            this.Table4.Name = "Table4";
            this.Table4.ShowImage = true;
            this.Table4.Visible = false;
            this.Table4.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table4_Click);
            // 
            // Table5
            // 
            this.Table5.Label = "Level 5 Table";
            this.Table5.Name = "Table5";
            this.Table5.ShowImage = true;
            this.Table5.Visible = false;
            this.Table5.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table5_Click);
            // 
            // Table6
            // 
            this.Table6.Label = "Level 6 Table";
            this.Table6.Name = "Table6";
            this.Table6.ShowImage = true;
            this.Table6.Visible = false;
            this.Table6.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table6_Click);
            // 
            // Table7
            // 
            this.Table7.Label = "Level 7 Table";
            this.Table7.Name = "Table7";
            this.Table7.ShowImage = true;
            this.Table7.Visible = false;
            this.Table7.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table7_Click);
            // 
            // Table8
            // 
            this.Table8.Label = "Level 8 Table";
            this.Table8.Name = "Table8";
            this.Table8.ShowImage = true;
            this.Table8.Visible = false;
            this.Table8.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table8_Click);
            // 
            // Table9
            // 
            this.Table9.Label = "Level 9 Table";
            this.Table9.Name = "Table9";
            this.Table9.ShowImage = true;
            this.Table9.Visible = false;
            this.Table9.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table9_Click);
            // 
            // Table10
            // 
            this.Table10.Label = "Level 10 Table";
            this.Table10.Name = "Table10";
            this.Table10.ShowImage = true;
            this.Table10.Visible = false;
            this.Table10.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table10_Click);
            // 
            // Table11
            // 
            this.Table11.Label = "Level 11 Table";
            this.Table11.Name = "Table11";
            this.Table11.ShowImage = true;
            this.Table11.Visible = false;
            this.Table11.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table11_Click);
            // 
            // Table12
            // 
            this.Table12.Label = "Level 12 Table";
            this.Table12.Name = "Table12";
            this.Table12.ShowImage = true;
            this.Table12.Visible = false;
            this.Table12.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table12_Click);
            // 
            // Table13
            // 
            this.Table13.Label = "Level 13 Table";
            this.Table13.Name = "Table13";
            this.Table13.ShowImage = true;
            this.Table13.Visible = false;
            this.Table13.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table13_Click);
            // 
            // Table14
            // 
            this.Table14.Label = "Level 14 Table";
            this.Table14.Name = "Table14";
            this.Table14.ShowImage = true;
            this.Table14.Visible = false;
            this.Table14.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Table14_Click);
            // 
            // separator19
            // 
            this.separator19.Name = "separator19";
            // 
            // ExportAll
            // 
            this.ExportAll.Label = "Export All";
            this.ExportAll.Name = "ExportAll";
            this.ExportAll.OfficeImageId = "TableExportMenu";
            this.ExportAll.ScreenTip = "Export up to 6 Levels to One Workbook";
            this.ExportAll.ShowImage = true;
            this.ExportAll.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ExportAll_Click);
            // 
            // separator20
            // 
            this.separator20.Name = "separator20";
            // 
            // LimitMsg
            // 
            this.LimitMsg.Label = "Only First 6 Breaks Allowed";
            this.LimitMsg.Name = "LimitMsg";
            this.LimitMsg.ShowImage = true;
            this.LimitMsg.Visible = false;
            // 
            // separator18
            // 
            this.separator18.Name = "separator18";
            // 
            // ChartSeparate
            // 
            this.ChartSeparate.Label = "Separate Chart Sheet";
            this.ChartSeparate.Name = "ChartSeparate";
            this.ChartSeparate.ScreenTip = "Not available on All";
            this.ChartSeparate.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ChartSeparate_Click);
            // 
            // AddChartExport
            // 
            this.AddChartExport.Label = "Add Chart on Export";
            this.AddChartExport.Name = "AddChartExport";
            this.AddChartExport.ScreenTip = "Add a standard chart";
            this.AddChartExport.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.AddChartExport_Click);
            // 
            // SaveChart
            // 
            this.SaveChart.Label = "Save Export Chart to Standard";
            this.SaveChart.Name = "SaveChart";
            this.SaveChart.OfficeImageId = "ChartSaveTemplates";
            this.SaveChart.ShowImage = true;
            this.SaveChart.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SaveChart_Click);
            // 
            // separator22
            // 
            this.separator22.Name = "separator22";
            // 
            // IncludeDragscheckBox
            // 
            this.IncludeDragscheckBox.Label = "Include Drag Fields in Export";
            this.IncludeDragscheckBox.Name = "IncludeDragscheckBox";
            this.IncludeDragscheckBox.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.IncludeDragscheckBox_Click);
            // 
            // checkBoxGrandTotals
            // 
            this.checkBoxGrandTotals.Label = "Include Grand Totals in Export";
            this.checkBoxGrandTotals.Name = "checkBoxGrandTotals";
            this.checkBoxGrandTotals.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.checkBoxGrandTotals_Click);
            // 
            // group3
            // 
            this.group3.Items.Add(this.EZFormat);
            this.group3.Label = "Other VALRAVIK";
            this.group3.Name = "group3";
            // 
            // EZFormat
            // 
            this.EZFormat.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.EZFormat.Label = "EZ-Format";
            this.EZFormat.Name = "EZFormat";
            this.EZFormat.OfficeImageId = "AutoFormatDialog";
            this.EZFormat.ScreenTip = "Formatting AND Splitting Column Values";
            this.EZFormat.ShowImage = true;
            this.EZFormat.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.EZFormat_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.EZDoubleClickFilter);
            this.Load += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs>(this.Ribbon1_Load);
            this.EZDoubleClickFilter.ResumeLayout(false);
            this.EZDoubleClickFilter.PerformLayout();
            this.Filter.ResumeLayout(false);
            this.Filter.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

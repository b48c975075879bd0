/*
 * Drives the add-in as the host does: one stand-in Excel with the add-in started through its entry
 * point, workbooks that each test writes, controls pressed by their Name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelHost;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test drives the one shared App. xUnit builds a new instance for each test, so the
/// constructor resets App, the registry key and the open books. The assembly attribute turns off
/// parallel runs because all tests share App, the registry key and Application.OpenForms.
/// </summary>
public class AddInTests
{
    /// <summary>
    /// This is the subkey under HKEY_CURRENT_USER where the add-in's options and status are read
    /// and written. It is deleted before each test, so Reg returns null until something stores a
    /// value.
    /// </summary>
    const string Key = "Software\\VALRAVIK\\EZFilter";
    const string Install = "Install: www.downloads.example/setup/XL-Subtotal.exe";
    /// <summary>
    /// The static initializer creates App once, so the add-in's entry point runs only once for the
    /// whole run. Tests then fire its handlers by reloading ribbons, opening or closing books,
    /// activating sheets or pressing controls.
    /// </summary>
    static readonly ExcelApplication App = Start();

    static ExcelApplication Start()
    {
        var app = new ExcelApplication();
        AddInRuntime.Start(typeof(EZDoubleClickFilter.ThisAddIn).Assembly, app);
        return app;
    }

    /// <summary>
    /// This runs before each test. It clears both error flags and deletes the registry subtree;
    /// passing false means a missing key does not throw. It then closes every workbook and opens a
    /// three-break Data sheet, so each test starts with one active book whose groups are shown.
    /// </summary>
    public AddInTests()
    {
        App.Editing = App.MacroBookMissing = false;
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        while (App.Books.Count > 0) App.Close(App.Books[0]);
        Open(Sheet("Data", 3));
    }

    /// <summary>A sheet whose names say so many breaks, with a SUBTOTAL formula unless told.</summary>
    static string Sheet(string name, int breaks, bool subtotals = true, string more = "")
    {
        // This builds the text that App.Open reads: a "sheet" line, cell lines, and "name" lines
        // that define workbook names. Example: Sheet("Data", 3) gives the SUBTOTAL formula in D3
        // plus names Nbreaks=3, bcols=3, IsChart=1, SubL1..SubL3 set to "Sub1".."Sub3", and
        // BColN1..BColN3 set to "Col1".."Col3".
        string text = "sheet " + name + "\nA1 Region\nA2 East\n" + (subtotals ? "D3 =SUBTOTAL(9,D2:D2)\n" : "");
        // When breaks is 0, no name lines are written at all, so the sheet carries no break count.
        if (breaks > 0) text += "name Nbreaks =" + breaks + "\nname bcols =" + breaks + "\nname IsChart =1\n";
        for (int i = 1; i <= breaks; i++) text += "name SubL" + i + " =\"Sub" + i + "\"\nname BColN" + i + " =\"Col" + i + "\"\n";
        // The extra text is appended after the generated lines, which lets a test add names such
        // as Optimize.
        return text + more;
    }

    static Workbook Open(params string[] sheets)
    {
        // The file name comes from the current book count. Example: the constructor, with 0 books
        // open, writes Book0.txt, and a test that then opens one more book writes Book1.txt. After
        // the next constructor closes everything, Book0.txt is overwritten.
        string path = Path.Combine(Path.GetTempPath(), "Book" + App.Books.Count + ".txt");
        File.WriteAllText(path, string.Join("\n", sheets));
        return App.Open(path);
    }

    /// <summary>
    /// When several controls share a Name, the last one Program.Find returns is used.
    /// </summary>
    static RibbonControl C(string name) { return Program.Find(name).Last(); }
    static RibbonCheckBox Box(string name) { return (RibbonCheckBox)C(name); }
    /// <summary>
    /// Both helpers return true only when every named control matches, and they also return true
    /// when no names are given.
    /// </summary>
    static bool Shown(params string[] names) { return names.All(n => C(n).Visible); }
    static bool Hidden(params string[] names) { return names.All(n => !C(n).Visible); }
    static void SetReg(string name, string value) { Registry.CurrentUser.CreateSubKey(Key).SetValue(name, value); }

    /// <summary>
    /// This returns null when the key is absent, as it is right after the constructor, or when the
    /// value is missing. The cast needs a string value, which SetReg always writes.
    /// </summary>
    static string Reg(string name)
    {
        RegistryKey key = Registry.CurrentUser.OpenSubKey(Key);
        return key == null ? null : (string)key.GetValue(name);
    }

    /// <summary>
    /// The test fails unless Program.Press reports "pressed " followed by the name.
    /// </summary>
    static void Press(string name) { Assert.Equal("pressed " + name, Program.Press(name)); }

    /// <summary>Presses a control and checks the macros that ran, in order.</summary>
    static void Runs(string control, params string[] macros)
    {
        // Macros is cleared first so that only the calls made by this press are compared. Example:
        // Runs("Drag", "DragNextLevel") expects exactly one call, "XLSubtotal.xla!DragNextLevel".
        App.Macros.Clear();
        Press(control);
        Assert.Equal(macros.Select(m => "XLSubtotal.xla!" + m), App.Macros);
    }

    /// <summary>Unchecks an option box, presses it and checks the value stored.</summary>
    static void Stores(string box, string value)
    {
        // Unchecking first makes the press turn the box on, so the stored value must be "1".
        Box(box).Checked = false;
        Press(box);
        Assert.Equal("1", Reg(value));
    }

    /// <summary>Runs the action, closing each message box it shows; their captions.</summary>
    static List<string> Dialogs(Action action)
    {
        var captions = new List<string>();
        // A Windows Forms timer ticks through the message loop, so it fires only while the action
        // pumps messages, such as while a modal message box is up. Every 50 ms it records and
        // closes each open form.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // ToList copies the collection first, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { captions.Add(form.Text); form.Close(); }
        };
        timer.Start();
        action();
        // The timer is stopped once the action returns, so forms opened later are neither recorded
        // nor closed.
        timer.Stop();
        return captions;
    }

    [Fact]
    public void Start_ShowsStoredStatusOptionsAndGroups()
    {
        SetReg("Status", "Registered");
        SetReg("AutoHide", "1");
        // The box is unchecked before loading, so a checked box afterwards shows that LoadRibbons
        // set it from AutoHide "1".
        Box("HideAuto").Checked = false;
        AddInRuntime.LoadRibbons();
        Assert.False(C("ApplyRegister1").Visible);
        Assert.Equal("Status: Registered", C("Status").Label);
        Assert.Equal("Bold / Shade", C("ShadeMenu").Label);
        Assert.True(Shown("group1", "group2"));
        Assert.True(Box("HideAuto").Checked);
    }

    [Fact]
    public void Load_HidesGroupsForOneRowAndRestoresOnlyOnes()
    {
        App.Close(App.ActiveBook);
        Open("sheet One\nA1 Region");
        // Each value is set before LoadRibbons, so the assertions show what loading changed:
        // DragBrks "1" checks its box, while ChartSeparate "0" leaves its box unchecked.
        C("group1").Visible = C("group2").Visible = Box("ChartSeparate").Checked = Box("checkBox1DragBrks").Checked = false;
        SetReg("ChartSeparate", "0");
        SetReg("DragBrks", "1");
        SetReg("Status", "Expired");
        AddInRuntime.LoadRibbons();
        Assert.True(Hidden("group1", "group2"));
        Assert.True(C("ApplyRegister1").Visible);
        Assert.False(Box("ChartSeparate").Checked);
        Assert.True(Box("checkBox1DragBrks").Checked);
    }

    [Fact]
    public void SheetActivation_FollowsTheSheetsStoredValues()
    {
        Assert.True(Shown("Level2", "Level4", "Table2", "Table4", "Del1", "Del3", "Break1", "Break3", "Break1d", "Break3d"));
        Assert.True(Hidden("Level5", "Table5", "Del4", "Break4", "Break4d"));
        // The Level labels come from the SubL names shifted by one, so Level2 shows Sub1 and
        // Level4 shows Sub3.
        Assert.Equal(new[] { "Sub1", "Sub2", "Sub3" }, new[] { "Level2", "Level3", "Level4" }.Select(n => C(n).Label));
        // Table and Del labels use the same index as SubL, so Del3 shows Sub3, while Break2d takes
        // its label from BColN2.
        Assert.Equal(new[] { "Sub1", "Sub3", "Col2" }, new[] { "Table2", "Del3", "Break2d" }.Select(n => C(n).Label));
        Assert.Equal("Subtotals On", C("SubOnOff").Label);
        Workbook book = Open(Sheet("Data", 3), Sheet("Plain", 0));
        // Sheet index 1 is Plain, which has no break names, and activating it disables ShowLevels.
        book.Sheets[1].Activate();
        Assert.False(C("ShowLevels").Enabled);
        book.Sheets[0].Activate();
        Assert.True(C("ShowLevels").Enabled);
    }

    [Fact]
    public void SheetChange_GreysOutWithoutBreaksOrWhenExpired()
    {
        Open(Sheet("Plain", 0, false));
        Assert.True(new[] { "RemoveMenu", "SaveButton", "OpenSubTotalView", "DragMenu", "Optimize", "Export", "ShadeMenu", "Hide",
            "ShowLevels", "SortAscButton", "SortDscButton", "ExportLevel" }.All(n => !C(n).Enabled));
        Assert.True(Hidden("checkBox1DragBrks", "FixBoldCheckbox", "AutofitBreaksOff"));
        Assert.True(C("AddSub").Enabled);
        SetReg("Status", "Expired");
        Open(Sheet("Data", 3));
        Assert.False(C("Export").Enabled || C("ShowLevels").Enabled || C("RemoveMenu").Enabled);
        Press("CheckStatus");
        Assert.Equal("Status: Expired", C("Status").Label);
    }

    [Fact]
    public void SetLevels_TrimsToTheBreakCountAndWarnsPastMaxBreak()
    {
        // With eight breaks, levels run up to Level9, one past the count, and both limit messages
        // are shown.
        Open(Sheet("Eight", 8));
        Assert.True(Shown("Level2", "Level9", "Table9", "Del8", "LimitMsg", "LimitMsg1"));
        Assert.True(Hidden("Level10", "Table10"));
        Open(Sheet("One", 1));
        Assert.True(Shown("Level2", "Table2", "Del1"));
        Assert.True(Hidden("Level3", "Table3", "Del2", "Level9", "LimitMsg"));
        Open(Sheet("NoSubtotals", 3, false));
        Assert.Equal("Subtotals Off", C("SubOnOff").Label);
        Assert.False(C("Split").Enabled);
    }

    [Fact]
    public void SetLevels_OptimizedTakesLabelsAndCountFromBreakColumns()
    {
        // The appended names set Optimize to 1 and bcols to 3 while Nbreaks stays 7. Levels then
        // stop at Level4, and labels come from BColN: Level2 shows Col1, Level4 shows Col3 and
        // Table3 shows Col2.
        Open(Sheet("Optimized", 7, true, "name Optimize =1\nname bcols =3\n"));
        Assert.Equal(new[] { "Col1", "Col3", "Col2" }, new[] { "Level2", "Level4", "Table3" }.Select(n => C(n).Label));
        Assert.True(Shown("Level4", "Table4"));
        Assert.True(Hidden("Level5", "Table5", "LimitMsg"));
    }

    [Fact]
    public void WorkbookClose_HidesTheGroupsWithTheLastWorkbook()
    {
        // Closing the newly opened book leaves the constructor's book open, so the groups stay
        // visible until that book is closed too.
        App.Close(Open(Sheet("Data", 3)));
        Assert.True(Shown("group1", "group2"));
        App.Close(App.ActiveBook);
        Assert.True(Hidden("group1", "group2"));
    }

    [Fact]
    public void Views_SaveApplyAndDelete()
    {
        Runs("SaveButton", "SaveValues");
        Runs("OpenSubTotalView", "OpenApplyValues", "HasSubs");
        Runs("DeleteView", "FilterDeleteValues");
    }

    [Fact]
    public void Drags_MenuNextLevelAndClear()
    {
        Runs("DragMenu", "DragToLevels");
        Runs("Drag", "DragNextLevel");
        Runs("ClearDrags", "ClearAllDrags");
    }

    [Fact]
    public void Subtotals_OnOffAndSummaryPosition()
    {
        Runs("SubOnOff", "ToggleSubtotals", "HasSubs");
        Runs("OnTopBottom", "ToggleSummaryAbove");
    }

    [Fact]
    public void RemoveSubtotals_OneSelectedOrAll()
    {
        Runs("Del2", "RemoveSubNumber", "HasSubs");
        // Del2 stores its own number as DeleteNo, and RemoveSubNumber then runs.
        Assert.Equal("2", Reg("DeleteNo"));
        Runs("RemoveSomeBreaks", "RemoveSomeBreaks", "HasSubs");
        Runs("DeleteSub", "RemoveAllSubtotals", "HasSubs");
    }

    [Fact]
    public void Formatting_RunsEachToggle()
    {
        Runs("ShadeMenu", "ClearAllBoldShade");
        Runs("Shade", "ToggleShade");
        Runs("Bold", "ToggleBold");
        Runs("BorderRight", "ToggleBorderColumns");
        Runs("CrossToggle", "ToggleCrossBorder");
        Runs("ItalicsToggle", "ToggleItalics");
        Runs("CheckGrandOn", "ToggleGrandColor");
        Assert.False(Box("CheckGrandOn").Checked);
    }

    [Fact]
    public void ShadeDefaults_KeepAtLeastOneOn()
    {
        // With both boxes checked, pressing DefaultBold turns bold off, storing "0" and relabeling
        // the menu "Shade Only". Pressing DefaultShade would leave neither option on, so
        // afterwards both boxes are checked and both stored values are "1".
        Box("DefaultBold").Checked = Box("DefaultShade").Checked = true;
        Press("DefaultBold");
        Assert.Equal("0", Reg("DefaultBold"));
        Assert.Equal("Shade Only", C("ShadeMenu").Label);
        Press("DefaultShade");
        Assert.True(Box("DefaultBold").Checked && Box("DefaultShade").Checked);
        Assert.Equal(new[] { "1", "1" }, new[] { Reg("DefaultBold"), Reg("DefaultShade") });
        Assert.Equal("Bold / Shade", C("ShadeMenu").Label);
    }

    [Fact]
    public void HideColumns_AndAutoHideOption()
    {
        Runs("Hide", "ToggleHideColumns");
        Stores("HideAuto", "AutoHide");
    }

    [Fact]
    public void ShowLevels_AllOrOne()
    {
        Runs("ShowLevels", "ResetOutlineLevelFilter", "HasSubs");
        Runs("Level3", "FilterLevel3");
    }

    [Fact]
    public void Sort_AscendingDescendingAndByBreak()
    {
        Runs("SortAscButton", "FilterSortUp");
        Runs("SortDscButton", "FilterSortDown");
        Runs("Break2", "BreakSortColumn");
        // Break2 stores sort column 2 with BreakUp "0", and Break3d stores 3 with BreakUp "1".
        Assert.Equal(new[] { "2", "0" }, new[] { Reg("BreakSort"), Reg("BreakUp") });
        Runs("Break3d", "BreakSortColumn");
        Assert.Equal(new[] { "3", "1" }, new[] { Reg("BreakSort"), Reg("BreakUp") });
    }

    [Fact]
    public void ExportForCharting_LevelAllChartAndOptions()
    {
        Runs("Table3", "TableLevel3");
        Runs("ExportAll", "ExportAllLevels");
        Runs("SaveChart", "SaveExportChart");
        Stores("ChartSeparate", "ChartSeparate");
        Stores("AddChartExport", "AddExportChart");
        Stores("IncludeDragscheckBox", "IncludeDrags");
        Stores("checkBoxGrandTotals", "GrandTotalsExport");
    }

    [Fact]
    public void FixSubtotals_FixStandardAndOptions()
    {
        // FixButton and FixSubtotals expect the same macro sequence, including two HasSubs calls.
        Runs("FixButton", "FixSubtotals", "HasSubs", "HasSubs");
        Runs("FixSubtotals", "FixSubtotals", "HasSubs", "HasSubs");
        Runs("UnFix", "UnFixSubtotals", "HasSubs");
        Stores("checkBox1DragBrks", "DragBrks");
        Stores("FixBoldCheckbox", "FixBoldShade");
        Stores("AutofitBreaksOff", "AutofitBreaksOff");
    }

    [Fact]
    public void AddSub_AddsABreakAndRefreshes()
    {
        Runs("AddSub", "AddSubtotal", "HasSubs", "HasSubs");
    }

    [Fact]
    public void Optimize_ResetsLevelsAndGrandColor()
    {
        // The box is checked first, so the later assertion shows that Optimize cleared it.
        Box("CheckGrandOn").Checked = true;
        Runs("Optimize", "ResetOutlineLevelFilter", "HasSubs");
        Assert.False(Box("CheckGrandOn").Checked);
    }

    [Fact]
    public void Export_VisibleRows()
    {
        Runs("Export", "ExportVisibleRows");
    }

    [Fact]
    public void Split_SplitsAndRefreshes()
    {
        Runs("Split", "SplitOrDownload", "HasSubs", "HasSubs");
    }

    [Fact]
    public void DoubleClickFilter_ToggleClearAndExpose()
    {
        Press("DoubleClick");
        Assert.Equal("1", Reg("DoubleClick"));
        Assert.Equal("Double-Click Filter On", C("DoubleClick").Label);
        Press("DoubleClick");
        Assert.Equal("Double-Click Filter Off", C("DoubleClick").Label);
        Runs("ShowAll", "ClearOutlineLevelFilter");
        Runs("ApplySubtotals", "ExposeSubtotalRows");
    }

    [Fact]
    public void OptionsMenu_RunsItsMacrosAndGrantsNothing()
    {
        // Reloading with no Status stored gives the label "Status: " with nothing after it.
        // PerformClick is used for RegisterNow and SetProperties, and afterwards Status must still
        // be unset.
        AddInRuntime.LoadRibbons();
        Runs("OpenDemo", "OpenDemoWorkbook");
        Runs("ApplyRegister1", "EmailRegisterKeys");
        Runs("Status", "FilterGetStatus");
        Runs("Uninstall", "UninstallAddIn");
        Runs("CheckStatus", "CheckStatus");
        App.Macros.Clear();
        C("RegisterNow").PerformClick();
        C("SetProperties").PerformClick();
        Assert.Equal(new[] { "XLSubtotal.xla!RegisterNow", "XLSubtotal.xla!SetEmailProperties" }, App.Macros);
        Assert.Null(Reg("Status"));
        Assert.Equal("Status: ", C("Status").Label);
    }

    [Fact]
    public void EZFormat_Opens()
    {
        Runs("EZFormat", "OpenEZFormat");
    }

    [Fact]
    public void ErrorPaths_ReinstallAndEditModeMessages()
    {
        // With the macro book missing, pressing Shade shows one box captioned with the Install
        // text. Opening a book may show that box more than once, hence Distinct, and SubOnOff then
        // reads "Subtotals Off".
        App.MacroBookMissing = true;
        Assert.Equal(new[] { Install }, Dialogs(() => Press("Shade")));
        Assert.Equal(new[] { Install }, Dialogs(() => Open(Sheet("Data", 3))).Distinct());
        Assert.Equal("Subtotals Off", C("SubOnOff").Label);
        App.MacroBookMissing = false;
        // In edit mode, pressing Shade shows a single box with an empty caption, and
        // App.Interactive must be true again afterwards.
        App.Editing = true;
        Assert.Equal(new[] { "" }, Dialogs(() => Press("Shade")));
        App.Editing = false;
        Assert.True(App.Interactive);
    }
}

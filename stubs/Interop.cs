/*
 * Stand-in for the Office primary interop assemblies (Microsoft.Office.Interop.Excel and
 * Microsoft.Office.Core), which no registry here serves. Only the members that the add-in calls,
 * in the names and shapes that Office's own types have; Excel.cs implements them in memory.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular = 0, RibbonControlSizeLarge = 1 }
}

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_SheetActivateEventHandler(object Sh);
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);

    public interface Application
    {
        bool Interactive { get; set; }
        bool ScreenUpdating { get; set; }
        object ActiveSheet { get; }
        Workbook ActiveWorkbook { get; }
        Workbooks Workbooks { get; }
        object Run([Optional] object Macro, [Optional] object Arg1, [Optional] object Arg2, [Optional] object Arg3,
            [Optional] object Arg4, [Optional] object Arg5, [Optional] object Arg6, [Optional] object Arg7,
            [Optional] object Arg8, [Optional] object Arg9, [Optional] object Arg10, [Optional] object Arg11,
            [Optional] object Arg12, [Optional] object Arg13, [Optional] object Arg14, [Optional] object Arg15,
            [Optional] object Arg16, [Optional] object Arg17, [Optional] object Arg18, [Optional] object Arg19,
            [Optional] object Arg20, [Optional] object Arg21, [Optional] object Arg22, [Optional] object Arg23,
            [Optional] object Arg24, [Optional] object Arg25, [Optional] object Arg26, [Optional] object Arg27,
            [Optional] object Arg28, [Optional] object Arg29, [Optional] object Arg30);
        event AppEvents_SheetActivateEventHandler SheetActivate;
        event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
    }

    public interface Workbooks
    {
        int Count { get; }
    }

    public interface Workbook
    {
        string Name { get; }
        Sheets Worksheets { get; }
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        Names Names { get; }
        Range UsedRange { get; }
        Range Rows { get; }
    }

    public interface Names
    {
        Name Item([Optional] object Index, [Optional] object IndexLocal, [Optional] object RefersTo);
    }

    public interface Name
    {
        object RefersTo { get; }
    }

    public interface Range
    {
        int Row { get; }
        Range Rows { get; }
        int Count { get; }
        /// <summary>
        /// Read-only here, though Excel lets a range's OutlineLevel be set too.
        /// </summary>
        object OutlineLevel { get; }
        object this[[Optional] object RowIndex, [Optional] object ColumnIndex] { get; }
    }
}

/*
 * Stand-in for Excel itself: an in-memory Application with workbooks read from a plain text file,
 * sheets with cells, sheet-level names and row outline levels, and the events the add-in hooks.
 * Application.Run stands in for the companion macro book XLSubtotal.xla: it records and prints the
 * macro it runs and does no more, but for HasSubs, which stores in the registry whether the active
 * sheet holds a SUBTOTAL formula. It grants no licence and writes no Status value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Tools.Excel;
using Microsoft.Win32;
using Xl = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    /// <summary>
    /// Run ignores every one of its thirty arguments; unlike Excel, which passes them to the macro,
    /// this stub only records and prints the macro name.
    /// </summary>
    public class ExcelApplication : Xl.Application, Xl.Workbooks, IServiceProvider
    {
        public readonly List<Workbook> Books = new List<Workbook>();
        /// <summary>Every macro that Run ran, in order.</summary>
        public readonly List<string> Macros = new List<string>();
        /// <summary>A cell is being edited: Excel then refuses Interactive changes and Run.</summary>
        public bool Editing;
        public bool MacroBookMissing;
        public Workbook ActiveBook;
        bool interactive = true;

        public event Xl.AppEvents_SheetActivateEventHandler SheetActivate;
        public event Xl.AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        public event Xl.AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

        public bool ScreenUpdating { get; set; } = true;
        public object ActiveSheet { get { return ActiveBook == null ? null : ActiveBook.ActiveSheet; } }
        public Xl.Workbook ActiveWorkbook { get { return ActiveBook; } }
        public Xl.Workbooks Workbooks { get { return this; } }
        int Xl.Workbooks.Count { get { return Books.Count; } }

        public bool Interactive
        {
            get { return interactive; }
            set
            {
                if (Editing) throw new COMException("Exception from HRESULT: 0x800A03EC");
                interactive = value;
            }
        }

        public object GetService(Type serviceType) { return serviceType == typeof(Xl.Application) ? this : null; }

        /// <summary>Opens a workbook file (see README.md) and activates it.</summary>
        public Workbook Open(string path)
        {
            var book = new Workbook(this, Path.GetFileName(path));
            Worksheet sheet = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string[] part = raw.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (part.Length < 2 || part[0].StartsWith("#")) continue;
                if (part[0] == "sheet") book.Sheets.Add(sheet = new Worksheet(book, raw.Trim().Substring(6)));
                else if (part[0] == "name") sheet.Defined[part[1]] = part.Length > 2 ? part[2] : "";
                else if (part[0] == "level") sheet.Levels[int.Parse(part[1])] = int.Parse(part[2]);
                else sheet.Cells[part[0].ToUpper()] = raw.Trim().Substring(part[0].Length).Trim();
            }
            book.ActiveSheet = book.Sheets.FirstOrDefault();
            Books.Add(book);
            ActiveBook = book;
            if (WorkbookActivate != null) WorkbookActivate(book);
            return book;
        }

        /// <summary>Closes a workbook; WorkbookBeforeClose comes while it still counts.</summary>
        public void Close(Workbook book)
        {
            bool cancel = false;
            if (WorkbookBeforeClose != null) WorkbookBeforeClose(book, ref cancel);
            if (cancel) return;
            Books.Remove(book);
            ActiveBook = Books.LastOrDefault();
            if (ActiveBook != null && WorkbookActivate != null) WorkbookActivate(ActiveBook);
        }

        internal void OnSheetActivate(Worksheet sheet)
        {
            if (SheetActivate != null) SheetActivate(sheet);
        }

        public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6,
            object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14,
            object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22,
            object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            string macro = Macro as string;
            if (Editing || MacroBookMissing || string.IsNullOrEmpty(macro))
                throw new COMException("Cannot run the macro '" + macro + "'. The macro may not be available in this workbook or all macros may be disabled.");
            Macros.Add(macro);
            Console.WriteLine("Run " + macro);
            if (macro.EndsWith("!HasSubs"))
            {
                var sheet = ActiveSheet as Worksheet;
                bool has = sheet != null && sheet.Cells.Values.Any(v => v.StartsWith("=") && v.ToUpper().Contains("SUBTOTAL("));
                Registry.CurrentUser.CreateSubKey("Software\\VALRAVIK\\EZFilter").SetValue("HasSubtotal", has ? "1" : "0");
            }
            return null;
        }
    }

    /// <summary>Whole rows First..Last of a sheet.</summary>
    public class RowRange : Xl.Range
    {
        readonly Worksheet sheet;
        readonly int last;

        public RowRange(Worksheet sheet, int first, int last) { this.sheet = sheet; Row = first; this.last = last; }

        public int Row { get; private set; }
        public Xl.Range Rows { get { return this; } }
        public int Count { get { return last - Row + 1; } }
        public object OutlineLevel { get { int level; return sheet.Levels.TryGetValue(Row, out level) ? level : 1; } }
        public object this[object RowIndex, object ColumnIndex]
        {
            // ColumnIndex is ignored and the result is always the whole row, counted from this
            // range's first row, unlike Excel's Range.Item, which gives a single cell when a
            // column index is passed.
            get { int row = Row + Convert.ToInt32(RowIndex) - 1; return new RowRange(sheet, row, row); }
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    using ExcelHost;

    public class Workbook : Xl.Workbook, Xl.Sheets
    {
        public readonly ExcelApplication Application;
        public readonly List<Worksheet> Sheets = new List<Worksheet>();
        public Worksheet ActiveSheet;

        public Workbook(ExcelApplication application, string name) { Application = application; Name = name; }

        public string Name { get; private set; }
        public Xl.Sheets Worksheets { get { return this; } }
        /// <summary>
        /// Only a sheet name works here: a number throws InvalidCastException and an unknown name
        /// throws InvalidOperationException, whereas Excel also takes a 1-based sheet number.
        /// </summary>
        object Xl.Sheets.this[object Index] { get { return Sheets.First(s => s.Name == (string)Index); } }
    }

    public class Worksheet : Xl.Worksheet, Xl.Names
    {
        public readonly Workbook Parent;
        /// <summary>Cell contents by reference, such as "A1".</summary>
        public readonly Dictionary<string, string> Cells = new Dictionary<string, string>();
        /// <summary>Sheet-level defined names and the formula each refers to, such as "=3".</summary>
        public readonly Dictionary<string, string> Defined = new Dictionary<string, string>();
        /// <summary>Outline level by row number; a row not listed is at level 1.</summary>
        public readonly Dictionary<int, int> Levels = new Dictionary<int, int>();

        public Worksheet(Workbook parent, string name) { Parent = parent; Name = name; }

        public string Name { get; private set; }
        public Xl.Names Names { get { return this; } }
        public Xl.Range Rows { get { return new RowRange(this, 1, 1048576); } }

        public Xl.Range UsedRange
        {
            get
            {
                // Only rows of cells holding content count, and columns are not tracked at all,
                // unlike Excel, whose UsedRange also takes in formatted cells.
                var rows = Cells.Keys.Select(c => int.Parse(Regex.Match(c, "[0-9]+").Value)).DefaultIfEmpty(1).ToList();
                return new RowRange(this, rows.Min(), rows.Max());
            }
        }

        Xl.Name Xl.Names.Item(object Index, object IndexLocal, object RefersTo)
        {
            string formula;
            // Only a name given as Index is looked up; IndexLocal and RefersTo are ignored here,
            // though Excel can find a name by either.
            if (!Defined.TryGetValue((string)Index, out formula)) throw new COMException("Exception from HRESULT: 0x800A03EC");
            return new DefinedName(formula);
        }

        public void Activate()
        {
            Parent.ActiveSheet = this;
            Parent.Application.ActiveBook = Parent;
            // Only SheetActivate is raised, even when the sheet's book was not the active one;
            // Excel also raises WorkbookActivate when the active book changes.
            Parent.Application.OnSheetActivate(this);
        }
    }

    public class DefinedName : Xl.Name
    {
        public DefinedName(string refersTo) { RefersTo = refersTo; }
        public object RefersTo { get; private set; }
    }
}

/*
 * Reads the host workbook for the ribbon: the values that the macro book stores on a sheet as
 * sheet-level defined names, the active sheet's last used row and a row's outline level, and the
 * active workbook's name.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace EZDoubleClickFilter
{
    static class ExcelHelper
    {
        /// <summary>
        /// The value stored under a sheet-level name; "" for sheet means the active sheet. Excel gives
        /// the name back as a formula such as "=3" or "=\"Region\"", and the value itself is returned.
        /// "" when there is no sheet or no such name.
        /// </summary>
        public static string getVarSheet(string sheet, string name)
        {
            Excel.Application app = Globals.ThisAddIn.Application;
            try
            {
                Excel.Worksheet ws = (Excel.Worksheet)(sheet == "" ? app.ActiveSheet : app.ActiveWorkbook.Worksheets[sheet]);
                string formula = (string)ws.Names.Item(name).RefersTo;
                return formula.TrimStart('=').Trim('"');
            }
            catch
            {
                return "";
            }
        }

        /// <summary>The active sheet's last used row; 0 when there is no sheet.</summary>
        public static int getLastRow()
        {
            Excel.Worksheet ws = Globals.ThisAddIn.Application.ActiveSheet as Excel.Worksheet;
            if (ws == null) return 0;
            Excel.Range used = ws.UsedRange;
            return used.Row + used.Rows.Count - 1;
        }

        public static string GetWorkbookName()
        {
            Excel.Workbook wb = Globals.ThisAddIn.Application.ActiveWorkbook;
            return wb == null ? "" : wb.Name;
        }

        /// <summary>The outline level of a row of the active sheet, 1 where it isn't grouped.</summary>
        public static int GetOutLineLevel(int row)
        {
            Excel.Worksheet ws = (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet;
            return Convert.ToInt32(((Excel.Range)ws.Rows[row]).OutlineLevel);
        }
    }
}

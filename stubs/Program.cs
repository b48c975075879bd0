/*
 * Stand-in for the host program, Excel with the VSTO runtime: starts the add-in as Excel would, opens the
 * workbook files named on the command line, then takes typed commands (README.md).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ExcelHost
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var app = new ExcelApplication();
            AddInRuntime.Start(Assembly.LoadFrom(args[0]), app);
            foreach (string file in args.Skip(1)) app.Open(file);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] word = line.Trim().Split(new[] { ' ' }, 2);
                string arg = word.Length > 1 ? word[1].Trim() : "";
                try
                {
                    switch (word[0])
                    {
                        case "press": Console.WriteLine(Press(arg)); break;
                        case "sheet": ((Worksheet)app.ActiveBook.Worksheets[arg]).Activate(); break;
                        case "close": app.Close(app.ActiveBook); break;
                        case "edit": app.Editing = true; break;
                        case "endedit": app.Editing = false; break;
                        case "nomacros": app.MacroBookMissing = true; break;
                        case "ribbon": foreach (var tab in AddInRuntime.Ribbons.SelectMany(r => r.Tabs)) Print(tab, ""); break;
                        // quit stops the add-in without closing the open books, so no
                        // WorkbookBeforeClose comes for them; quitting Excel closes each book
                        // first.
                        case "quit": AddInRuntime.Stop(); return;
                        case "": break;
                        default: Console.WriteLine("commands: press NAME, sheet NAME, close, edit, endedit, nomacros, ribbon, quit"); break;
                    }
                }
                catch (Exception e) { Console.WriteLine(e.Message); }
            }
        }

        /// <summary>The control of that Name and the controls that hold it, outermost first.</summary>
        public static List<RibbonControl> Find(string name)
        {
            foreach (var tab in AddInRuntime.Ribbons.SelectMany(r => r.Tabs))
            {
                var path = Find(tab, name);
                if (path != null) return path;
            }
            return null;
        }

        static List<RibbonControl> Find(RibbonControl control, string name)
        {
            if (control.Name == name) return new List<RibbonControl> { control };
            foreach (var item in control.Items)
            {
                var path = Find(item, name);
                if (path != null) { path.Insert(0, control); return path; }
            }
            return null;
        }

        /// <summary>Presses a control as a user can: only when it and all that hold it are visible and enabled.</summary>
        public static string Press(string name)
        {
            var path = Find(name);
            if (path == null) return "no control " + name;
            var shut = path.FirstOrDefault(c => !c.Visible || !c.Enabled);
            if (shut != null) return name + " can't be pressed: " + shut.Name + " is " + (shut.Visible ? "disabled" : "hidden");
            path.Last().PerformClick();
            return "pressed " + name;
        }

        static void Print(RibbonControl control, string indent)
        {
            if (control is RibbonSeparator) return;
            var box = control as RibbonCheckBox;
            Console.WriteLine(indent + control.Name + " \"" + control.Label + "\"" + (control.Visible ? "" : " hidden")
                + (control.Enabled ? "" : " disabled") + (box == null ? "" : box.Checked ? " checked" : " unchecked"));
            foreach (var item in control.Items) Print(item, indent + "  ");
        }
    }
}

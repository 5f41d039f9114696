/*
 * Collects lists of leads under cleaned sheet names and writes them all with MiniExcel into one
 * .xlsx file, either to a given path or to one picked in a save dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MiniExcelLibs;

namespace Obsalin.NzOpen2viewCom.Code
{
    /// <summary>Writes the results to one .xlsx file, one sheet per category.</summary>
    public class XlsxExporter
    {
        /// <summary>
        /// Keyed by the cleaned name, so a second sheet whose name cleans to the same text replaces
        /// the first.
        /// </summary>
        private readonly Dictionary<string, object> Sheets = new Dictionary<string, object>();
        private bool IncludeHeader;

        public void AddSheet(string name, List<Lead> rows, bool includeHeader)
        {
            // Excel refuses sheet names that are empty, longer than 31 characters or hold []:*?/\
            name = Regex.Replace(name ?? "", @"[\[\]:*?/\\]", "");
            if (name.Length > 31) name = name.Substring(0, 31);
            // This is the fallback after cleaning: with two sheets already added, an empty name
            // becomes Sheet3.
            if (name == "") name = "Sheet" + (Sheets.Count + 1);
            Sheets[name] = rows;
            // One flag serves all sheets, so the last AddSheet call decides it.
            IncludeHeader = includeHeader;
        }

        public void Save(IWin32Window owner)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = "results.xlsx" })
            {
                if (dialog.ShowDialog(owner) == DialogResult.OK) Save(dialog.FileName);
            }
        }

        public void Save(string path)
        {
            MiniExcel.SaveAs(path, Sheets, printHeader: IncludeHeader, overwriteFile: true);
        }
    }
}

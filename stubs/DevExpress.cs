// Stand-in for the DevExpress controls that FormMain uses, as no registry serves DevExpress.
// The spreadsheet shows the first sheet of an .xls or .xlsx file, read with ExcelDataReader.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

namespace DevExpress.Utils { }
namespace DevExpress.LookAndFeel { }
namespace DevExpress.Skins { }
namespace DevExpress.XtraEditors.Controls { }

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form { }

    public class RibbonControl : Control
    {
        public RibbonControl() { Dock = DockStyle.Top; Height = 30; }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : DataGridView
    {
        // Throws on a file that is not a workbook, before any cell is shown.
        public void LoadDocument(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Read())
                {
                    var cells = new object[reader.FieldCount];
                    for (int i = 0; i < cells.Length; i++)
                        cells[i] = reader.GetValue(i);
                    while (ColumnCount < cells.Length)
                        Columns.Add("", ((char)('A' + ColumnCount)).ToString());
                    Rows.Add(cells);
                }
            }
        }
    }

    public class SpreadsheetBarController : Component
    {
        public SpreadsheetControl SpreadsheetControl { get; set; }
    }
}

/*
 * Drives FormMain through its constructor, Show and Close, checking the loaded sheet, the error
 * box, the registry entries and the closing prompt. Answer arms a timer before the action that
 * opens a modal message box. The timer's ticks run inside that box's message loop, click the named
 * button and store the box title in boxText, which the test then asserts on.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet;
using Microsoft.Win32;
using Xunit;

namespace MelriTor.Tests
{
    // One class, so that the message boxes of these tests never meet.
    public class FormMainTests
    {
        /// <summary>
        /// Read right after the call that showed the box, since the box is clicked before that call
        /// returns.
        /// </summary>
        string boxText;

        // Clicks the given button of the next message box and notes the box's title.
        void Answer(string button)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                    foreach (var b in box.Controls.OfType<Button>().Where(b => b.Text == button))
                    {
                        // Disposing stops further ticks, so each Answer call answers only one box.
                        timer.Dispose();
                        boxText = box.Text;
                        b.PerformClick();
                        return;
                    }
            };
            timer.Start();
        }

        static SpreadsheetControl Sheet(Form form) => form.Controls.OfType<SpreadsheetControl>().Single();

        [Fact]
        public void OpensWorkbookGivenAsArgument()
        {
            using (var form = new FormMain(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "meyve.xlsx")))
            {
                var sheet = Sheet(form);
                Assert.Equal("Ad", sheet.Rows[0].Cells[0].Value);
                Assert.Equal(3.0, sheet.Rows[1].Cells[1].Value);
                Assert.Equal("B", sheet.Columns[1].HeaderText);
            }
        }

        [Fact]
        public void UnreadableFileShowsErrorAndLeavesSheetEmpty()
        {
            // Armed before the constructor, because the error box blocks inside it.
            Answer("Ignore");
            using (var form = new FormMain(typeof(FormMainTests).Assembly.Location))
            {
                Assert.Equal("Hata Oluştu!", boxText);
                Assert.Equal(0, Sheet(form).ColumnCount);
            }
        }

        [Fact]
        public void LoadRegistersWorkbookExtensions()
        {
            var progIds = new[] { "ExcelDosyasi.xls", "ExcelDosyasi2010.xlsx" };
            // Deleting first makes the test see values written by Load, not leftovers; false
            // ignores missing keys.
            foreach (var key in progIds.Concat(new[] { ".xls", ".xlsx" }))
                Registry.ClassesRoot.DeleteSubKeyTree(key, false);
            using (var form = new FormMain(null))
            {
                // Show raises Load, which writes the keys.
                form.Show();
                Assert.Equal(progIds[0], Registry.ClassesRoot.OpenSubKey(".xls").GetValue(null));
                Assert.Equal(progIds[1], Registry.ClassesRoot.OpenSubKey(".xlsx").GetValue(null));
                foreach (var progId in progIds)
                    Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"",
                        Registry.ClassesRoot.OpenSubKey(progId + @"\shell\open\command").GetValue(null));
            }
        }

        [Fact]
        public void ClosingAsksAndNoKeepsFormOpen()
        {
            var form = new FormMain(null);
            form.Show();
            // No cancels the close, so the form stays undisposed and can be closed again.
            Answer("No");
            form.Close();
            Assert.Equal("Dikkat Kapanıyor.!", boxText);
            Assert.False(form.IsDisposed);
            Answer("Yes");
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}

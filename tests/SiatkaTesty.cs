/*
 * WinForms tests of Telerik RadGridView behaviour: saving and restoring column layout through
 * PomocneGridView, computed column expressions, and XLSX and PDF export. Each test builds a fresh
 * grid with Siatka inside a Form that is disposed at the end. The XLSX output is read back with
 * the Open XML SDK. The PDF is turned into text by running the external pdftotext tool, which must
 * be reachable on the path.
 */
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using PomocneRad;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    public class SiatkaTesty
    {
        /// <summary>
        /// Builds a grid bound to two rows, one with Stan below StanMax and one above it, so an
        /// IleDoZam expression gives one positive value and one zero. The grid is placed in the
        /// form and the control is created before DataSource is set, so binding happens on a
        /// parented, created control.
        /// </summary>
        private static RadGridView Siatka(Form okno)
        {
            DataTable t = new DataTable();
            t.Columns.Add("tw_Id", typeof(int));
            t.Columns.Add("Nazwa", typeof(string));
            t.Columns.Add("Stan", typeof(decimal));
            t.Columns.Add("StanMax", typeof(decimal));
            t.Columns.Add("IleDoZam", typeof(decimal));
            t.Rows.Add(1, "Śruba M6", 2m, 10m, 0m);
            t.Rows.Add(2, "Nakrętka", 12m, 10m, 0m);
            RadGridView grid = new RadGridView { Dock = DockStyle.Fill };
            okno.Controls.Add(grid);
            okno.CreateControl();
            grid.DataSource = t;
            return grid;
        }

        [Fact]
        public void UkladSiatki_ZapisIOdtworzenie()
        {
            using (Form okno = new Form())
            {
                RadGridView grid = Siatka(okno);
                grid.Columns["Stan"].IsVisible = false;
                // Moving Nazwa from index 1 to 3 gives tw_Id, Stan, StanMax, Nazwa, IleDoZam,
                // which is the order expected after the reload.
                grid.Columns.Move(1, 3);
                string uklad = PomocneGridView.DajUstawieniaGrida(ref grid);

                // Visibility and order are changed after saving, so the assertions below can pass
                // only if WczytajUstawieniaGrida really applies the saved string.
                grid.Columns["Stan"].IsVisible = true;
                grid.Columns.Move(3, 0);
                PomocneGridView.WczytajUstawieniaGrida(ref grid, uklad);
                Assert.Equal(new[] { "tw_Id", "Stan", "StanMax", "Nazwa", "IleDoZam" }, grid.Columns.Select(c => c.Name));
                Assert.False(grid.Columns["Stan"].IsVisible);

                // An empty layout string is expected to leave the current layout alone, with Nazwa
                // still at index 3.
                PomocneGridView.WczytajUstawieniaGrida(ref grid, "");
                Assert.Equal("Nazwa", grid.Columns[3].Name);
            }
        }

        [Fact]
        public void WyrazenieKolumny_LiczoneIWyczyszczone()
        {
            using (Form okno = new Form())
            {
                RadGridView grid = Siatka(okno);
                grid.Columns["IleDoZam"].Expression = "IIF([Stan] < [StanMax], [StanMax] - [Stan], 0)";
                // Row one: 2 < 10, so the value is 10 - 2 = 8. Row two: 12 is not below 10, so the
                // value is 0.
                Assert.Equal(new object[] { 8m, 0m }, grid.Rows.Select(r => r.Cells["IleDoZam"].Value));
                grid.Rows[0].Cells["IleDoZam"].Value = 3m;
                // While an expression is set, a written value is ignored and the computed 8 stays.
                Assert.Equal(8m, grid.Rows[0].Cells["IleDoZam"].Value);

                // Clearing the expression makes the column writable again. Row one then shows its
                // stored 0, not the earlier computed 8 and not the ignored 3.
                grid.Columns["IleDoZam"].Expression = "";
                grid.Rows[1].Cells["IleDoZam"].Value = 5m;
                Assert.Equal(new object[] { 0m, 5m }, grid.Rows.Select(r => r.Cells["IleDoZam"].Value));
            }
        }

        [Fact]
        public void Eksport_XlsxIPdf()
        {
            using (Form okno = new Form())
            {
                RadGridView grid = Siatka(okno);
                grid.Columns["tw_Id"].IsVisible = false;
                grid.Columns["Stan"].FormatString = "{0:N2}";

                MemoryStream xlsx = new MemoryStream();
                new GridViewSpreadExport(grid).RunExport(xlsx, new SpreadExportRenderer());
                // Position is reset to 0 after the export so SpreadsheetDocument reads the package
                // from its start.
                xlsx.Position = 0;
                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(xlsx, false))
                {
                    Row[] wiersze = doc.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<Row>().ToArray();
                    // There are three rows: the header plus the two data rows. The hidden tw_Id
                    // column contributes no cell.
                    Assert.Equal(3, wiersze.Length);
                    Assert.Equal(new[] { "Nazwa", "Stan", "StanMax", "IleDoZam" }, wiersze[0].Elements<Cell>().Select(c => c.InnerText));
                    // The stored cell value for Stan is 2, not the N2 text, so the format string
                    // is expected to leave the numeric value written to XLSX unchanged.
                    Assert.Equal(new[] { "Śruba M6", "2", "10", "0" }, wiersze[1].Elements<Cell>().Select(c => c.InnerText));
                }

                string pdf = Path.GetTempFileName();
                using (FileStream fs = File.Create(pdf))
                {
                    GridViewPdfExport eksport = new GridViewPdfExport(grid) { FitToPageWidth = true, Scale = 1.2 };
                    eksport.RunExport(fs, new PdfExportRenderer());
                }
                // With -layout and "-" as the output file, pdftotext writes the text to standard
                // output. The output is read fully before WaitForExit, so a full pipe cannot block
                // the child process.
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                string tekst = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Contains("Nakrętka", tekst);
                Assert.Contains("IleDoZam", tekst);
                // Unlike the XLSX check, the PDF is expected to contain the FormatString result.
                // Building it with ToString("N2") keeps the check correct for any current
                // culture's separators.
                Assert.Contains(2m.ToString("N2"), tekst);
                // Hidden columns are left out of the PDF as well.
                Assert.DoesNotContain("tw_Id", tekst);
            }
        }
    }
}

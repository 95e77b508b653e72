// Zastępnik Telerik (stubs/Telerik): eksport siatki do plików .xlsx (DocumentFormat.OpenXml), .pdf
// (PDFsharp, czcionka znaleziona na komputerze) i ExcelML (XML), oraz okno edycji wyrażenia kolumny.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;

namespace Telerik.WinControls.UI.Export
{
    public enum HiddenOption { DoNotExport, ExportAlways }
    public enum SummariesOption { ExportAll, DoNotExport }

    /// <summary>Eksport do arkusza XML Excela (SpreadsheetML).</summary>
    public class ExportToExcelML
    {
        private readonly RadGridView grid;

        public ExportToExcelML(RadGridView grid) { this.grid = grid; }

        public string SheetName { get; set; } = "Sheet1";
        /// <summary>
        /// SummariesExportOption is stored but never read, so summary rows are never written; in
        /// Telerik this option decides whether the grid's summary rows are exported.
        /// </summary>
        public SummariesOption SummariesExportOption { get; set; }

        public void RunExport(string fileName)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            List<GridViewDataColumn> kolumny = grid.KolumnyEksportu(true);
            using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Worksheet", ss);
                w.WriteAttributeString("Name", ss, SheetName);
                w.WriteStartElement("Table", ss);
                WierszExcelML(w, ss, kolumny.Select(c => (object)c.HeaderText));
                foreach (GridViewRowInfo r in grid.WierszeEksportu())
                    WierszExcelML(w, ss, kolumny.Select(c => r.Cells[c.Name].Value));
                w.WriteEndDocument();
            }
        }

        private static void WierszExcelML(XmlWriter w, string ss, IEnumerable<object> wartosci)
        {
            w.WriteStartElement("Row", ss);
            foreach (object v in wartosci)
            {
                bool liczba = v is IConvertible && !(v is string) && !(v is bool) && !(v is DateTime) && !(v is DBNull);
                w.WriteStartElement("Cell", ss);
                w.WriteStartElement("Data", ss);
                w.WriteAttributeString("Type", ss, liczba ? "Number" : "String");
                w.WriteString(liczba ? Convert.ToString(v, CultureInfo.InvariantCulture) : Convert.ToString(v == DBNull.Value ? "" : v));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
    }
}

namespace Telerik.WinControls.Export
{
    public class SpreadExportRenderer
    {
    }

    public class PdfExportRenderer
    {
    }

    /// <summary>Eksport siatki do skoroszytu .xlsx: nagłówki i wartości widocznych kolumn w kolejności
    /// wyświetlania; liczby jako liczby z formatem z FormatString.</summary>
    public class GridViewSpreadExport
    {
        private readonly RadGridView grid;

        public GridViewSpreadExport(RadGridView grid) { this.grid = grid; }

        /// <summary>
        /// ExportVisualSettings only makes the header row bold here, through style 1; Telerik's
        /// spread export uses it to carry over the grid's colours, fonts and other styling.
        /// </summary>
        public bool ExportVisualSettings { get; set; }
        public HiddenOption HiddenColumnOption { get; set; } = HiddenOption.DoNotExport;

        /// <summary>
        /// The renderer argument is ignored in this stub, which builds the .xlsx itself with
        /// DocumentFormat.OpenXml; Telerik's export writes its output through the renderer it is
        /// given.
        /// </summary>
        public void RunExport(Stream stream, SpreadExportRenderer renderer)
        {
            List<GridViewDataColumn> kolumny = grid.KolumnyEksportu(HiddenColumnOption == HiddenOption.DoNotExport);
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart wb = doc.AddWorkbookPart();
                wb.Workbook = new Workbook();
                wb.AddNewPart<WorkbookStylesPart>().Stylesheet = Style();
                WorksheetPart ws = wb.AddNewPart<WorksheetPart>();
                SheetData dane = new SheetData();
                Columns szerokosci = new Columns(kolumny.Select((c, i) => new Column
                {
                    Min = (uint)i + 1, Max = (uint)i + 1, Width = Math.Max(8, c.Width / 7.0), CustomWidth = true
                }));
                ws.Worksheet = new Worksheet(szerokosci, dane);

                dane.AppendChild(new Row(kolumny.Select(c => Tekst(c.HeaderText, ExportVisualSettings ? 1u : 0u))));
                foreach (GridViewRowInfo r in grid.WierszeEksportu())
                    dane.AppendChild(new Row(kolumny.Select(c => Komorka(c, r.Cells[c.Name].Value))));

                wb.Workbook.AppendChild(new Sheets(new Sheet { Id = wb.GetIdOfPart(ws), SheetId = 1, Name = "Arkusz1" }));
            }
        }

        private static Cell Tekst(string tekst, uint styl)
        {
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(tekst ?? "")), StyleIndex = styl };
        }

        private static Cell Komorka(GridViewDataColumn c, object v)
        {
            if (v == null || v == DBNull.Value)
                return new Cell();
            if (v is bool b)
                return new Cell { DataType = CellValues.Boolean, CellValue = new CellValue(b ? "1" : "0") };
            if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte)
            {
                uint styl = 0;
                string f = c.FormatString ?? "";
                if (f.Contains(":N0")) styl = 2;
                else if (f.Contains(":N1")) styl = 3;
                else if (f.Contains(":N2")) styl = 4;
                else if (f.Contains(":N3")) styl = 5;
                return new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(v, CultureInfo.InvariantCulture)), StyleIndex = styl };
            }
            return Tekst(c.Formatuj(v), 0);
        }

        /// <summary>Style: 0 zwykły, 1 nagłówek pogrubiony, 2-5 liczby z 0-3 miejscami po przecinku.</summary>
        private static Stylesheet Style()
        {
            return new Stylesheet(
                new NumberingFormats(
                    new NumberingFormat { NumberFormatId = 164, FormatCode = "#,##0.0" },
                    new NumberingFormat { NumberFormatId = 165, FormatCode = "#,##0.000" }) { Count = 2 },
                new Fonts(new Font(), new Font(new Bold())) { Count = 2 },
                new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })) { Count = 2 },
                new Borders(new Border()) { Count = 1 },
                new CellFormats(
                    new CellFormat(),
                    new CellFormat { FontId = 1, ApplyFont = true },
                    new CellFormat { NumberFormatId = 3, ApplyNumberFormat = true },
                    new CellFormat { NumberFormatId = 164, ApplyNumberFormat = true },
                    new CellFormat { NumberFormatId = 4, ApplyNumberFormat = true },
                    new CellFormat { NumberFormatId = 165, ApplyNumberFormat = true }) { Count = 6 });
        }
    }

    /// <summary>Eksport siatki do PDF: tabela z nagłówkiem na każdej stronie; szerokości kolumn z
    /// siatki razy Scale, z FitToPageWidth zmniejszone do szerokości strony.</summary>
    public class GridViewPdfExport
    {
        private const double Margines = 28;
        private readonly RadGridView grid;

        public GridViewPdfExport(RadGridView grid) { this.grid = grid; }

        public HiddenOption HiddenColumnOption { get; set; } = HiddenOption.DoNotExport;
        public double Scale { get; set; } = 1;
        public bool FitToPageWidth { get; set; }
        /// <summary>
        /// ExportVisualSettings is never read in this stub, so every PDF gets the same grey header
        /// and plain cells; Telerik uses it to reproduce the grid's appearance.
        /// </summary>
        public bool ExportVisualSettings { get; set; }

        /// <summary>
        /// The renderer argument is ignored; the pages are drawn directly with PDFsharp.
        /// </summary>
        public void RunExport(Stream stream, PdfExportRenderer renderer)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new CzcionkiSystemu();
            List<GridViewDataColumn> kolumny = grid.KolumnyEksportu(HiddenColumnOption == HiddenOption.DoNotExport);
            List<GridViewRowInfo> wiersze = grid.WierszeEksportu();

            PdfDocument doc = new PdfDocument();
            PdfPage strona = doc.AddPage();
            double dostepne = strona.Width.Point - 2 * Margines;
            double[] szer = kolumny.Select(c => c.Width * 0.75 * Scale).ToArray();
            double k = FitToPageWidth && szer.Sum() > dostepne ? dostepne / szer.Sum() : 1;
            szer = szer.Select(s => s * k).ToArray();
            double wys = 15 * Scale * k;
            XFont czcionka = new XFont(CzcionkiSystemu.Rodzina, 8.25 * 0.9 * Scale * k);
            XFont pogrubiona = new XFont(CzcionkiSystemu.Rodzina, 8.25 * 0.9 * Scale * k, XFontStyleEx.Bold);

            XGraphics g = null;
            double y = 0;
            for (int i = -1; i < wiersze.Count; i++)
            {
                if (g == null || y + wys > strona.Height.Point - Margines)
                {
                    if (g != null)
                    {
                        g.Dispose();
                        strona = doc.AddPage();
                    }
                    g = XGraphics.FromPdfPage(strona);
                    y = Margines;
                    Wiersz(g, kolumny.Select(c => c.HeaderText).ToArray(), szer, y, wys, pogrubiona, true, kolumny);
                    y += wys;
                    if (i == -1)
                        continue;
                }
                GridViewRowInfo r = wiersze[i];
                Wiersz(g, kolumny.Select(c => c.Formatuj(r.Cells[c.Name].Value)).ToArray(), szer, y, wys, czcionka, false, kolumny);
                y += wys;
            }
            g.Dispose();
            doc.Save(stream, false);
        }

        private static void Wiersz(XGraphics g, string[] teksty, double[] szer, double y, double wys, XFont czcionka, bool naglowek, List<GridViewDataColumn> kolumny)
        {
            double x = Margines;
            for (int i = 0; i < teksty.Length; i++)
            {
                XRect r = new XRect(x, y, szer[i], wys);
                if (naglowek)
                    g.DrawRectangle(XBrushes.Gainsboro, r);
                g.DrawRectangle(XPens.Gray, r);
                bool doPrawej = !naglowek && kolumny[i] is GridViewDecimalColumn;
                XRect tekst = new XRect(x + 2, y, Math.Max(0, szer[i] - 4), wys);
                g.Save();
                g.IntersectClip(tekst);
                g.DrawString(teksty[i] ?? "", czcionka, XBrushes.Black, tekst, doPrawej ? XStringFormats.CenterRight : XStringFormats.CenterLeft);
                g.Restore();
                x += szer[i];
            }
        }

        /// <summary>Czcionki z plików systemu (Windows: Arial, Linux: DejaVu Sans) dla PDFsharp.</summary>
        private class CzcionkiSystemu : IFontResolver
        {
            public const string Rodzina = "Eksport";

            private static readonly string[][] Pliki =
            {
                new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"), Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf") },
                new[] { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf" },
            };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? "pogrubiona" : "zwykla");
            }

            public byte[] GetFont(string faceName)
            {
                int i = faceName == "pogrubiona" ? 1 : 0;
                string plik = Pliki.Select(p => p[i]).FirstOrDefault(File.Exists);
                if (plik == null)
                    throw new FileNotFoundException("Brak czcionki do eksportu PDF (Arial albo DejaVu Sans).");
                return File.ReadAllBytes(plik);
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>Okno edycji wyrażenia kolumny; OK ustawia Expression kolumny.</summary>
    public class RadExpressionEditorForm : RadForm
    {
        private readonly GridViewDataColumn kolumna;
        private readonly TextBox wyrazenie = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public RadExpressionEditorForm(GridViewDataColumn column)
        {
            kolumna = column;
            Text = column == null ? "" : column.HeaderText;
            ClientSize = new System.Drawing.Size(420, 200);
            wyrazenie.Text = column == null ? "" : column.Expression;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                try
                {
                    if (kolumna != null)
                        kolumna.Expression = wyrazenie.Text;
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    RadMessageBox.Show(this, ex.Message);
                }
            };
            Controls.Add(wyrazenie);
            Controls.Add(ok);
        }

        /// <summary>
        /// Shows only a multiline text box with an OK button, not Telerik's expression editor with
        /// its lists of functions, fields and operators.
        /// </summary>
        public static void Show(RadGridView grid, GridViewDataColumn column)
        {
            using (RadExpressionEditorForm f = new RadExpressionEditorForm(column))
                f.ShowDialog(grid);
        }
    }
}

// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program that can't be had here):
// the types and members Form11 calls. What the code writes into cells, merges, widths, fonts,
// alignment and borders is kept in a ClosedXML workbook and written to a real .xlsx on SaveAs.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        public Application() { Workbooks = new Workbooks(); }
        public Workbooks Workbooks { get; private set; }
        /// <summary>
        /// Does nothing in this stub, whereas Excel's Quit closes the Excel application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object template) { return new Workbook(); }
    }

    public class Workbook
    {
        readonly XLWorkbook book = new XLWorkbook();

        public Workbook() { ActiveSheet = new Worksheet(book.AddWorksheet("Sheet1")); }

        public object ActiveSheet { get; private set; }

        /// <summary>
        /// Always writes .xlsx through ClosedXML and ignores FileFormat and the other arguments,
        /// which Excel uses to choose the file format and options.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            book.SaveAs((string)Filename);
        }

        /// <summary>
        /// Disposes the workbook without saving, whatever SaveChanges is; Excel saves first when it
        /// is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { book.Dispose(); }
    }

    public class Worksheet
    {
        readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Cells = new Range(sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));
            Columns = Cells;
        }

        /// <summary>Cells[row, column]; Columns[column].</summary>
        public Range Cells { get; private set; }
        public Range Columns { get; private set; }

        /// <summary>"A1:K1", or whole columns such as "A:K", styled as columns.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string address = (string)Cell1;
            if (!address.Any(char.IsDigit))
            {
                return new Range(sheet.Range(address), sheet.Columns(address).Style);
            }
            // As Excel, a range such as "H4:H3" is the same as "H3:H4".
            IXLRangeAddress a = sheet.Range(address).RangeAddress;
            int r1 = a.FirstAddress.RowNumber, r2 = a.LastAddress.RowNumber, c1 = a.FirstAddress.ColumnNumber, c2 = a.LastAddress.ColumnNumber;
            return new Range(sheet.Range(Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2)));
        }
    }

    public class Range
    {
        internal readonly IXLRange Target;

        readonly IXLStyle style;

        internal Range(IXLRange target, IXLStyle style = null)
        {
            Target = target;
            this.style = style ?? target.Style;
        }

        /// <summary>A cell of this range: getting it gives the cell, setting it sets its value.</summary>
        public dynamic this[int row, int column]
        {
            get { return new Range(Target.Cell(row, column).AsRange()); }
            set { Target.Cell(row, column).Value = value is DBNull || value == null ? "" : value; }
        }

        /// <summary>The whole column of this range.</summary>
        public dynamic this[int column]
        {
            get { return new Range(Target.Column(column).AsRange(), Target.Worksheet.Column(column).Style); }
        }

        public Font Font { get { return new Font(style.Font); } }
        public Borders Borders { get { return new Borders(style.Border); } }

        public XlHAlign HorizontalAlignment
        {
            set { style.Alignment.Horizontal = value == XlHAlign.xlHAlignLeft ? XLAlignmentHorizontalValues.Left : XLAlignmentHorizontalValues.Center; }
        }

        public XlVAlign VerticalAlignment
        {
            // Any value sets Center in this stub, unlike Excel.
            set { style.Alignment.Vertical = XLAlignmentVerticalValues.Center; }
        }

        public double ColumnWidth
        {
            // Only the range's first column is resized, whereas Excel resizes every column of the
            // range.
            set { Target.Worksheet.Column(Target.RangeAddress.FirstAddress.ColumnNumber).Width = value; }
        }

        /// <summary>
        /// Across is ignored and the range always becomes one merged area, whereas Excel with true
        /// merges each row separately.
        /// </summary>
        public void Merge(object Across)
        {
            if (Target.RangeAddress.FirstAddress != Target.RangeAddress.LastAddress)
            {
                Target.Merge();
            }
        }
    }

    public class Font
    {
        readonly IXLFont font;
        internal Font(IXLFont font) { this.font = font; }
        public double Size { set { font.FontSize = value; } }
        public string Name { set { font.FontName = value; } }
    }

    public class Borders
    {
        readonly IXLBorder border;
        internal Borders(IXLBorder border) { this.border = border; }

        public XlLineStyle LineStyle { set { Weight = XlBorderWeight.xlThin; } }

        public XlBorderWeight Weight
        {
            set
            {
                border.OutsideBorder = XLBorderStyleValues.Thin;
                border.InsideBorder = XLBorderStyleValues.Thin;
            }
        }
    }
}

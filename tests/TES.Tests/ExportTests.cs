/*
 * Checks the Excel export dialog Form11 in both company views by calling its export handler and
 * reading back the workbook whose path it leaves in PublicValue.ExcelFile. The regular view writes
 * each recent order from SGSPO and SGSPOEX with its lines and a total row. The group view needs a
 * customer group to be picked first. It then writes the sales documents of that group's customers
 * with subtotals. When no order falls in the date range, a message appears instead of a file.
 */
using System;
using System.Linq;
using ClosedXML.Excel;
using Sunny.UI;
using Xunit;

namespace TES.Tests
{
    public class ExportTests
    {
        static Form11 Export(Form1 main)
        {
            Form11 export = new Form11(main.Location, main.Size);
            export.Show();
            return export;
        }

        /// <summary>
        /// Opens the last exported file, with backslashes turned into forward slashes, and gives
        /// its first sheet.
        /// </summary>
        static IXLWorksheet Sheet()
        {
            return new XLWorkbook(PublicValue.ExcelFile.Replace('\\', '/')).Worksheet(1);
        }

        [Fact]
        public void RegularViewExportsTheOrdersWithTheirLines()
        {
            Form1 main = App.Start("管理员",
                "insert into SGSPO (PONum,PODate,POApply,Total,POFlow,Com) values ('PO1'," + App.Day(1) + ",'王五',30,2,'示例公司一')",
                "insert into SGSPOEX (PONum,PODate,POApply,Total,POFlow,Com) values ('PO2'," + App.Day(2) + ",'赵六',7,0,'示例公司二'),('PO3'," + App.Day(0) + ",'赵六',5,0,'示例公司二')",
                "insert into PELSARAList (SN,PONum,HYCode,Ver,SGSName,Number,Unit,TaxPrice,TaxTotalPrice) values (1,'PO1','100001',2,'矿泉水',4,'瓶|1',2.5,10),(2,'PO1','0',2,'打印纸',2,'包|3',10,20)",
                "insert into PELSARAListEX (SN,PONum,HYCode,Ver,SGSName,Number,Unit,TaxPrice,TaxTotalPrice) values (1,'PO2','100009',0,'其他',1,'个|1',7,7)",
                "insert into PELSARAInitial values ('PO1',2,2,3,9,27)");
            App.Call(Export(main), "pictureBox46_MouseClick");
            Assert.EndsWith(".xlsx", PublicValue.ExcelFile);
            Assert.Contains("SGS对账单", PublicValue.ExcelFile);
            IXLWorksheet sheet = Sheet();
            Assert.Equal("SGS通标公司销售出货对账明细清单", sheet.Cell(1, 1).GetString());
            // Rows 4 and 5 hold PO1's two lines, row 6 its total and row 7 PO2's line, while PO3
            // has no lines and adds only a total row.
            Assert.Equal(new[] { "矿泉水", "打印纸", "", "其他" }, new[] { 4, 5, 6, 7 }.Select(r => sheet.Cell(r, 3).GetString()));
            Assert.Equal("", sheet.Cell(5, 2).GetString());
            // PO1's 打印纸 line shows the last three values of PO1's PELSARAInitial row (3, 9, 27) in
            // columns 5 to 7 and nothing in column 2.
            Assert.Equal(new[] { "3", "9", "27" }, new[] { 5, 6, 7 }.Select(c => sheet.Cell(5, c).GetString()));
            // Column 7 of the total rows holds each order's Total: 30 for PO1, 7 for PO2 and 5 for
            // PO3.
            Assert.Equal(new[] { "30", "7", "5" }, new[] { 6, 8, 9 }.Select(r => sheet.Cell(r, 7).GetString().Replace(".00", "")));
            // PO1, with POFlow and Ver both 2, is written as "PO1-2", while PO2, with both 0, has
            // no suffix.
            Assert.Equal("PO1-2", sheet.Cell(4, 8).GetString());
            Assert.Equal("PO2", sheet.Cell(7, 8).GetString());
            Assert.True(sheet.Cell(5, 8).IsMerged());
            Assert.True(sheet.Range("A1:K1").IsMerged());
        }

        [Fact]
        public void GroupViewExportsTheGroupsSalesDocuments()
        {
            Form1 main = App.Start("管理员", "insert into customer values (2,'华东组','K1'),(2,'华南组','K2')", "insert into jbrtab values ('K1','一',''),('K2','二','')",
                "insert into jsptab values ('P1','100001',2,3,'500ml','矿泉水','瓶')",
                "insert into t_xsd (xs#, kh, jht, bz) values (1001,'K1',now() - interval '1 day','PO:A-0'),(1002,'K2',now() - interval '1 day','PO:B-0'),(1003,'K1',current_date + time '12:00','PO:C-0')",
                "insert into t_xsds (sx_, s#, sl, cj, x#) values (1001,'P1',3,2.5,1),(1002,'P1',1,1,1),(1003,'P1',2,1,1)");
            MainWindowTests.Switch(main, "示例单位乙");
            Form11 export = Export(main);
            App.Call(export, "pictureBox46_MouseClick");
            // The group view refuses to export before a group is picked.
            Assert.Equal(new[] { "需选择客户组才能导出" }, App.Messages());
            UIListBox groups = export.uiListBox4;
            groups.SelectedIndex = 0;
            App.Call(export, "uiListBox4_ItemClick", EventArgs.Empty);
            Assert.Equal("华东组", export.uiTextBox3.Text);
            // Connections are counted around the export to check that it gives back what it opens,
            // with one extra allowed.
            int open = App.Connections();
            App.Call(export, "pictureBox46_MouseClick");
            Assert.InRange(App.Connections(), 0, open + 1);
            Assert.Contains("华测对账单", PublicValue.ExcelFile);
            IXLWorksheet sheet = Sheet();
            // Document 1001 of K1 in 华东组 comes first: quantity 3 times price 2.5 gives 7.5 in
            // column 7, and row 5 is its subtotal.
            Assert.Equal(new[] { "1", "100001", "矿泉水", "瓶", "3", "2.5", "7.5", "1001", "PO:A-0" }, Enumerable.Range(1, 9).Select(c => sheet.Cell(4, c).GetString()));
            Assert.Equal(DateTime.Today.AddDays(-1), sheet.Cell(4, 10).GetDateTime());
            Assert.Equal("一", sheet.Cell(4, 11).GetString());
            Assert.Equal("7.5", sheet.Cell(5, 7).GetString());
            // Row 6 is today's document 1003, 1002 of K2 in 华南组 is left out, and nothing follows
            // in row 8.
            Assert.Equal(new[] { "1003", "PO:C-0" }, new[] { 8, 9 }.Select(c => sheet.Cell(6, c).GetString()));
            Assert.Equal(DateTime.Today, sheet.Cell(6, 10).GetDateTime());
            Assert.True(sheet.Cell(8, 1).IsEmpty());
        }

        [Fact]
        public void NoOrderInTheRangeSaysSo()
        {
            Form1 main = App.Start("管理员", "insert into SGSPO (PONum,PODate,POFlow) values ('OLD'," + App.Day(90) + ",0)");
            App.Call(Export(main), "pictureBox46_MouseClick");
            // An order 90 days old lies outside the seven-day range that App.Start sets.
            Assert.Equal(new[] { "当前日期范围内无订单" }, App.Messages());
        }
    }
}

using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using Xunit;

namespace TES.Tests
{
    public class ExportTests
    {
        [Fact]
        public void RegularViewExportsOrdersWithLines()
        {
            Form1 main = App.Start("管理员",
                "insert into SGSPO (PONum,PODate,POApply,Total,POFlow,Com) values ('PO1'," + App.Day(1) + ",'王五',30,0,'示例公司一')",
                "insert into PELSARAList (SN,PONum,HYCode,Ver,SGSName,Number,Unit,TaxPrice,TaxTotalPrice) values (1,'PO1','100001',0,'矿泉水',4,'瓶|1',2.5,10),(2,'PO1','0',0,'打印纸',2,'包|3',10,20)");
            Form11 export = new Form11(main.Location, main.Size);
            export.Show();
            App.Call(export, "pictureBox46_MouseClick");
            using (XLWorkbook book = new XLWorkbook(PublicValue.ExcelFile.Replace('\\', '/')))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal("矿泉水", sheet.Cell(4, 3).GetString());
            }
        }
    }
}

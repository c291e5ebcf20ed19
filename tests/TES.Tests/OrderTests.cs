/*
 * Checks the order actions that Form1 runs once the Form9 question is answered yes. One turns
 * order A into a sales document in t_xsd and t_xsds, another reprints its delivery note. A third,
 * through Form10, imports A's lines into a purchase document in jdstab. Each test starts from
 * StartWithOrder's order and reference rows plus the given SGSLIST lines. Confirm answers a
 * question, and Preview counts the pages printed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TES.Tests
{
    public class OrderTests
    {
        /// <summary>
        /// Sets up order A of 甲公司 and customer K1 of the same name, next sale number 1001 in
        /// POCode, and products P1 to P3 with codes 100001 to 100003 (P3 without prices). Also
        /// staff 12 and purchase documents D1 and D2, and each string in lines is the values tuple
        /// of one SGSLIST row.
        /// </summary>
        static Form1 StartWithOrder(params string[] lines)
        {
            return App.Start("管理员", new[]
            {
                "insert into SGSPO (PONum,PODate,POApply,POFlow,Com,Custom) values ('A'," + App.Day(1) + ",'王五',0,'甲公司','客户甲')",
                "insert into jbrtab values ('K1','甲公司','')", "insert into POCode values (1001)",
                "insert into jsptab values ('P1','100001',2,3,'500ml','矿泉水','瓶'),('P2','100002',5,8,'A4','打印纸','包'),('P3','100003',null,null,'','其他','个')",
                "insert into jygtab values ('12',1,'张三')", "insert into jdhtab values ('D1',0,'12'),('D2',1,'12')",
            }.Concat(lines.Select(l => "insert into SGSLIST (SN,PONum,Ver,HYCode,SGSName,Number,TaxPrice,Unit,Address) values " + l)).ToArray());
        }

        /// <summary>
        /// Shows a Form9 with the given question and clicks its yes picture box.
        /// </summary>
        static Form9 Confirm(string text)
        {
            Form9 dialog = new Form9(text);
            dialog.Show();
            App.Call(dialog, "pictureBox1_Click", EventArgs.Empty);
            return dialog;
        }

        /// <summary>Runs what opens the print preview, closes the preview once it has printed, and gives its page count.</summary>
        static int Preview(Action open)
        {
            int pages = 0;
            // Counts each page that the main window's printDocument1 prints while open runs.
            Form1.frm1.printDocument1.PrintPage += delegate { pages++; };
            // A Windows Forms timer ticks on this thread's message loop, so once a page has
            // printed it can close a modal preview that open may be waiting in.
            Timer close = new Timer { Interval = 1000 };
            close.Tick += delegate
            {
                if (pages > 0) foreach (PrintPreviewDialog preview in Application.OpenForms.OfType<PrintPreviewDialog>().ToList()) preview.Close();
            };
            close.Start();
            open();
            close.Stop();
            return pages;
        }

        static string[] Shown9() { return Application.OpenForms.OfType<Form9>().Where(f => f.Visible).Select(f => f.uiLabel1.Text).ToArray(); }

        [Fact]
        public void TransferWritesASignedSalesDocument()
        {
            Form1 main = StartWithOrder("(1,'A',0,'100001','矿泉水',3,2.5,'瓶|1','甲')", "(2,'A',0,'100002','打印纸',2,10,'包|1','甲')", "(3,'A',0,'100003','其他',1,4,'个|1','甲')");
            Confirm("是否再次转单");
            // Each line becomes a t_xsds row of sale 1001 with its product found in jsptab by
            // code, its quantity and price to two decimals, and its SN.
            Assert.Equal("1001,P1,3.00,2.50,1,100001,1001,P2,2.00,10.00,2,100002,1001,P3,1.00,4.00,3,100003", App.Multi("select sx_, s#, sl, cj, x#, code from t_xsds order by x#"));
            // P3's missing purchase and retail prices stay null.
            Assert.Equal(",", App.Multi("select jj, lsj from t_xsds where s#='P3'"));
            // Customer K1 is found by the order's company name, zdr and shr are both 12 for a
            // signed document, and bz is "PO:A-0".
            Assert.Equal("K1,12,12,PO:A-0", App.Multi("select kh, zdr, shr, bz from t_xsd where xs#=1001"));
            Assert.Equal("1001,3", App.Multi("select SaleNo, Processed from SGSPO"));
            // The sale number counter moves on by one.
            Assert.Equal("1002", App.One("select XSD from POCode"));
            Assert.Equal(new object[] { "销售已转单", "1001" }, new[] { main.dataGridView1.Rows[0].Cells[10].Value, main.dataGridView1.Rows[0].Cells[6].Value });
            Form9 question = Application.OpenForms.OfType<Form9>().Single(f => f.Visible && f.uiLabel1.Text.StartsWith("转单成功"));
            Assert.Equal("转单成功!单号1001已签名,是否打印?", question.uiLabel1.Text);
            // Answering yes prints one page for the three lines.
            Assert.Equal(1, Preview(() => App.Call(question, "pictureBox1_Click", EventArgs.Empty)));
            Assert.Equal("1001", PublicValue.SaleNo);
            Assert.Equal(new[] { "其他", "打印纸", "矿泉水" }, new[] { 0, 1, 2 }.Select(i => PublicValue.PrintArray[i, 2]).OrderBy(n => n));
            Assert.Empty(Shown9());
        }

        [Fact]
        public void TransferRaisesTheSameLineAndNamesTheLinesLeftOut()
        {
            StartWithOrder("(1,'A',0,'100001','矿泉水',6,2.5,'瓶|1','甲')", "(2,'A',0,'100002','打印纸',2,9,'包|1','甲')", "(3,'A',0,'ABC','其他',1,1,'个|1','甲')");
            App.Sql("insert into t_xsds (sx_, s#, sl, cj, x#) values (1001,'P1',4,2.5,1),(1001,'P2',1,10,2)");
            Confirm("是否再次转单");
            Assert.Equal("10.00,1.00", App.Multi("select sl from t_xsds order by x#"));
            // shr 0 means the document is left unsigned when lines are left out.
            Assert.Equal("12,0", App.Multi("select zdr, shr from t_xsd"));
            Assert.Equal(new[] { "第2/3项商品未转入!单号1001未签名" }, App.Messages());
        }

        [Fact]
        public void TransferOfNoKnownLineFails()
        {
            StartWithOrder("(1,'A',0,'999999','其他',1,1,'个|1','甲')");
            Confirm("是否再次转单");
            Assert.Equal(new[] { "转单失败!" }, App.Messages());
            // With no known line, no t_xsd document is written.
            Assert.Equal("0", App.One("select count(*) from t_xsd"));
        }

        [Fact]
        public void ImportAddsTheLinesToThePickedPurchaseDocument()
        {
            Form1 main = StartWithOrder("(1,'A',0,'100001','矿泉水',3,2.5,'瓶|1','甲')", "(2,'A',0,'100002','打印纸',2,10,'包|1','甲')", "(3,'A',0,'100003','其他',1,4,'个|1','甲')");
            Form10 import = new Form10(main.Location, main.Size, 100, 75);
            App.Call(import, "pictureBox46_Click", EventArgs.Empty);
            Assert.Equal(new[] { "请先选择导入的单号" }, App.Messages());
            App.Call(import, "pictureBox11_Click", EventArgs.Empty);
            Sunny.UI.UIListBox list = App.Field<Sunny.UI.UIListBox>(import, "uiListBox3");
            // Only D1 is offered, and D2, with 1 in its second jdhtab column, is not.
            Assert.Equal(new[] { "D1" }, list.Items.Cast<string>());
            list.SelectedIndex = 0;
            App.Call(import, "pictureBox46_Click", EventArgs.Empty);
            // Each line becomes a jdstab row of D1 with its quantity and jsptab's two prices (2.00
            // and 3.00 for P1), while P3's empty prices stay empty.
            Assert.Equal("D1,P1,3,2.00,3.00,PO:A-0,D1,P2,2,5.00,8.00,PO:A-0,D1,P3,1,,,PO:A-0", App.Multi("select dd#, dsp, dsl, jj, lsj, bz from jdstab order by dsp"));
            // Processed 1 is the 采购已转单 state shown in the list.
            Assert.Equal("1", App.One("select Processed from SGSPO"));
            Assert.Equal("采购已转单", main.dataGridView1.Rows[0].Cells[10].Value);
            Assert.Contains("导入完成", App.Messages());
        }

        [Fact]
        public void ReprintMergesLinesAndPrintsThePagesItCounts()
        {
            // Twelve single lines with codes 100011 to 100022, then two 矿泉水 lines of 3 and 5 that
            // share code, price and unit.
            string[] lines = Enumerable.Range(1, 12).Select(i => "(" + i + ",'A',0,'1000" + (10 + i) + "','品" + i + "',1,2,'个|1','上海')")
                .Concat(new[] { "(13,'A',0,'100001','矿泉水',3,2.5,'瓶|2-自提','北京')", "(14,'A',0,'100001','矿泉水',5,2.5,'瓶|2-自提','北京')" }).ToArray();
            StartWithOrder(lines);
            int pages = Preview(() => Confirm("是否再次打印送货单"));
            // The two 矿泉水 lines merge into one row of quantity 8, so 14 lines give 13 rows.
            Assert.Equal(13, PublicValue.PrintArray.GetLength(0));
            Assert.Equal(new[] { "8", "瓶", "北京", "部分直送自提" }, new[] { 3, 4, 7, 8 }.Select(i => PublicValue.PrintArray[12, i]));
            // TotalPage matches the three pages actually printed.
            Assert.Equal(3, PublicValue.TotalPage);
            Assert.Equal(3, pages);
        }
    }
}

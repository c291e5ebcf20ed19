/*
 * Checks the main window Form1 as App.Start opens it. It covers the order list of the regular
 * company view with its status columns and the lines shown for a picked order. It also covers the
 * switch through Form12 to the group view. There a customer group is picked, and customers moved
 * between the group's list and the others are saved to the customer table.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TES.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// A, OLD and H go into SGSPO and EX into SGSPOEX; OLD is 30 days back, outside the
        /// seven-day view, and only EX has lines, in SGSLISTEX.
        /// </summary>
        static readonly string[] Orders =
        {
            "insert into SGSPO (PONum,PODate,POApply,POFlow,Com,Custom,Processed) values ('A'," + App.Day(1) + ",'王五',0,'甲公司','客户甲',1),('OLD'," + App.Day(30) + ",'王五',0,'甲公司','客户甲',0),('H'," + App.Day(3) + ",'赵六',2,'甲公司','客户乙',4)",
            "insert into SGSPOEX (PONum,PODate,POApply,POFlow,Com,Custom,Processed) values ('EX'," + App.Day(2) + ",'李四',1,'乙公司','客户丙',3)",
            "insert into SGSLISTEX (SN,PONum,HYCode,Ver,SGSName,Number,Unit,TaxPrice) values (1,'EX','100001',1,'矿泉水',3,'瓶|1',2.5),(2,'EX','100002',1,'打印纸',2,'包|3',10)",
        };

        [Fact]
        public void ListShowsTheRecentOrdersWithTheirStatus()
        {
            Form1 main = App.Start("管理员", Orders);
            DataGridViewRowCollection rows = main.dataGridView1.Rows;
            // Newest first, with OLD left out.
            Assert.Equal(new[] { "A", "EX", "H" }, rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            // For 管理员, Processed 1 reads 采购已转单 and 3 reads 销售已转单, while H, with Processed 4, shows
            // 已处理 in column 11 instead.
            Assert.Equal(new[] { "采购已转单", "销售已转单", "" }, rows.Cast<DataGridViewRow>().Select(r => r.Cells[10].Value.ToString()));
            Assert.Equal(new[] { "", "", "已处理" }, rows.Cast<DataGridViewRow>().Select(r => r.Cells[11].Value.ToString()));
            Assert.Equal("乙公司", rows[1].Cells[8].Value.ToString());
            // The refresh setting "5" is taken as minutes: 5 × 60 × 1000 = 300000 ms.
            Assert.Equal(5 * 60 * 1000, main.timer1.Interval);
            // For 业务员, the first row's status column reads 已处理.
            Assert.Equal("已处理", App.Start("业务员", Orders).dataGridView1.Rows[0].Cells[10].Value);
        }

        [Fact]
        public void PickingAnOrderShowsItsLines()
        {
            Form1 main = App.Start("管理员", Orders);
            // Moving the current cell to row 1 picks EX, whose lines come from SGSLISTEX, and
            // prices show two decimals, so 2.5 reads 2.50.
            main.dataGridView1.CurrentCell = main.dataGridView1.Rows[1].Cells[0];
            Assert.Equal(1, PublicValue.rowindex);
            Assert.Equal(new[] { "100001", "100002" }, main.dataGridView2.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            Assert.Equal("3", main.dataGridView2.Rows[0].Cells[5].Value.ToString());
            Assert.Equal("2.50", main.dataGridView2.Rows[0].Cells[7].Value.ToString());
        }

        [Fact]
        public void CompanySwitchChangesTheViewBothWays()
        {
            Form1 main = App.Start("管理员", "insert into customer values (2,'华东组','K1,K3'),(2,'华南组','K2')", "insert into jbrtab values ('K1','一',''),('K2','二',''),('K3','三','')");
            // 示例单位甲 is the company the window starts with, and switching to 示例单位乙 swaps the order
            // grid and timer2 for the group lists.
            Assert.Equal("示例单位甲", main.uiLabel10.Text);
            Switch(main, "示例单位乙");
            Assert.Equal("示例单位乙", main.uiLabel10.Text);
            Assert.False(main.dataGridView1.Visible);
            Assert.False(main.timer2.Enabled);
            Assert.Equal("华东组", main.uiTextBox3.Text);
            // uiListBox5 holds the picked group's customers as code and name from jbrtab (华东组 is
            // picked first), and uiListBox6 holds every other customer.
            Assert.Equal(new[] { "K1 一", "K3 三" }, main.uiListBox5.Items.Cast<string>());
            Assert.Equal(new[] { "K2 二" }, main.uiListBox6.Items.Cast<string>());
            Switch(main, "示例单位甲");
            Assert.True(main.dataGridView1.Visible);
            Assert.False(main.uiListBox5.Visible);
            Assert.True(main.timer2.Enabled);
        }

        [Fact]
        public void GroupViewPicksAGroupAndSavesCustomersMovedInAndOut()
        {
            Form1 main = App.Start("管理员", "insert into customer values (2,'华东组','K1,K3'),(2,'华南组','K2')", "insert into jbrtab values ('K1','一',''),('K2','二',''),('K3','三','')");
            Switch(main, "示例单位乙");
            App.Raise(main.pictureBox12, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(main.uiListBox4.Visible);
            // A click one item height plus 5 pixels down hits the second item, 华南组, and closes the
            // list.
            App.Raise(main.uiListBox4, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, main.uiListBox4.ItemHeight + 5, 0));
            Assert.False(main.uiListBox4.Visible);
            Assert.Equal(new[] { "华南组", "华南组" }, new[] { main.uiTextBox3.Text, PublicValue.ClassName });
            Assert.Equal(new[] { "K2 二" }, main.uiListBox5.Items.Cast<string>());
            Assert.Equal(new[] { "K1 一", "K3 三" }, main.uiListBox6.Items.Cast<string>());
            // These two clicks leave 华南组 saved as K2.
            App.Raise(main.pictureBox13, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            App.Raise(main.pictureBox15, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("K2", App.One("select value from customer where class='华南组'"));
            main.uiListBox6.SelectedIndex = 1;
            // pictureBox13 moves the picked K3 from the other list into the group and saves the
            // group's codes as K2,K3.
            App.Raise(main.pictureBox13, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(new[] { "K2 二", "K3 三" }, main.uiListBox5.Items.Cast<string>());
            Assert.Equal("K2,K3", App.One("select value from customer where class='华南组'"));
            main.uiListBox5.SelectedIndex = 0;
            // pictureBox15 moves K2 back out, leaving 华南组 as K3 while 华东组 still holds K1,K3, and
            // the cached PublicValue.classdt shows the new value.
            App.Raise(main.pictureBox15, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(new[] { "K1 一", "K2 二" }, main.uiListBox6.Items.Cast<string>());
            Assert.Equal("K1,K3,K3", App.Multi("select value from customer order by class"));
            Assert.Equal("K3", PublicValue.classdt.Rows[1]["value"]);
        }

        /// <summary>
        /// Opens the company dialog Form12 over the main window, types the company name and clicks
        /// its confirm picture box.
        /// </summary>
        internal static void Switch(Form1 main, string company)
        {
            Form12 dialog = new Form12(main.Location, main.Size);
            dialog.Show();
            App.Field<Sunny.UI.UITextBox>(dialog, "uiTextBox2").Text = company;
            App.Call(dialog, "pictureBox46_MouseClick");
        }
    }
}

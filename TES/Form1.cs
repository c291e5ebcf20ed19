/*
 * Lists the purchase orders of SGSPO and SGSPOEX from the last viewday days and reloads them on a
 * timer, with the selected order's lines in a second grid. Every database call goes through Query.
 * Customer groups are rows of the customer table whose value is a comma list of bx# codes.
 * ShowClass splits the customers into members and non-members, and SaveClass writes the members
 * back and reloads. The selected row and the delivery-note print rows are kept in PublicValue's
 * static fields, where other forms and the print handlers read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace TES
{
    public partial class Form1 : Form
    {
        public static Form1 frm1;

        public Form1()
        {
            frm1 = this;
            InitializeComponent();
            toolTip1.SetToolTip(pictureBox1, "导入采购单");
            toolTip1.SetToolTip(pictureBox2, "再次转单");
            toolTip1.SetToolTip(pictureBox10, "再次打印送货单");
            toolTip1.SetToolTip(pictureBox11, "设置");
            toolTip1.SetToolTip(pictureBox4, "导出对账单");
            toolTip1.SetToolTip(pictureBox5, "切换单位");
            toolTip1.SetToolTip(pictureBox6, "更新");
            toolTip1.SetToolTip(pictureBox12, "选择客户组");
            toolTip1.SetToolTip(pictureBox13, "加入客户组");
            toolTip1.SetToolTip(pictureBox15, "移出客户组");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            uiLabel10.Text = "示例单位甲";
            uiScrollingText1.Text = PublicValue.truename + "(" + PublicValue.function + ")  版本 " + PublicValue.ver;
            //客户组和客户，供导出和切换单位使用
            LoadClasses();
            // ShowClass builds both group lists from these bx# and mc columns, so this table must
            // be loaded before any group is shown.
            PublicValue.khdt = Query("select bx#, mc, jsr from jbrtab order by bx#");
            LoadOrders();
            // refresh is in minutes, so "5" gives 5 × 60 × 1000 = 300000 ms. A non-numeric value
            // throws in Convert.ToInt32, and 0 throws in the Interval setter, which accepts only 1
            // or more.
            timer1.Interval = Convert.ToInt32(PublicValue.refresh) * 60 * 1000;
            timer1.Start();
        }

        /// <summary>
        /// 执行带参数的 SQL，返回结果表（update 等不返回行的语句得到空表）
        /// </summary>
        public static DataTable Query(string SqlCommand, params SqlParameter[] parameters)
        {
            // Each call opens and closes its own connection, built from the PublicValue fields
            // read from TES.ini, so no transaction spans two calls; a failing statement throws out
            // to the caller.
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(SqlCommand, conn);
                // With SqlClient a parameter can belong to only one command's collection, which is
                // why each call site here creates new SqlParameter objects.
                cmd.Parameters.AddRange(parameters);
                new SqlDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        /// <summary>
        /// 订单列表：最近 viewday 天的 SGSPO 和 SGSPOEX 订单。Cells 0 PONum, 1 PODate, 2 POApply,
        /// 4 POFlow, 6 SaleNo, 8 Com, 9 Custom, 10 status text (Processed 1 or 3), 11 handled text
        /// (Processed 4), as the dialogs read and write them.
        /// </summary>
        public void LoadOrders()
        {
            // {0} takes the table name, so both halves of the union have the same columns.
            // Processed 1 shows the @purchase text and 3 the sales text; 4 leaves the status empty
            // and fills only the last column.
            string orders = "select PONum \"单号\", PODate \"日期\", POApply \"订货人\", Total \"金额\", POFlow \"版本\", Phone \"电话\", SaleNo \"销售单号\", Remark \"备注\", Com \"公司\", Custom \"客户\", "
                + "case Processed when 1 then @purchase when 3 then '销售已转单' else '' end \"状态\", case Processed when 4 then '已处理' else '' end \"处理\" from {0} where PODate>=@from";
            // Rows sort by column 2, the date, newest first, then by order number. @from is the
            // day viewday days back as six yyMMdd digits, so the filter relies on PODate comparing
            // in that same form. Administrators see 采购已转单 for Processed 1, and other roles see
            // 已处理.
            dataGridView1.DataSource = Query(string.Format(orders, "SGSPO") + " union all " + string.Format(orders, "SGSPOEX") + " order by 2 desc, 1",
                new SqlParameter("@purchase", PublicValue.function == "管理员" ? "采购已转单" : "已处理"),
                new SqlParameter("@from", DateTime.Today.AddDays(-Convert.ToInt32(PublicValue.viewday)).ToString("yyMMdd")));
            uiLabel1.Text = "显示" + PublicValue.viewday + "天";
            uiLabel2.Text = "每" + PublicValue.refresh + "分钟刷新";
            uiLabel3.Text = "订单数:" + dataGridView1.Rows.Count;
        }

        /// <summary>
        /// 选中订单：记下行号，显示它的 SGSLIST 明细（没有时读 SGSLISTEX）
        /// </summary>
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // This event also fires when the grid is rebound or emptied, as on each timer reload,
            // and there may then be no current row.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            PublicValue.rowindex = dataGridView1.CurrentRow.Index;
            string PONum = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            string Ver = dataGridView1.CurrentRow.Cells[4].Value.ToString();
            // Lines match on order number and version (cell 4) in SN order. An order with no
            // SGSLIST lines is looked up in SGSLISTEX, and if neither table has any, the lower
            // grid shows an empty table.
            DataTable lines = Query("select * from SGSLIST where PONum=@PONum and Ver=@Ver order by SN", new SqlParameter("@PONum", PONum), new SqlParameter("@Ver", Ver));
            if (lines.Rows.Count <= 0)
            {
                lines = Query("select * from SGSLISTEX where PONum=@PONum and Ver=@Ver order by SN", new SqlParameter("@PONum", PONum), new SqlParameter("@Ver", Ver));
            }
            dataGridView2.DataSource = lines;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            LoadOrders();
        }

        private void LoadClasses()
        {
            // A group is a customer row with customnum 2; class is the group name and value a
            // comma list of bx# codes.
            PublicValue.classdt = Query("select class, value from customer where customnum=2 order by class");
        }

        /// <summary>
        /// 客户组视图：显示客户组 name，uiListBox5 是组内客户（customer.value 中的 bx#），
        /// uiListBox6 是其余客户，同 Form12 对第一个组的做法
        /// </summary>
        private void ShowClass(string name)
        {
            uiTextBox3.Text = name;
            PublicValue.ClassName = name;
            // Starts empty, so a name not in classdt puts every customer in uiListBox6; if a name
            // appears twice, the last matching row wins.
            string[] classvalue = new string[0];
            foreach (DataRow dr in PublicValue.classdt.Rows)
            {
                if (dr["class"].ToString() == name)
                {
                    classvalue = Sunny.UI.StringEx.Split(dr["value"].ToString(), ",", false);
                }
            }
            uiListBox5.Items.Clear();
            uiListBox6.Items.Clear();
            foreach (DataRow dr in PublicValue.khdt.Rows)
            {
                string item = dr["bx#"].ToString() + " " + dr["mc"].ToString();
                // Membership is exact string equality: value "A01,A02" places A01 and A02 in
                // uiListBox5 and all other customers in uiListBox6.
                if (Array.IndexOf(classvalue, dr["bx#"].ToString()) >= 0)
                {
                    uiListBox5.Items.Add(item);
                }
                else
                {
                    uiListBox6.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 保存客户组：customer.value 为 uiListBox5 各项的 bx#，以 ',' 连接，然后重读客户组
        /// </summary>
        private void SaveClass(IEnumerable<object> items)
        {
            // Only the text before each item's first space is kept, so "A01 甲" and "A02 乙" are
            // stored as "A01,A02". The row is chosen by ClassName, so a group must have been shown
            // first. Reloading then makes both lists show what the database now holds.
            Query("update customer set value=@value where customnum=2 and class=@class",
                new SqlParameter("@value", string.Join(",", items.Select(i => i.ToString().Split(' ')[0]))), new SqlParameter("@class", PublicValue.ClassName));
            LoadClasses();
            ShowClass(PublicValue.ClassName);
        }

        /// <summary>
        /// pictureBox12.BackColor 兼作列表状态：White 收起，Black 展开，同 Form11
        /// </summary>
        private void pictureBox12_MouseClick(object sender, MouseEventArgs e)
        {
            bool open = pictureBox12.BackColor == Color.White;
            pictureBox12.BackColor = open ? Color.Black : Color.White;
            pictureBox12.Image = open ? Properties.Resources.furl : Properties.Resources.furl1;
            uiListBox4.Visible = open;
        }

        private void uiListBox4_ItemClick(object sender, EventArgs e)
        {
            pictureBox12.BackColor = Color.White;
            pictureBox12.Image = Properties.Resources.extend1;
            uiListBox4.Visible = false;
            ShowClass(uiListBox4.SelectedItem.ToString());
        }

        private void pictureBox13_MouseClick(object sender, MouseEventArgs e)
        {
            if (uiListBox6.SelectedItem != null)
            {
                // The new member list is the current members plus the selected outsider.
                SaveClass(uiListBox5.Items.Cast<object>().Concat(new[] { uiListBox6.SelectedItem }));
            }
        }

        private void pictureBox15_MouseClick(object sender, MouseEventArgs e)
        {
            if (uiListBox5.SelectedItem != null)
            {
                // Items are compared as objects, that is by reference, so only the selected entry
                // is dropped even if another entry has the same text.
                SaveClass(uiListBox5.Items.Cast<object>().Where(i => i != uiListBox5.SelectedItem));
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            new Form10(Location, Size, Width / 2 - 120, 75).Show();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            new Form9("是否再次转单").Show();
        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {
            new Form9("是否再次打印送货单").Show();
        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
            new Form8().Show();
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            Form11 frm11 = new Form11(Location, Size);
            frm11.TopMost = true;
            frm11.Show();
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            Form12 frm12 = new Form12(Location, Size);
            frm12.TopMost = true;
            frm12.Show();
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            new Form9("是否更新到最新版本").Show();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            if (PublicValue.print != "0")
            {
                printDocument1.PrinterSettings.PrinterName = PublicValue.print;
            }
            // Every print job restarts at the first row and page 1; without this, a second print
            // would begin after the last row of the first.
            PublicValue.CurrentNum = 0;
            PublicValue.pagecount = 1;
        }

        /// <summary>
        /// 送货单：订单抬头，然后从 CurrentNum 起的 PrintArray 行（SN, HYCode, SGSName, Number, Unit,
        /// TaxPrice, TaxTotalPrice, Address, shipping）。A page ends where Address changes or after
        /// 10 rows, as Form9 counts TotalPage.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            string[,] rows = PublicValue.PrintArray;
            int n = rows.GetLength(0);
            Graphics g = e.Graphics;
            using (Font title = new Font("微软雅黑", 14F, FontStyle.Bold))
            using (Font font = new Font("微软雅黑", 9F))
            {
                g.DrawString("送货单", title, Brushes.Black, 430, 20);
                g.DrawString("PO号:" + PublicValue.PONum + "-" + PublicValue.POFlow + "   订货人:" + PublicValue.POApply + "   公司:" + PublicValue.COM
                    + "   客户:" + PublicValue.Custom + "   销售单号:" + PublicValue.SaleNo, font, Brushes.Black, 40, 60);
                // The page's address is its first row's address, since the loop below keeps one
                // address per page; it is empty when no rows remain.
                g.DrawString("送货地址:" + (PublicValue.CurrentNum < n ? rows[PublicValue.CurrentNum, 7] : ""), font, Brushes.Black, 40, 80);
                string[] heads = { "序号", "商品编码", "商品名称", "数量", "单位", "单价", "金额", "配送" };
                // Maps each heading to a PrintArray column. Column 7, the address, is skipped
                // because it is printed above, and column 8 fills the last column, under 配送.
                int[] columns = { 0, 1, 2, 3, 4, 5, 6, 8 };
                int[] xs = { 40, 90, 180, 560, 610, 670, 740, 820 };
                for (int i = 0; i < heads.Length; i++)
                {
                    g.DrawString(heads[i], font, Brushes.Black, xs[i], 110);
                }
                int y = 135, count = 0;
                // The first row of a page is always taken, which also keeps rows[CurrentNum - 1]
                // from reading index −1. Later rows need fewer than 10 rows already on the page
                // and the same address as the row before. With 12 rows all at address A, page 1
                // gets rows 0–9 and page 2 rows 10–11. With addresses A, A, B, page 1 gets rows
                // 0–1 and page 2 row 2.
                while (PublicValue.CurrentNum < n && (count == 0 || (count < 10 && rows[PublicValue.CurrentNum, 7] == rows[PublicValue.CurrentNum - 1, 7])))
                {
                    for (int i = 0; i < columns.Length; i++)
                    {
                        g.DrawString(rows[PublicValue.CurrentNum, columns[i]], font, Brushes.Black, xs[i], y);
                    }
                    y += 25;
                    count++;
                    PublicValue.CurrentNum++;
                }
                g.DrawString("第" + PublicValue.pagecount + "页/共" + PublicValue.TotalPage + "页", font, Brushes.Black, 430, 500);
            }
            PublicValue.pagecount++;
            // While rows remain, the handler runs again with CurrentNum already at the next page's
            // first row; with no rows at all, one page holding only the headings is printed.
            e.HasMorePages = PublicValue.CurrentNum < n;
        }
    }
}

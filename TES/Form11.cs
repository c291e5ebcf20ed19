/*
 * Shows a borderless export dialog over the parent window, with a start and end date and, in the
 * customer-group view, a group picker; the OK image builds an Excel reconciliation sheet from SQL
 * Server and the cancel image hides the dialog. Form11_Load sizes the form to the parent geometry
 * handed to the constructor, lays a translucent mask panel over it and paints a capture of the
 * screen behind it as the background. pictureBox46_MouseClick picks one of two exports by the text
 * of Form1.frm1.uiLabel10. One export reads purchase orders from SGSPO/SGSPOEX with their lines
 * from PELSARAList/PELSARAListEX. The other reads sales slips from t_xsd, keeps those of the
 * chosen group's customers and takes their lines from t_xsds. Both write a new workbook through
 * Excel interop, save a timestamped .xlsx in the current directory, store its path in
 * PublicValue.ExcelFile and reveal the link that opens that folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Sunny.UI;
using System.Diagnostics;
using System.Data.SqlClient;

namespace TES
{
    public partial class Form11 : Form
    {
        /// <summary>
        /// TransparencyKey saved by BeginSet and put back by EndSet; it holds Transparent until
        /// BeginSet overwrites it.
        /// </summary>
        Color tr_color = Color.Transparent;
        /// <summary>
        /// Mask color for panel1: alpha 180 of 255 over a mid gray, so the parent shows through
        /// dimmed.
        /// </summary>
        Color maskColor = Color.FromArgb(180, 111, 111, 111);
        /// <summary>
        /// Screen position and size of the parent window, kept so the dialog and its mask can cover
        /// the parent exactly.
        /// </summary>
        private Point ParentLocation;
        private Size ParentSize;
        /// <summary>
        /// Set by BeginSet and consumed by Setting, which runs its body once per BeginSet and then
        /// clears this flag.
        /// </summary>
        bool b_start = false;
        /// <summary>
        /// Visibility of each control by its index in Controls, filled by Setting and read back by
        /// EndSet; null until Setting has run.
        /// </summary>
        bool[] b_visible = null;
        public Form11(Point parentLocation, Size parentSize)
        {
            // Only kept in fields here; Form11_Load applies them, after InitializeComponent has
            // set the designer's ClientSize.
            ParentLocation = parentLocation;
            ParentSize = parentSize;
            InitializeComponent();
        }

        private void Form11_Load(object sender, EventArgs e)
        {
            // With FormBorderStyle None the client area is the whole form, so this puts the dialog
            // exactly over the parent's area.
            Location = ParentLocation;
            Size = ParentSize;
            // panel1 fills the whole form from (0,0), so the translucent mask covers everything
            // except uiPanel2 and uiListBox4, which are added to Controls before it and therefore
            // drawn above it.
            panel1.BackColor = maskColor;
            panel1.Size = ParentSize;
            panel1.Location = new Point(0, 0);
            uiPanel2.Location = new Point(100, 55);
            // Runs in Load, after Location and Size are set and before the form is first shown, so
            // the capture holds what lies beneath the dialog rather than the dialog itself.
            SetBackgroundImageTransparent();
            BeginSet();
            DateTime now = DateTime.Today;
            // First day of the previous month: the current month's 1st moved back one month, so in
            // January it gives the 1st of December of the year before.
            DateTime monthStart = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            uiDatePicker1.RectColor = Color.Black;
            uiDatePicker2.RectColor = Color.Black;
            // Both values come from DateTime.Today and so carry midnight; the group export adds
            // 23:59:59 to its end bound itself.
            uiDatePicker1.Value = monthStart;
            uiDatePicker2.Value = now;
            // The group picker is shown only in the customer-group view (示例单位乙, set by Form12).
            // Otherwise uiTextBox3 stays hidden and empty.
            if (Form1.frm1.uiLabel10.Text == "示例单位乙")
            {
                uiListBox4.Style = UIStyle.Black;
                uiListBox4.RectColor = Color.Black;
                uiListBox4.HoverColor = Color.FromArgb(252, 226, 5);
                uiListBox4.ItemSelectBackColor = Color.FromArgb(252, 226, 5);
                uiListBox4.ItemSelectForeColor = Color.Black;
                uiTextBox3.Visible = true;
                pictureBox12.Visible = true;
                uiLabel3.Visible = true;
                uiListBox4.Items.Clear();
                // Each classdt row supplies one group name from its class column; with no rows the
                // list stays empty and nothing is selected.
                if (PublicValue.classdt.Rows.Count > 0)
                {
                    foreach (DataRow dr in PublicValue.classdt.Rows)
                    {
                        uiListBox4.Items.Add(dr["class"]);

                    }
                    // Only highlights the first group; the export reads uiTextBox3, which
                    // uiListBox4_ItemClick fills from the clicked item.
                    uiListBox4.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Runs a command that returns no rows on a connection made for this call only; the using
        /// declaration closes it when the method returns, also on an exception. The State check is
        /// always true for a newly created connection.
        /// </summary>
        public void RunSQLvoid(string SqlCommand)
        {
            using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }

            SqlCommand com = new SqlCommand(SqlCommand, con);
            com.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the first column of the first row as text: null when the query yields no row,
        /// and an empty string for a database NULL, since DBNull converts to "".
        /// </summary>
        public string RunSQLBackOne(string SqlCommand)
        {
            using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }

            SqlCommand com = new SqlCommand(SqlCommand, con);
            object result = com.ExecuteScalar();
            if (result == null)
            {
                return null;
            }
            else
            {
                return result.ToString();

            }
        }
        private string RunSQLBackOne(string sql, string key)
        {
            using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            con.Open();
            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@key", key);
            object result = com.ExecuteScalar();
            return result == null ? null : result.ToString();
        }
        /// <summary>
        /// Flattens the whole result set, row by row and column by column, into one comma-joined
        /// string; two rows holding "A1" and "B2" give "A1,B2", a NULL cell adds an empty entry,
        /// and no rows give "".
        /// </summary>
        public string RunSQLBackMulti(string SqlCommand)
        {
            using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }

            SqlCommand com = new SqlCommand(SqlCommand, con);
            using SqlDataReader reader = com.ExecuteReader();
            List<String> strs = new List<String>();
            // 遍历结果集
            while (reader.Read())
            {
                // 获取每一列的值，并将它们添加到列表中
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i))
                        strs.Add("");
                    else
                    {
                        strs.Add(Convert.ToString(reader.GetValue(i)));
                    }
                }
            }
            return String.Join(",", strs);
        }
        /// <summary>
        /// Captures the screen area the form occupies, at the form's current size, and uses it as
        /// the background, so the borderless dialog looks see-through over the parent. The image is
        /// a snapshot and does not follow later changes beneath the form.
        /// </summary>
        private void SetBackgroundImageTransparent()
        {

            // Client origin in screen coordinates; with no border this is the form's top-left
            // corner.
            Point p = this.PointToScreen(new Point(0, 0));
            Bitmap newBmp = new Bitmap(this.Width, this.Height);
            using (Graphics g = Graphics.FromImage(newBmp))
            {
                g.CopyFromScreen(p, new Point(), new Size(this.Width, this.Height));
            }
            this.BackgroundImage = newBmp;
        }

        /// <summary>
        /// Saves the current TransparencyKey so EndSet can restore it, and arms Setting for one
        /// run.
        /// </summary>
        private void BeginSet()
        {
            tr_color = this.TransparencyKey;
            b_start = true;
        }

        /// <summary>
        /// Hides every control, drops the background snapshot and paints the form white with White
        /// as TransparencyKey, which renders the whole form transparent.
        /// </summary>
        private void Setting()
        {
            if (b_start)
            {
                // Sized to the current control count; EndSet indexes it with the same positions.
                b_visible = new bool[this.Controls.Count];
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    b_visible[i] = this.Controls[i].Visible;
                    this.Controls[i].Visible = false;
                }
                this.BackgroundImage = null;
                this.BackColor = Color.White;
                this.b_start = false;
                this.TransparencyKey = Color.White;
            }
        }

        /// <summary>
        /// Retakes the screen snapshot, then restores the saved key and each control's visibility
        /// by index. It needs Setting to have run first, since b_visible is null before that, and
        /// the Controls collection must keep its count and order in between.
        /// </summary>
        private void EndSet()
        {
            SetBackgroundImageTransparent();
            this.TransparencyKey = tr_color;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Visible = b_visible[i];
            }
            this.b_start = false;
        }
        /// <summary>
        /// Shows the highlighted OK image while the pointer is over it; the MouseLeave handler puts
        /// the normal one back.
        /// </summary>
        private void pictureBox46_MouseMove_1(object sender, MouseEventArgs e)
        {
            pictureBox46.Image = Properties.Resources.OK1a;

        }

        private void pictureBox46_MouseLeave_1(object sender, EventArgs e)
        {
            pictureBox46.Image = Properties.Resources.OKa;
        }

        /// <summary>
        /// Same hover swap for the cancel image.
        /// </summary>
        private void pictureBox47_MouseMove_1(object sender, MouseEventArgs e)
        {
            pictureBox47.Image = Properties.Resources.Canela1;

        }

        private void pictureBox47_MouseLeave_1(object sender, EventArgs e)
        {
            pictureBox47.Image = Properties.Resources.Canela;
        }

        /// <summary>
        /// Cancel hides the dialog instead of closing it, so the instance and its pickers' values
        /// stay alive, and clears TopMost on it and on the main form.
        /// </summary>
        private void pictureBox47_MouseClick(object sender, MouseEventArgs e)
        {
            this.TopMost = false;
            this.Hide();
            Form1.frm1.TopMost = false;
        }

        /// <summary>
        /// The main form's label text selects the export: 示例单位甲 gives the purchase-order export,
        /// any other value the customer-group export, which also needs a group picked.
        /// </summary>
        private void pictureBox46_MouseClick(object sender, MouseEventArgs e)
        {
            if (Form1.frm1.uiLabel10.Text=="示例单位甲")
            {
                linkLabel1.Visible = false;
                // Progress runs from 0 to 100 over the orders in this export.
                uiProcessBar1.Visible = true;
                uiProcessBar1.Style = UIStyle.Black;
                uiProcessBar1.RectColor = Color.FromArgb(252, 226, 5);
                uiProcessBar1.FillColor = Color.White;
                uiProcessBar1.ForeColor = Color.Black;
                DataTable dt = new DataTable();
                DataTable dt1 = new DataTable();
                using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
              
                // The range works with the pickers in either order; when the start picker is later
                // than the end picker, the else branch swaps the bounds.
                if (uiDatePicker1.Value <= uiDatePicker2.Value)
                {
                    // Dates are written as yyMMdd and left unquoted, so PODate is compared as a
                    // six-digit number with the two-digit year first.
                    SqlCommand cmd0 = new SqlCommand("Select * from SGSPO where PODate>=" + uiDatePicker1.Value.ToString("yyMMdd") + " And PODate<=" + uiDatePicker2.Value.ToString("yyMMdd") + " Order by PODate,Com", con);
              
                    SqlDataAdapter d0 = new SqlDataAdapter(cmd0);
                    d0.Fill(dt);
                    // SGSPOEX rows in the same range are added whether or not SGSPO returned any.
                    // With none they are filled straight into dt, otherwise read into a second
                    // table and merged, so dt holds SGSPO rows first and SGSPOEX rows after, each
                    // part sorted by PODate and Com on its own.
                    if (dt.Rows.Count <= 0)
                    {
                        SqlCommand cmd01 = new SqlCommand("Select * from SGSPOEX where PODate>=" + uiDatePicker1.Value.ToString("yyMMdd") + " And PODate<=" + uiDatePicker2.Value.ToString("yyMMdd") + " Order by PODate,Com", con);

                        SqlDataAdapter d0EX = new SqlDataAdapter(cmd01);
                        d0EX.Fill(dt);
                    }
                    else
                    {
                        SqlCommand cmd01 = new SqlCommand("Select * from SGSPOEX where PODate>=" + uiDatePicker1.Value.ToString("yyMMdd") + " And PODate<=" + uiDatePicker2.Value.ToString("yyMMdd") + " Order by PODate,Com", con);

                        SqlDataAdapter d0EX = new SqlDataAdapter(cmd01);
                        DataTable d01 = new DataTable();
                        d0EX.Fill(d01);
                        // dt has no primary key, so Merge appends the rows instead of matching
                        // them to existing ones.
                        dt.Merge(d01);
                    }

                }
                else
                {
                    // Same two queries with the comparisons swapped, so picker2 is the lower bound
                    // here.
                    SqlCommand cmd01 = new SqlCommand("Select * from SGSPO where PODate<=" + uiDatePicker1.Value.ToString("yyMMdd") + " And PODate>=" + uiDatePicker2.Value.ToString("yyMMdd") + " Order by PODate,Com", con);
                    SqlDataAdapter d01 = new SqlDataAdapter(cmd01);
                    d01.Fill(dt);
                    if (dt.Rows.Count <= 0)
                    {
                        SqlCommand cmd010 = new SqlCommand("Select * from SGSPOEX where PODate<=" + uiDatePicker1.Value.ToString("yyMMdd") + " And PODate>=" + uiDatePicker2.Value.ToString("yyMMdd") + " Order by PODate,Com", con);
                        SqlDataAdapter d01EX = new SqlDataAdapter(cmd010);
                        d01EX.Fill(dt);
                    }
                    else
                    {
                        SqlCommand cmd011 = new SqlCommand("Select * from SGSPOEX where PODate<=" + uiDatePicker1.Value.ToString("yyMMdd") + " And PODate>=" + uiDatePicker2.Value.ToString("yyMMdd") + " Order by PODate,Com", con);

                        SqlDataAdapter d0EX = new SqlDataAdapter(cmd011);
                        DataTable dt011 = new DataTable();
                        d0EX.Fill(dt011);
                        dt.Merge(dt011);
                    }
                }
                // Nothing to export: a message form is shown and the dialog hidden without
                // starting Excel.
                if (dt.Rows.Count <=0)
                {
                   
                    Form3 f = new Form3("当前日期范围内无订单");
                    this.Hide();
                    f.Show();
                   
                }
                else
                {
                    // Starts an Excel instance through COM interop; the sheet is built cell by
                    // cell and saved at the end of this branch.
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application(); //引用Excel对象

                    Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excelApp.Workbooks.Add(Type.Missing); //创建工作簿（WorkBook：即Excel文件主体本身）

                    Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet; //创建工作表（即Excel里的子表sheet）

                    // Row 1 holds the title merged across A:K, row 2 the date range, row 3 the
                    // column headers; data starts at row 4.
                    excelWorksheet.Cells[1, 1] = "SGS通标公司销售出货对账明细清单";
                    //如果有些字需要保持特殊性，或特殊处理：如下
                    Microsoft.Office.Interop.Excel.Range range = excelWorksheet.get_Range("A1:K1", Type.Missing);
                    range.Merge(Type.Missing);
                    range.Font.Size = 15;
                    range.Font.Name = "微软雅黑"; //字体
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    range = excelWorksheet.Cells[2, 1] as Microsoft.Office.Interop.Excel.Range;
                    // Font and centering set on this whole-column range apply to every row written
                    // later, including the data rows.
                    range = excelWorksheet.get_Range("A:K", Type.Missing);
                    range.Font.Size = 12;
                    range.Font.Name = "微软雅黑"; //字体
                    excelWorksheet.Columns[1].ColumnWidth = 5;
                    excelWorksheet.Columns[2].ColumnWidth = 8.5;
                    excelWorksheet.Columns[3].ColumnWidth = 70;
                    excelWorksheet.Columns[4].ColumnWidth = 5;
                    excelWorksheet.Columns[5].ColumnWidth = 8;
                    excelWorksheet.Columns[6].ColumnWidth = 10;
                    excelWorksheet.Columns[7].ColumnWidth = 12;
                    excelWorksheet.Columns[8].ColumnWidth = 12;
                    excelWorksheet.Columns[9].ColumnWidth = 10;
                    excelWorksheet.Columns[10].ColumnWidth = 15;
                    excelWorksheet.Columns[11].ColumnWidth = 36;
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    // Product names in column C are left-aligned, overriding the centering set on
                    // A:K.
                    excelWorksheet.Columns[3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelWorksheet.Cells[2, 1] = "日期";
                    // Shows the pickers' values in the order they stand, even when the start is
                    // later than the end.
                    excelWorksheet.Cells[2, 2] = uiDatePicker1.Value.ToString("yyyy年M月d日") + " 至 " + uiDatePicker2.Value.ToString("yyyy年M月d日");
                    excelWorksheet.Cells[2, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelWorksheet.Cells[3, 1] = "序号";
                    excelWorksheet.Cells[3, 2] = "商品编码";
                    excelWorksheet.Cells[3, 3] = "商品名称";
                    excelWorksheet.Cells[3, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelWorksheet.Cells[3, 4] = "单位";
                    excelWorksheet.Cells[3, 5] = "数量";
                    excelWorksheet.Cells[3, 6] = "单价";
                    excelWorksheet.Cells[3, 7] = "金额";
                    excelWorksheet.Cells[3, 8] = "PO号";
                    excelWorksheet.Cells[3, 9] = "订货人";
                    excelWorksheet.Cells[3, 10] = "日期";
                    excelWorksheet.Cells[3, 11] = "公司";
                    Microsoft.Office.Interop.Excel.Range range0 = excelWorksheet.get_Range("A3:K3", Type.Missing);
                    range0.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range0.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                    // Next sheet row to write; each order takes one row per line item plus one
                    // subtotal row.
                    int row = 4;
                    string poNum, ver, orderer, poDate, company, total;
                    int firstRow;
                    using SqlConnection con2 = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
                    if (con2.State == ConnectionState.Closed)
                    {
                        con2.Open();
                    }
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Header fields are read by position: 0 PO number, 1 PO date, 2 orderer, 3
                        // order total, 4 version, 8 company, so SGSPO and SGSPOEX must both keep
                        // that column order.
                        poNum = dt.Rows[i][0].ToString();
                        ver = dt.Rows[i][4].ToString();
                        orderer = dt.Rows[i][2].ToString();
                        poDate = dt.Rows[i][1].ToString();
                        company = dt.Rows[i][8].ToString();
                        total = dt.Rows[i][3].ToString();
                        SqlCommand cmd = new SqlCommand("Select * from PELSARAList where PONum=@PONum And Ver=@Ver", con2);
                        cmd.Parameters.AddWithValue("@PONum", poNum);
                        cmd.Parameters.AddWithValue("@Ver", ver);
                        SqlDataAdapter d1 = new SqlDataAdapter(cmd);
                        // Clear drops the previous order's rows but keeps the schema, so Fill adds
                        // only this order's lines.
                        dt1.Clear();
                        d1.Fill(dt1);
                        // Lines come from PELSARAList, or from PELSARAListEX only when the first
                        // table has none for this PO number and version.
                        if (dt1.Rows.Count <= 0)
                        {
                            SqlCommand cmd1 = new SqlCommand("Select * from PELSARAListEX where PONum=@PONum And Ver=@Ver", con2);
                            cmd1.Parameters.AddWithValue("@PONum", poNum);
                            cmd1.Parameters.AddWithValue("@Ver", ver);
                            SqlDataAdapter d2 = new SqlDataAdapter(cmd1);
                            d2.Fill(dt1);
                        }
                        // Remembers the first sheet row of this order so its H to K cells can be
                        // merged once the lines are written.
                        firstRow = row;
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            excelWorksheet.Cells[row, 1] = dt1.Rows[j][0];
                            // Column B stays blank when line column 2 is "0" or empty.
                            if (dt1.Rows[j][2].ToString() != "0" && dt1.Rows[j][2].ToString() != "")
                            {
                                excelWorksheet.Cells[row, 2] = dt1.Rows[j][2];
                            }
                            excelWorksheet.Cells[row, 3] = dt1.Rows[j][4];
                            // Unit column: the first piece of line column 6 when split on '|'.
                            excelWorksheet.Cells[row, 4] = StringEx.Split(dt1.Rows[j][6].ToString(), "|", false)[0];

                            // SN key for PELSARAInitial is the line's first column, the same value
                            // written to column A.
                            string sn = dt1.Rows[j][0]?.ToString();
                            SqlCommand cmd13 = new SqlCommand("Select SN from PELSARAInitial where PONum=@PONum and POFlow=@POFlow and SN=@SN", con2);
                            cmd13.Parameters.AddWithValue("@PONum", poNum);
                            cmd13.Parameters.AddWithValue("@POFlow", ver);
                            cmd13.Parameters.AddWithValue("@SN", sn);
                            object rt13 = cmd13.ExecuteScalar();
                            // When PELSARAInitial has no row for this PO, flow and SN, quantity,
                            // price and amount come from the line row. When a row exists, the
                            // three follow-up queries read those fields from that row, using the
                            // same key.
                            if (rt13 == null)
                            {
                                excelWorksheet.Cells[row, 5] = dt1.Rows[j][5];
                                excelWorksheet.Cells[row, 6] = dt1.Rows[j][7].ToString();
                                excelWorksheet.Cells[row, 7] = dt1.Rows[j][8].ToString();
                            }
                            else
                            {
                                SqlCommand cmd103 = new SqlCommand("Select PELSARANum from PELSARAInitial where PONum=@PONum and POFlow=@POFlow and SN=@SN", con2);
                                cmd103.Parameters.AddWithValue("@PONum", poNum);
                                cmd103.Parameters.AddWithValue("@POFlow", ver);
                                cmd103.Parameters.AddWithValue("@SN", sn);
                                object rt103 = cmd103.ExecuteScalar();
                                // A NULL PELSARANum arrives as DBNull and is written as an empty
                                // string.
                                excelWorksheet.Cells[row, 5] = rt103.ToString();

                                SqlCommand cmd104 = new SqlCommand("Select ListPrice from PELSARAInitial where PONum=@PONum and POFlow=@POFlow and SN=@SN", con2);
                                cmd104.Parameters.AddWithValue("@PONum", poNum);
                                cmd104.Parameters.AddWithValue("@POFlow", ver);
                                cmd104.Parameters.AddWithValue("@SN", sn);
                                object rt104 = cmd104.ExecuteScalar();
                                excelWorksheet.Cells[row, 6] = rt104.ToString();

                                SqlCommand cmd105 = new SqlCommand("Select ListTotalPrice from PELSARAInitial where PONum=@PONum and POFlow=@POFlow and SN=@SN", con2);
                                cmd105.Parameters.AddWithValue("@PONum", poNum);
                                cmd105.Parameters.AddWithValue("@POFlow", ver);
                                cmd105.Parameters.AddWithValue("@SN", sn);
                                object rt105 = cmd105.ExecuteScalar();
                                excelWorksheet.Cells[row, 7] = rt105.ToString();

                            }
                            
                            // Order-level fields go only on the order's first line; the merges
                            // below stretch them over all its lines.
                            if (j == 0)
                            {
                                // Version "0" shows the bare PO number; any other version is
                                // appended, so PO 4500123 with version 2 shows "4500123-2".
                                if (ver == "0")
                                {
                                    excelWorksheet.Cells[row, 8] = poNum;
                                }
                                else
                                {
                                    excelWorksheet.Cells[row, 8] = poNum + "-" + ver;
                                }
                                excelWorksheet.Cells[row, 9] = orderer;

                                // poDate must be exactly six digits in yyMMdd form or ParseExact
                                // throws; the result is written as year年month月day日 without zero
                                // padding.
                                excelWorksheet.Cells[row, 10] = DateTime.ParseExact(poDate, "yyMMdd", null).ToString("yyyy年M月d日");
                                excelWorksheet.Cells[row, 11] = company;
                            }

                            row++;
                        }
                        // H, I, J and K are merged separately, each over this order's rows from
                        // firstRow to row-1, so PO number, orderer, date and company appear once
                        // per order.
                        range = excelWorksheet.get_Range("H" + firstRow.ToString() + ":H" + (row - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("I" + firstRow.ToString() + ":I" + (row - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("J" + firstRow.ToString() + ":J" + (row - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("K" + firstRow.ToString() + ":K" + (row - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("A" + firstRow.ToString() + ":K" + (row - 1).ToString(), Type.Missing);
                        range.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        range.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                        // The row after the lines gets the order total from header column 3 in
                        // column G, outside the bordered block; row++ then steps past it.
                        excelWorksheet.Cells[row, 7] = total;
                        row++;

                        // Uses i before the order counts as done, so with 4 orders the bar shows
                        // 0, 25, 50 and 75 and is hidden before reaching 100.
                        uiProcessBar1.Value = (int)Math.Round(Convert.ToDouble(i) / Convert.ToDouble(dt.Rows.Count) * 100);
                    }
                    uiProcessBar1.Visible = false;
                    linkLabel1.Visible = true;
                    // The name carries the save time to the second; the file lands in the
                    // process's current directory, the folder linkLabel1 opens.
                    PublicValue.ExcelFile = Environment.CurrentDirectory + @"\SGS对账单" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
                    excelWorkbook.SaveAs(PublicValue.ExcelFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); //保存工作簿
                    excelWorkbook.Close(Type.Missing, Type.Missing, Type.Missing); //关闭工作簿
                    // Quit ends the Excel instance after the workbook has been saved and closed.
                    excelApp.Quit(); //关闭excel进程
                }
            }
            else
            {
                // Needs a group name in uiTextBox3, which only picking an item in uiListBox4
                // fills; otherwise the else branch shows a message and nothing is queried.
                if (uiTextBox3.Text != "")

                {
                    linkLabel1.Visible = false;
                    uiProcessBar1.Visible = true;
                    uiProcessBar1.Style = UIStyle.Black;
                    uiProcessBar1.RectColor = Color.FromArgb(252, 226, 5);
                    uiProcessBar1.FillColor = Color.White;
                    uiProcessBar1.ForeColor = Color.Black;
                    // The group picker is hidden for the export, and this method does not show it
                    // again.
                    uiTextBox3.Visible = false;
                    pictureBox12.Visible = false;
                    uiListBox4.Visible = false;
                    using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }
                    DataTable dt = new DataTable();
                    DataTable datatable1 = new DataTable();
                    if (uiDatePicker1.Value <= uiDatePicker2.Value)
                    {
                        // jht is compared as quoted date-time text including the time of day. The
                        // end date is taken up to its last second, so rows later on the end day are
                        // in the range although the picker holds midnight after Load.
                        SqlCommand cmd0 = new SqlCommand("Select * from " + PublicValue.Database + ".dbo.t_xsd where jht>='" + uiDatePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and jht<='" + uiDatePicker2.Value.ToString("yyyy-MM-dd 23:59:59") + "' Order by jht,kh", con);
                        SqlDataAdapter d0 = new SqlDataAdapter(cmd0);
                        d0.Fill(dt);
                    }
                    else
                    {
                        // Reversed pickers: picker1 becomes the upper bound through its last
                        // second and picker2 the lower bound at its own time of day.
                        SqlCommand cmd0 = new SqlCommand("Select * from " + PublicValue.Database + ".dbo.t_xsd where jht<='" + uiDatePicker1.Value.ToString("yyyy-MM-dd 23:59:59") + "' and jht>='" + uiDatePicker2.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' Order by jht,kh", con);
                        SqlDataAdapter d0 = new SqlDataAdapter(cmd0);
                        d0.Fill(dt);
                    }
                    // Clone copies dt's columns without rows; dt0 then receives only the rows
                    // whose kh matches one of the group's customer numbers.
                    DataTable dt0 = dt.Clone();
                    int done = 0;
                    // The group's customer numbers come back as one comma-joined string and are
                    // split on ','; a number that itself contains a comma would split into two.
                    // The group name is the one picked in this dialog's box checked above, and
                    // single quotes are doubled so it stays one SQL literal.
                    String[] customerNumbers = StringEx.Split(RunSQLBackMulti("select value from customer where customnum=2 and class='" + uiTextBox3.Text.Replace("'", "''") + "'"), ",", false);
                   
                    // The outer loop runs over customer numbers, so dt0 is grouped by customer in
                    // the order the group query returned them, each group keeping dt's jht order;
                    // a number listed twice copies its rows twice.
                    for (int i = 0; i < customerNumbers.Length; i++) {

                        for (int n = 0; n < dt.Rows.Count; n++)

                        {
                            // kh is matched as exact text, with no trimming or case folding.
                            if (customerNumbers[i] == dt.Rows[n]["kh"].ToString())
                            {
                                DataRow nrow = dt0.NewRow();
                                nrow.ItemArray = dt.Rows[n].ItemArray;
                                dt0.Rows.Add(nrow);
                            }
                        }
                        // First half of the bar, taken before done is counted: 4 numbers give 0,
                        // 12, 25 and 38, since Math.Round rounds 12.5 to the even 12 and 37.5 to
                        // 38.
                        uiProcessBar1.Value = (int)Math.Round(Convert.ToDouble(done) / Convert.ToDouble(customerNumbers.Length) * 50);
                        done++;
                    }
                        Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application(); //引用Excel对象

                    Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excelApp.Workbooks.Add(Type.Missing); //创建工作簿（WorkBook：即Excel文件主体本身）

                    Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet; //创建工作表（即Excel里的子表sheet）

                    excelWorksheet.Cells[1, 1] = "华测检测公司销售出货对账明细清单";
                    //如果有些字需要保持特殊性，或特殊处理：如下
                    Microsoft.Office.Interop.Excel.Range range = excelWorksheet.get_Range("A1:K1", Type.Missing);
                    range.Merge(Type.Missing);
                    range.Font.Size = 15;
                    range.Font.Name = "微软雅黑"; //字体
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    range = excelWorksheet.Cells[2, 1] as Microsoft.Office.Interop.Excel.Range;
                    range = excelWorksheet.get_Range("A:K", Type.Missing);
                    range.Font.Size = 12;
                    range.Font.Name = "微软雅黑"; //字体
                    excelWorksheet.Columns[1].ColumnWidth = 5;
                    excelWorksheet.Columns[2].ColumnWidth = 8.5;
                    excelWorksheet.Columns[3].ColumnWidth = 70;
                    excelWorksheet.Columns[4].ColumnWidth = 5;
                    excelWorksheet.Columns[5].ColumnWidth = 8;
                    excelWorksheet.Columns[6].ColumnWidth = 10;
                    excelWorksheet.Columns[7].ColumnWidth = 12;
                    excelWorksheet.Columns[8].ColumnWidth = 12;
                    excelWorksheet.Columns[9].ColumnWidth = 10;
                    excelWorksheet.Columns[10].ColumnWidth = 15;
                    excelWorksheet.Columns[11].ColumnWidth = 36;
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    excelWorksheet.Columns[3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelWorksheet.Cells[2, 1] = "日期";
                    excelWorksheet.Cells[2, 2] = uiDatePicker1.Value.ToString("yyyy年M月d日") + " 至 " + uiDatePicker2.Value.ToString("yyyy年M月d日");
                    excelWorksheet.Cells[2, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelWorksheet.Cells[3, 1] = "序号";
                    excelWorksheet.Cells[3, 2] = "商品编码";
                    excelWorksheet.Cells[3, 3] = "商品名称";
                    excelWorksheet.Cells[3, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelWorksheet.Cells[3, 4] = "单位";
                    excelWorksheet.Cells[3, 5] = "数量";
                    excelWorksheet.Cells[3, 6] = "单价";
                    excelWorksheet.Cells[3, 7] = "金额";
                    excelWorksheet.Cells[3, 8] = "PO号";
                    excelWorksheet.Cells[3, 9] = "备注";
                    excelWorksheet.Cells[3, 10] = "日期";
                    excelWorksheet.Cells[3, 11] = "公司";
                    Microsoft.Office.Interop.Excel.Range range0 = excelWorksheet.get_Range("A3:K3", Type.Missing);
                    range0.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range0.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                   
                    SqlDataAdapter d1 = new SqlDataAdapter();
                    int rowpos = 4;
                    for (int i = 0; i < dt0.Rows.Count; i++)
                    {
                        // Each dt0 row is one sales slip; its lines are the t_xsds rows whose sx_
                        // equals the slip's xs#.
                        SqlCommand cmd = new SqlCommand("Select * from t_xsds where sx_=@sx", con);
                        cmd.Parameters.AddWithValue("@sx", dt0.Rows[i]["xs#"]?.ToString());

                        d1 = new SqlDataAdapter(cmd);
                        // Clear keeps the schema, so each Fill holds only the current slip's
                        // lines.
                        datatable1.Clear();
                        d1.Fill(datatable1);
                        int rowpos1 = rowpos;
                        // zje adds up this slip's line amounts for its subtotal row.
                        double zje = 0;
                        for (int j = 0; j < datatable1.Rows.Count; j++)
                        {
                            excelWorksheet.Cells[rowpos, 1] = datatable1.Rows[j]["x#"];
                            // Product code, name and unit are looked up in jsptab by the line's
                            // s#, one query and one new connection each through RunSQLBackOne; a
                            // product not found puts null in the cell.
                            excelWorksheet.Cells[rowpos, 2] = RunSQLBackOne("select tm from jsptab where sx#=@key", datatable1.Rows[j]["s#"].ToString());
                            excelWorksheet.Cells[rowpos, 3] = RunSQLBackOne("select na from jsptab where sx#=@key", datatable1.Rows[j]["s#"].ToString());
                            excelWorksheet.Cells[rowpos, 4] = RunSQLBackOne("select dw from jsptab where sx#=@key", datatable1.Rows[j]["s#"].ToString());
                            // Quantity text is cut at its first '.', so "3.00" becomes "3"; text
                            // without a '.' makes IndexOf return -1 and Substring throw.
                            excelWorksheet.Cells[rowpos, 5] = datatable1.Rows[j]["sl"].ToString().Substring(0, datatable1.Rows[j]["sl"].ToString().IndexOf("."));
                            excelWorksheet.Cells[rowpos, 6] = datatable1.Rows[j]["cj"].ToString();
                            // Amount is quantity as Int32 times cj as double: sl 3 and cj 12.5
                            // write "37.5" and add 37.5 to zje. Convert.ToInt32 rounds a
                            // fractional numeric quantity to a whole number first.
                            excelWorksheet.Cells[rowpos, 7] = (Convert.ToInt32(datatable1.Rows[j]["sl"]) * Convert.ToDouble(datatable1.Rows[j]["cj"])).ToString();
                            zje += Convert.ToInt32(datatable1.Rows[j]["sl"]) * Convert.ToDouble(datatable1.Rows[j]["cj"]);
                            // Slip-level fields go only on the slip's first line; the merges below
                            // stretch them over all its lines.
                            if (j == 0)
                            {

                                excelWorksheet.Cells[rowpos, 8] = datatable1.Rows[j]["sx_"];
                                excelWorksheet.Cells[rowpos, 9] = dt0.Rows[i]["bz"];
                                // The date is jht's text before the first space, split on '/'; it
                                // needs at least three pieces or indexing s[2] throws.
                                String s1 = StringEx.Split(dt0.Rows[i]["jht"].ToString(), " ", false)[0];
                                String[] s = StringEx.Split(s1, "/", false);
                                // Month and day are padded to two digits, so pieces 5 and 7 become
                                // 05 and 07, unlike the unpadded dates of the purchase-order
                                // export.
                                if (s[1].Length == 1)
                                {
                                    s[1] = "0" + s[1];
                                }
                                if (s[2].Length == 1)
                                {
                                    s[2] = "0" + s[2];
                                }
                                excelWorksheet.Cells[rowpos, 10] = s[0] + "年" + s[1] + "月" + s[2] + "日";
                                // Company name is looked up in jbrtab by the slip's kh.
                                excelWorksheet.Cells[rowpos, 11] = RunSQLBackOne("select mc from jbrtab where bx#=@key", dt0.Rows[i]["kh"].ToString());
                            }
                            rowpos++;

                        }
                        // Same per-block merges of H to K over rowpos1 to rowpos-1 as in the
                        // purchase-order export.
                        range = excelWorksheet.get_Range("H" + rowpos1.ToString() + ":H" + (rowpos - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("I" + rowpos1.ToString() + ":I" + (rowpos - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("J" + rowpos1.ToString() + ":J" + (rowpos - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("K" + rowpos1.ToString() + ":K" + (rowpos - 1).ToString(), Type.Missing);
                        range.Merge(Type.Missing);
                        range = excelWorksheet.get_Range("A" + rowpos1.ToString() + ":K" + (rowpos - 1).ToString(), Type.Missing);
                        range.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        range.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                        // Subtotal row under the slip's lines holds zje, the sum computed from the
                        // lines rather than a stored total.
                        excelWorksheet.Cells[rowpos, 7] = zje.ToString();
                        rowpos++;
                        // Second half of the bar, 50 plus i/count*50: 4 slips show 50, 62, 75 and
                        // 88 with the same even rounding.
                        uiProcessBar1.Value = (int)Math.Round(Convert.ToDouble(i) / Convert.ToDouble(dt0.Rows.Count) * 50) + 50;
                    }
                    uiProcessBar1.Visible = false;
                    linkLabel1.Visible = true;
                    // Same naming and location rule as the purchase-order file, with a different
                    // prefix.
                    PublicValue.ExcelFile = Environment.CurrentDirectory + @"\华测对账单" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
                    excelWorkbook.SaveAs(PublicValue.ExcelFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); //保存工作簿
                    excelWorkbook.Close(Type.Missing, Type.Missing, Type.Missing); //关闭工作簿
                    excelApp.Quit(); //关闭excel进程
                }
                else
                {
                    // The message goes on top without hiding this dialog, so a group can be picked
                    // and OK pressed again.
                    Form3 f = new Form3("需选择客户组才能导出");
                    f.Show();
                    f.TopMost = true;
                }
            }
        }

        /// <summary>
        /// Hides the dialog and opens Explorer on the current directory, where both exports save
        /// their files; TopMost is cleared first on both forms so they do not stay above the
        /// Explorer window.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TopMost = false;
            Form1.frm1.TopMost = false;
            linkLabel1.Visible = false;
            this.Hide();
            System.Diagnostics.Process.Start("explorer.exe", Environment.CurrentDirectory);
        }

        /// <summary>
        /// Picking a group also resets pictureBox12 to its closed state, a White background with
        /// the extend1 image.
        /// </summary>
        private void uiListBox4_ItemClick(object sender, EventArgs e)
        {
            pictureBox12.BackColor = Color.White;
            pictureBox12.Image = Properties.Resources.extend1;
            uiTextBox3.Text = uiListBox4.SelectedItem.ToString();
            uiListBox4.Visible = false;
        }

        /// <summary>
        /// pictureBox12's BackColor is the open/closed flag: White means closed, so a click opens
        /// the list and turns it Black; any other color means open, so a click closes the list and
        /// turns it White.
        /// </summary>
        private void pictureBox12_MouseClick(object sender, MouseEventArgs e)
        {
            if (pictureBox12.BackColor == Color.White)
            {
                pictureBox12.BackColor = Color.Black;
                pictureBox12.Image = Properties.Resources.furl;
                uiListBox4.Visible = true;
            }
            else
            {
                pictureBox12.BackColor = Color.White;
                pictureBox12.Image = Properties.Resources.furl1;
                uiListBox4.Visible = false;
            }
        }

        /// <summary>
        /// Leave and Move pick the image by the same flag: hovering shows extend or furl, and
        /// leaving restores extend1 or furl1.
        /// </summary>
        private void pictureBox12_MouseLeave(object sender, EventArgs e)
        {
            if (pictureBox12.BackColor == Color.White)
            {
                pictureBox12.Image = Properties.Resources.extend1;
            }
            else
            {
                pictureBox12.Image = Properties.Resources.furl1;
            }
        }

        private void pictureBox12_MouseMove(object sender, MouseEventArgs e)
        {
            if (pictureBox12.BackColor == Color.White)
            {
                pictureBox12.Image = Properties.Resources.extend;
            }
            else
            {
                pictureBox12.Image = Properties.Resources.furl;
            }
        }
    }
}

/*
 * Shows a borderless overlay sized over a parent window, with a dimmed screenshot behind it and a
 * small panel where the user picks a document number and confirms an import. The drop-down button
 * (pictureBox11) finds the current user's yx# value in jygtab, lists that user's dh# values from
 * jdhtab where shr=0, and the chosen one is copied into the read-only text box. Confirming walks
 * Form1's dataGridView2 and, for each row with a six-digit code, adds its quantity to jdstab under
 * the chosen document, either by updating an existing row or inserting a new one. It then marks
 * the selected PO as processed in SGSPO and SGSPOEX and writes a status into Form1's
 * dataGridView1. pictureBox11.BackColor serves as the open/closed flag for the list: Black means
 * open and White means closed. Each SQL helper opens its own connection, built from PublicValue,
 * for a single call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TES
{
    public partial class Form10 : Form
    {
        /// <summary>
        /// Stored by the constructor and applied in Form10_Load, so the overlay covers the same
        /// screen area as the parent.
        /// </summary>
        Point ParentLocation;
        Size ParentSize;
        /// <summary>
        /// BeginSet saves the current TransparencyKey here and EndSet puts it back.
        /// </summary>
        Color tr_color = Color.Transparent;//窗体背景色
        Color maskColor = Color.FromArgb(170, 211, 211, 211);//遮罩色
        /// <summary>
        /// BeginSet sets this flag and Setting clears it, so each BeginSet allows Setting to run
        /// its body only once.
        /// </summary>
        bool b_start = false;
        /// <summary>
        /// Holds one entry per control in this.Controls, matched by index. Setting fills it and
        /// EndSet reads it back, so the control collection must keep the same order and count
        /// between those two calls.
        /// </summary>
        bool[] b_visible = null;
        /// <summary>
        /// X and Y are client coordinates for the selection panel.
        /// </summary>
        public Form10(Point parentLocation, Size parentSize,int X,int Y)
        {
            ParentLocation = parentLocation;
            ParentSize = parentSize;
            InitializeComponent();
            // This has to come after InitializeComponent, because uiPanel2 is created there.
            uiPanel2.Location    = new Point(X , Y );
        }
        private void Form10_Load(object sender, EventArgs e)
        {
            Location = ParentLocation;
            Size = ParentSize;
            // The mask panel fills the whole client area with light grey at alpha 170 of 255,
            // which dims the captured backdrop.
            panel1.BackColor = maskColor;
            panel1.Size = ParentSize;
            panel1.Location = new Point(0, 0);
            // Runs in Load, before the form is first shown, so the screen copy holds whatever lies
            // beneath this area, normally the parent window.
            SetBackgroundImageTransparent();//背景图模糊化
                                            //执行控件显隐藏和窗体背景色设置
            BeginSet();

            // These settings replace the Custom style from the designer with a dark list that uses
            // a yellow hover and selection colour.
            uiListBox3.Style = Sunny.UI.UIStyle.Black;
            uiListBox3.RectColor = Color.Black;
            uiListBox3.HoverColor = Color.FromArgb(252, 226, 5);
            uiListBox3.ItemSelectBackColor = Color.FromArgb(252, 226, 5);
            uiListBox3.ItemSelectForeColor = Color.Black;
        }
        ///执行指定的SQL命令（不返回数据）
        public void RunSQLvoid(string SqlCommand)
        {
            using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            // A newly created connection is always closed, so Open always runs here.
            if (con.State == ConnectionState.Closed) { con.Open(); }
            SqlCommand Command = new SqlCommand(SqlCommand, con);
            // The text is executed exactly as given, with no parameters.
            Command.ExecuteNonQuery();
        }

        //执行带参数的SQL命令（不返回数据）
        private void RunSQLvoid(string SqlCommand, params SqlParameter[] parameters)
        {
            // A SqlParameter can belong to only one command's collection at a time, so every call
            // needs freshly created parameter objects.
            using (SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database))
            {
                con.Open();
                SqlCommand Command = new SqlCommand(SqlCommand, con);
                Command.Parameters.AddRange(parameters);
                Command.ExecuteNonQuery();
            }
        }

        //执行指定的SQL命令（返回第一个值）
        public string RunSQLBackOne(string SqlCommand)
        {
            using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (con.State == ConnectionState.Closed) { con.Open(); }
            SqlCommand Command = new SqlCommand(SqlCommand, con);
            object obj = Command.ExecuteScalar();
            // ExecuteScalar returns null when there are no rows and DBNull when the first value is
            // NULL. DBNull.ToString() gives "", so this method returns null for "no row" and ""
            // for "NULL".
            if (obj == null)
            {
                return null;
            }
            else
            {
                return obj.ToString();
            }

        }

        //执行带参数的SQL命令（返回第一个值）
        private string RunSQLBackOne(string SqlCommand, params SqlParameter[] parameters)
        {
            using (SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database))
            {
                con.Open();
                SqlCommand Command = new SqlCommand(SqlCommand, con);
                Command.Parameters.AddRange(parameters);
                object obj = Command.ExecuteScalar();
                if (obj == null)
                {
                    return null;
                }
                else
                {
                    return obj.ToString();
                }
            }
        }


        //执行指定的SQL命令（多个返回值）
        public string RunSQLBackMulti(string SqlCommand)
        {
            using SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (con.State == ConnectionState.Closed) { con.Open(); }
            SqlCommand Command = new SqlCommand(SqlCommand, con);
            using SqlDataReader reader = Command.ExecuteReader();
            // Every column of every row is flattened in row order and joined with commas. For
            // example, rows (1,a) and (2,NULL) become "1,a,2,". With no rows the result is "", and
            // "".Split(',') yields one empty string.
            List<string> values = new List<string>();
            while (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i))
                    {
                        values.Add("");
                    }

                    else
                    {
                        values.Add(Convert.ToString(reader.GetValue(i)));
                    }
                }
            }

            return string.Join(",", values);

        }

        //执行带参数的SQL命令（多个返回值）
        private string RunSQLBackMulti(string SqlCommand, params SqlParameter[] parameters)
        {
            using (SqlConnection con = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database))
            {
                con.Open();
                SqlCommand Command = new SqlCommand(SqlCommand, con);
                Command.Parameters.AddRange(parameters);
                List<string> values = new List<string>();
                using (SqlDataReader reader = Command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            if (reader.IsDBNull(i))
                            {
                                values.Add("");
                            }
                            else
                            {
                                values.Add(Convert.ToString(reader.GetValue(i)));
                            }
                        }
                    }
                }
                // Produces the same comma-joined format as the non-parameterized overload. A value
                // that itself contains a comma is split apart by callers that use Split(',').
                return string.Join(",", values);
            }
        }
        //用于指定窗体背景的透明化
        private void SetBackgroundImageTransparent()
        {
            //截取窗体背景图
            Point point1 = PointToScreen(new Point(0, 0));//将指定客户端坐标点转换为屏幕上的点
            // The capture starts at the client origin and spans the full form size. With no
            // border, those two areas are the same.
            Bitmap bitMap = new Bitmap(Width, Height);//声明与窗体大小相同的图片
            using (Graphics g = Graphics.FromImage(bitMap))
            {
                g.CopyFromScreen(point1, new Point(0, 0), new Size(Width, Height));//截取整个窗体的图片
            }
            BackgroundImage = bitMap;//调用截取的窗口背景图
        }
        /// <summary>
        /// 准备设置控件的显隐藏和窗体背景属性
        /// </summary>
        private void BeginSet()
        {
            // BeginSet only records the key and arms Setting. Nothing visible changes until
            // Setting runs.
            tr_color = TransparencyKey;
            b_start = true;

        }
        //设置控件的显隐藏和窗体背景属性
        private void Setting()
        {
            if (b_start)
            {
                // Setting records each control's visibility and then hides it, before clearing the
                // backdrop.
                b_visible = new bool[this.Controls.Count];
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    b_visible[i] = this.Controls[i].Visible;
                    this.Controls[i].Visible = false;
                }
                BackgroundImage = null;//设置窗体的背景图
                BackColor = Color.White;//设置窗体背景色

                b_start = false;
                // Once BackColor is White and TransparencyKey is White, the form's own surface is
                // not painted, so only what is behind it shows.
                TransparencyKey = Color.White;//设置窗体透明度
            }
        }
        private void EndSet()
        {
            // EndSet captures the screen again, restores the saved key, and restores each
            // control's visibility by index from b_visible.
            SetBackgroundImageTransparent();
            TransparencyKey = tr_color;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Visible = b_visible[i];
            }
            b_start = false;
        }

        private void pictureBox46_Click(object sender, EventArgs e)//确认
        {
            // jobs may hold several yx# values, and the list is refilled with the documents for
            // each of them. If truename is null, the query compares xm with NULL, which matches no
            // row. jobs is then "", and the loop runs once with an empty job number.
            string jobs = RunSQLBackMulti("SELECT yx# FROM jygtab WHERE ysn=1 and xm=@xm", new SqlParameter("@xm", (object)PublicValue.truename ?? DBNull.Value));
            string[] jobNumbers = jobs.Split(',');
            uiListBox3.Items.Clear();
            for (int d = 0; d < jobNumbers.Length; d++)
            {
                string documents = RunSQLBackMulti("select dh# from jdhtab where shr=0 and zdr=@zdr", new SqlParameter("@zdr", jobNumbers[d]));



                uiListBox3.Items.AddRange(documents.Split(','));

            }
            // If the drop-down is open (Black), it is closed before the import starts.
            if (pictureBox11.BackColor == Color.Black)
            {
                pictureBox11.Image = TES.Properties.Resources.extend1;
                uiListBox3.Visible = false;
                pictureBox11.BackColor = Color.White;
            }

            
            // The PO number (column 0) and flow (column 4) come from row PublicValue.rowindex of
            // Form1's first grid. They go into the remark and into the processed updates.
            string PO = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[0].Value.ToString();
            string POflow = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[4].Value.ToString();
            // nm starts as one character. Each skipped row appends "/" plus its serial, so a
            // length of 1 later means no row was skipped.
            string nm = "第";

            // If no document has been chosen, nothing is written and a prompt is shown instead.
            if (uiTextBox2.Text != "")

            {


                for (int i = 0; i < Form1.frm1.dataGridView2.Rows.Count; i++)
                {
                    // Column 2 holds the code that is matched against jsptab.tm, and column 0
                    // holds the serial used in the skip list. Column 5, used below, holds the
                    // quantity.
                    string upc = Form1.frm1.dataGridView2.Rows[i].Cells[2].Value.ToString();
                    string sn = Form1.frm1.dataGridView2.Rows[i].Cells[0].Value.ToString();

                    // Only a code of exactly six digits is looked up. Anything else, such as
                    // "12345" or "A23456", is added to the skip list.
                    Regex reg = new Regex(@"^\d{6}$");

                    if (!string.IsNullOrEmpty(upc) && reg.IsMatch(upc))
                    {
                        // When the code has no product in jsptab, the row is listed as skipped.
                        string Prod = RunSQLBackOne("select sx# from jsptab where tm=@tm", new SqlParameter("@tm", upc));
                        if (Prod == null)
                        {
                            nm = nm + "/" + sn;
                        }
                        else
                        {
                            // When this product already has a row for the chosen document, its dsl
                            // is increased by the grid quantity, for example 10 plus 3 is stored
                            // as "13". Both values go through Convert.ToInt32, so non-integer text
                            // throws a FormatException.
                            string n = RunSQLBackOne("select dsl from jdstab where dsp=@dsp And dd#=@dd", new SqlParameter("@dsp", Prod), new SqlParameter("@dd", uiTextBox2.Text));
                            if (n != null)
                            {
                                MessageBox.Show("ok");
                                n = (Convert.ToInt32(n) + Convert.ToInt32(Form1.frm1.dataGridView2.Rows[i].Cells[5].Value)).ToString();
                                RunSQLvoid("update jdstab set dsl=@dsl where dsp=@dsp and dd#=@dd", new SqlParameter("@dsl", n), new SqlParameter("@dsp", Prod), new SqlParameter("@dd", uiTextBox2.Text));
                            }
                            else
                            {

                                // A NULL price comes back as "" (and no row as null); either is sent as
                                // DBNull below, since "" does not fit the numeric column.
                                string ja = RunSQLBackOne("select jj from jsptab where tm=@tm", new SqlParameter("@tm", upc));
                                string ls = RunSQLBackOne("select lsj from jsptab where tm=@tm", new SqlParameter("@tm", upc));

                                n = Form1.frm1.dataGridView2.Rows[i].Cells[5].Value.ToString();

                                // The insert lists its values by position, so their order must
                                // match jdstab's column order, with the last six values fixed. The
                                // remark reads "PO:" + PO + "-" + flow, for example "PO:1001-2".
                                RunSQLvoid("INSERT INTO jdstab VALUES (@dd,@dsp,@dsl,@jj,@lsj,@bz,0,0,1,0,1)",
                                    new SqlParameter("@dd", uiTextBox2.Text),
                                    new SqlParameter("@dsp", Prod),
                                    new SqlParameter("@dsl", n),
                                    new SqlParameter("@jj", string.IsNullOrEmpty(ja) ? DBNull.Value : (object)ja),
                                    new SqlParameter("@lsj", string.IsNullOrEmpty(ls) ? DBNull.Value : (object)ls),
                                    new SqlParameter("@bz", "PO:" + PO + "-" + POflow));
                            }
                        }


                    }
                    else
                    {
                        nm = nm + "/" + sn;
                    }

                }
                // For example, if serials A1 and B2 were skipped, nm is "第/A1/B2" and the second
                // message lists them. In both cases this form is hidden afterwards.
                if (nm.Length == 1)
                {
                    Form3 fm = new Form3("导入完成");
                    fm.Show();
                    this.Hide();
                }
                else
                {
                    Form3 fm = new Form3(nm + "项商品不存在未导入");
                    fm.Show();
                    this.Hide();
                }
                // The status goes into column 10 of Form1's current row, and its text depends on
                // PublicValue.function.
                if (PublicValue.function == "管理员")
                {
                    Form1.frm1.dataGridView1.Rows[Form1.frm1.dataGridView1.CurrentRow.Index].Cells[10].Value = "采购已转单";
                }
                else
                {
                    Form1.frm1.dataGridView1.Rows[Form1.frm1.dataGridView1.CurrentRow.Index].Cells[10].Value = "已处理";
                }

                // Both tables are marked using the PO number and flow read from row
                // PublicValue.rowindex.
                RunSQLvoid("update SGSPO set Processed=1 where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@PONum", Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[0].Value.ToString()), new SqlParameter("@POFlow", Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[4].Value.ToString()));
                RunSQLvoid("update SGSPOEX set Processed=1 where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@PONum", Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[0].Value.ToString()), new SqlParameter("@POFlow", Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[4].Value.ToString()));

            }
            else
            {
                Form3 fm = new Form3("请先选择导入的单号");
                fm.Show();


            }
        }

        /// <summary>
        /// Cancel closes the drop-down if it is open and hides the form without writing anything.
        /// Because the form is hidden, it keeps its state.
        /// </summary>
        private void pictureBox47_Click(object sender, EventArgs e)//取消
        {
            if (pictureBox11.BackColor == Color.Black)
            {
                pictureBox11.Image = TES.Properties.Resources.extend1;
                uiListBox3.Visible = false;
                pictureBox11.BackColor = Color.White;
            }
            this.Hide();
        }

        /// <summary>
        /// When the drop-down is closed (White), this refills and opens the list. Here
        /// RunSQLBackOne returns only the first yx# value found for the user. In any other state it
        /// closes the list.
        /// </summary>
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            if (pictureBox11.BackColor == Color.White)
            {
                string jobNumber = RunSQLBackOne("SELECT yx# FROM jygtab WHERE ysn=1 and xm=@xm", new SqlParameter("@xm", (object)PublicValue.truename ?? DBNull.Value));
                string documents = RunSQLBackMulti("select dh# from jdhtab where shr=0 and zdr=@zdr", new SqlParameter("@zdr", (object)jobNumber ?? DBNull.Value));
                uiListBox3.Items.Clear();
                uiListBox3.Items.AddRange(documents.Split(','));
                pictureBox11.Image = TES.Properties.Resources.furl;
                uiListBox3.Visible = true;
                // The list is placed directly below the text box: panel origin plus text box
                // offset, plus 25, which is the text box height. With the designer values (283,75)
                // and (23,8), that gives (306,108).
                uiListBox3.Location = new Point(uiPanel2.Location.X + uiTextBox2.Location.X, uiPanel2.Location.Y + uiTextBox2.Location.Y + 25);

                pictureBox11.BackColor = Color.Black;
            }
            else
            {
                pictureBox11.Image = TES.Properties.Resources.furl1;
                uiListBox3.Visible = false;
                pictureBox11.BackColor = Color.White;
            }
        }

        private void pictureBox47_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox47.Image = TES.Properties.Resources.Canela1;
        }

        private void pictureBox47_MouseLeave(object sender, EventArgs e)
        {
            pictureBox47.Image = TES.Properties.Resources.Canela;
        }

        private void pictureBox46_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox46.Image = TES.Properties.Resources.OK1a;
        }

        private void pictureBox46_MouseLeave(object sender, EventArgs e)
        {
            pictureBox46.Image = TES.Properties.Resources.OKa;
        }

        private void pictureBox11_MouseMove(object sender, MouseEventArgs e)
        {
            // The hover image shows the expand or collapse icon that matches the current open
            // state.
            if (pictureBox11.BackColor == Color.White)
            {
                pictureBox11.Image = TES.Properties.Resources.extend;
            }
            else
            {
                pictureBox11.Image = TES.Properties.Resources.furl;
            }
        }

        private void pictureBox11_MouseLeave(object sender, EventArgs e)
        {
            // Returns to the non-hover icon for the current open state.
            if (pictureBox11.BackColor == Color.White)
            {
                pictureBox11.Image = TES.Properties.Resources.extend1;
            }
            else
            {
                pictureBox11.Image = TES.Properties.Resources.furl1;
            }
        }

        private void uiListBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after Items.Clear or when nothing is selected, so this guard
            // skips those changes.
            if (uiListBox3.SelectedIndex >= 0)
            {
                uiTextBox2.Text = uiListBox3.SelectedItem.ToString();
                pictureBox11.Image = TES.Properties.Resources.extend1;
                pictureBox11.BackColor = Color.White;
                uiListBox3.Visible = false;
            }
        }

        /// <summary>
        /// Closes the drop-down and resets the button to its closed look.
        /// </summary>
        private void Form10_Click(object sender, EventArgs e)
        {
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            pictureBox11.BackColor = Color.White;
        }

        private void uiPanel2_Click(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Shows a small borderless yes/no dialog whose label text, set by the constructor, decides what
 * clicking the OK picture does. On Load a ShadowForm9 is created, and LocationChanged keeps it 15
 * pixels up and to the left of this form, including while the form is dragged by its mouse
 * handlers. pictureBox1_Click tests the label for key phrases. These phrases make it turn the
 * selected PO in Form1's grids into a sales document, build and preview a paged print list, start
 * an updater and exit, or mark older POs as processed. Database work goes through RunSQLBackOne
 * and RunSQLvoid, and each call opens its own connection from the PublicValue settings. State is
 * shared through PublicValue static fields and through Form1.frm1's grids and print document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Sunny.UI;

namespace TES
{
    public partial class Form9 : Form
    {
        /// <summary>
        /// The title becomes the label text, and every branch of pictureBox1_Click tests that text
        /// with Contains or ==, so the wording passed in chooses the action. The form is also kept
        /// out of the taskbar.
        /// </summary>
        public Form9(string title)
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            uiLabel1.Text = title;
        }
        /// <summary>
        /// True only between a left-button MouseDown and the next MouseUp, so other buttons never
        /// start a drag.
        /// </summary>
        bool IsDragging = false;
        /// <summary>
        /// Cursor position in client coordinates at the moment the left button was pressed;
        /// MouseMove measures movement from here.
        /// </summary>
        Point p = new Point(0, 0);
        Point offset = new Point(0, 0);
        /// <summary>
        /// Margin in pixels for the shadow window. With the form at (100, 200), the shadow is
        /// placed at (85, 185).
        /// </summary>
        internal int ShadowWidth = 15;
        /// <summary>
        /// Stays null until Load runs, so LocationChanged does nothing before then; the hide calls
        /// in the click handlers expect Load to have run.
        /// </summary>
        ShadowForm9 Skin9;

        private void Form9_Load(object sender, EventArgs e)
        {
            // Keeps the shadow window out of the designer.
            if (!DesignMode)
            {
                Skin9 = new ShadowForm9(this);
                // Called with nulls to place and draw the shadow before it is shown; the handler
                // ignores its arguments.
                Form9_LocationChanged(null, null);
                Skin9.BackColor = Color.Red;
                Skin9.Show();
            }
        }
        private void Form9_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag.
            if (e.Button != MouseButtons.Left) return;
            IsDragging = true;
            p.X = e.X;
            p.Y = e.Y;
        }

        private void Form9_MouseUp(object sender, MouseEventArgs e)
        {
            IsDragging = false;
        }

        private void Form9_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragging)
            {
                // The cursor's movement since the press, for example a press at (30, 10) and a
                // cursor at (35, 12) give (5, 2). Because the form has no border its client origin
                // is its Location, so PointToScreen(offset) equals the old Location plus (5, 2)
                // and the grab point stays under the cursor.
                offset.X = e.X - p.X; offset.Y = e.Y - p.Y;
                Location = PointToScreen(offset);
            }
        }

        private void Form9_LocationChanged(object sender, EventArgs e)
        {
            // Skin9 is null until Load, so early location changes are skipped.
            if (Skin9 != null)
            {
                // Each move repositions the shadow and redraws it, so it follows the form during a
                // drag.
                Skin9.Location = new Point(Left - ShadowWidth, Top - ShadowWidth);
                Skin9.DrawShadow();
            }
        }
        /// <summary>
        /// Hides this form and then its shadow, and ends the whole process only when the label
        /// holds that exact download-notice text.
        /// </summary>
        private void pictureBox57_Click(object sender, EventArgs e)
        {
            Hide();
            Skin9.Hide();
            if (uiLabel1.Text == "请至www.vendor-site.example下载最新版本")
            {
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// Same checks as pictureBox57_Click, but hides the shadow before the form.
        /// </summary>
        private void pictureBox57_Click_1(object sender, EventArgs e)
        {
            Skin9.Hide();
            Hide();
            if (uiLabel1.Text == "请至www.vendor-site.example下载最新版本")
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Hover swaps in the alternate OK image; MouseLeave puts the normal one back.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox1.Image = Properties.Resources.OK1;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.OK;
        }

        private void uiLabel1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox57_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Hover swaps in the alternate cancel image; MouseLeave restores it.
        /// </summary>
        private void pictureBox57_MouseMove_1(object sender, MouseEventArgs e)
        {
            pictureBox57.Image = Properties.Resources.Canel1;
        }

        private void pictureBox57_MouseLeave_1(object sender, EventArgs e)
        {
            pictureBox57.Image = Properties.Resources.Canel;
        }

        /// <summary>
        /// The handler wired to the cancel picture: it hides both windows, so none of the
        /// label-specific actions run.
        /// </summary>
        private void pictureBox57_Click_2(object sender, EventArgs e)
        {
            Hide();
            Skin9.Hide();
        }
        /// <summary>
        /// Convenience overload that runs a scalar query with no parameters.
        /// </summary>
        public string RunSQLBackOne(string SqlCommand)
        {
            return RunSQLBackOne(SqlCommand, new SqlParameter[0]);
        }
        /// <summary>
        /// Returns the first column of the first row as a string, or null when the query returns no
        /// row. A SQL NULL arrives as DBNull, which ToString turns into an empty string rather than
        /// null. Errors are not caught and reach the caller.
        /// </summary>
        private string RunSQLBackOne(string SqlCommand, params SqlParameter[] parameters)
        {
            // A new connection is built and disposed on every call, so nothing stays open between
            // queries.
            using (SqlConnection conn = new SqlConnection("Server=" + PublicValue.Server + ";" + "User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";" + "DataBase=" + PublicValue.Database))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                SqlCommand cmd = new SqlCommand(SqlCommand, conn);
                cmd.Parameters.AddRange(parameters);
                object obj = cmd.ExecuteScalar();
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
        /// <summary>
        /// Convenience overload that runs a statement with no parameters.
        /// </summary>
        public void RunSQLvoid(string SqlCommand)
        {
            RunSQLvoid(SqlCommand, new SqlParameter[0]);
        }
        /// <summary>
        /// Runs a statement and throws away the affected-row count. Exceptions from Open or Execute
        /// are not caught.
        /// </summary>
        private void RunSQLvoid(string SqlCommand, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection("Server=" + PublicValue.Server + ";" + "User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";" + "DataBase=" + PublicValue.Database))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                SqlCommand cmd = new SqlCommand(SqlCommand, conn);
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The label's phrases are tested by separate ifs, so one click can run more than one
        /// branch if the text holds several phrases. Every branch except the update branch hides
        /// this dialog and its shadow.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Re-order branch: turns the PO row at PublicValue.rowindex in dataGridView1 into a
            // sales document. Cells 0, 4, 6 and 8 hold the PO number, version, sale number and
            // company name.
            if (uiLabel1.Text.Contains("是否再次转单"))
            {
                string PONum = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[0].Value.ToString();
                string Ver = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[4].Value.ToString();
                string SaleNo = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[6].Value.ToString();
                string com = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[8].Value.ToString();
                // Looks up the company's bx# by its name for the header row written later.
                string bx = RunSQLBackOne("select bx# from " + PublicValue.Database + ".dbo.jbrtab where mc=@mc", new SqlParameter("@mc", com));
                // The next sales document number comes from POCode.XSD and is used for every
                // detail and header row of this conversion.
                PublicValue.SaleNo = RunSQLBackOne("select XSD from " + PublicValue.Database + ".dbo.POCode");
                // p numbers inserted detail lines from 1 and grows only on an insert. MxNum starts
                // as a one-character prefix and gains "name/" for each rejected line, so a length
                // of 1 means nothing was rejected.
                int p = 1; string sl; int line = 0;
                string tm, SGSName;
                int slacount;
                string MxNum = "第";
                // Each dataGridView2 row is one PO line: cell 2 is the code, 0 the name, 5 the
                // quantity and 7 the buy price.
                for (; line < Form1.frm1.dataGridView2.Rows.Count; line++)
                {
                    tm = Form1.frm1.dataGridView2.Rows[line].Cells[2].Value.ToString();
                    SGSName = Form1.frm1.dataGridView2.Rows[line].Cells[0].Value.ToString();
                    slacount = Convert.ToInt32(Form1.frm1.dataGridView2.Rows[line].Cells[5].Value);
                    decimal buyprice = Convert.ToDecimal(Form1.frm1.dataGridView2.Rows[line].Cells[7].Value);
                    Regex regex = new Regex(@"^\d{6}$");
                    // Only codes of exactly six digits are looked up; anything else is rejected.
                    if (!string.IsNullOrEmpty(tm) && regex.IsMatch(tm))
                    {
                        string hcode = RunSQLBackOne("select sx# from " + PublicValue.Database + ".dbo.jsptab where tm=@tm", new SqlParameter("@tm", tm));
                        string lsj = RunSQLBackOne("select jj from " + PublicValue.Database + ".dbo.jsptab where tm=@tm", new SqlParameter("@tm", tm));
                        string jj = RunSQLBackOne("select lsj from " + PublicValue.Database + ".dbo.jsptab where tm=@tm", new SqlParameter("@tm", tm));
                        // A code with no jsptab row has no product id and is rejected.
                        if (hcode == null)
                        {
                            MxNum = MxNum + SGSName + "/";
                        }
                        else
                        {


                            string xg = RunSQLBackOne("select xg from " + PublicValue.Database + ".dbo.jsptab where tm=@tm", new SqlParameter("@tm", tm));
                            // Looks for a detail line already written under this sale number for
                            // the same product; cj is its price and sl its quantity.
                            string cj = RunSQLBackOne("select cj from " + PublicValue.Database + ".dbo.t_xsds where sx_=@sx and s#=@s", new SqlParameter("@sx", PublicValue.SaleNo), new SqlParameter("@s", hcode));
                            sl = RunSQLBackOne("select sl from " + PublicValue.Database + ".dbo.t_xsds where sx_=@sx and s#=@s", new SqlParameter("@sx", PublicValue.SaleNo), new SqlParameter("@s", hcode));
                            if (cj == null)
                            {
                                // This positional INSERT has no column list, so the 15 values must
                                // match the column order of t_xsds. A NULL price reads as "" and goes
                                // back as NULL.
                                RunSQLvoid("INSERT INTO " + PublicValue.Database + ".dbo.t_xsds VALUES " + "(@sx,@s,@xg,@sl,@buyprice,@lsj,@jj,' ',@p,0,@code,1,Null,0,0 )",
                                    new SqlParameter("@sx", PublicValue.SaleNo), new SqlParameter("@s", hcode), new SqlParameter("@xg", xg),
                                    new SqlParameter("@sl", slacount), new SqlParameter("@buyprice", buyprice), new SqlParameter("@lsj", string.IsNullOrEmpty(lsj) ? DBNull.Value : (object)lsj),
                                    new SqlParameter("@jj", string.IsNullOrEmpty(jj) ? DBNull.Value : (object)jj), new SqlParameter("@p", p), new SqlParameter("@code", tm));
                                p++;
                            }
                            else
                            {
                                // A repeat product at the same price adds to the stored quantity.
                                // For example, a stored sl of "3.00" converts to 3, and with
                                // slacount 2 it becomes 5. A different price rejects the line.
                                if (Convert.ToDecimal(cj) == buyprice)
                                {
                                    RunSQLvoid("update " + PublicValue.Database + ".dbo.t_xsds set sl=@sl where sx_=@sx and s#=@s", new SqlParameter("@sl", slacount + (int)Convert.ToDouble(sl)), new SqlParameter("@sx", PublicValue.SaleNo), new SqlParameter("@s", hcode));
                                }
                                else
                                {

                                    MxNum = MxNum + SGSName + "/";
                                }
                            }
                        }
                    }
                    else
                    {
                        MxNum = MxNum + SGSName + "/";
                    }
                }
                // Every line went in, so the header is written with jobnumber in both operator
                // positions.
                if (MxNum.Length == 1)
                {

                    DateTime dt = DateTime.Now;
                    RunSQLvoid("INSERT INTO " + PublicValue.Database + ".dbo.t_xsd VALUES " + "(@sx," + "0" + ",@bx,2,'" + dt.ToString() + "'," + PublicValue.jobnumber + "," + PublicValue.jobnumber + ",'" + dt.ToString() + "',@Remark,0,0,0,1,0,0,Null,Null,Null,'" + dt.ToString() + "',1,0,Null,Null,Null)", new SqlParameter("@sx", PublicValue.SaleNo), new SqlParameter("@bx", bx), new SqlParameter("@Remark", "PO:" + PONum + "-" + Ver));
                    // Cells 10 and 6 of the grid's current row get the converted status and the
                    // new sale number.
                    Form1.frm1.dataGridView1.Rows[Form1.frm1.dataGridView1.CurrentRow.Index].Cells[10].Value = "销售已转单";
                    Form1.frm1.dataGridView1.Rows[Form1.frm1.dataGridView1.CurrentRow.Index].Cells[6].Value = PublicValue.SaleNo;
                    // Both PO tables, SGSPO and SGSPOEX, get the sale number and Processed=3 for
                    // this PO number and version.
                    RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPO set SaleNo=@SaleNo where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@SaleNo", PublicValue.SaleNo), new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                    RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPO set Processed=3 where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                    RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPOEX set SaleNo=@SaleNo where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@SaleNo", PublicValue.SaleNo), new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                    RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPOEX set Processed=3 where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                    // SaleNo must be numeric. The stored counter moves forward only after the
                    // document and the PO rows are written; the message names the document written.
                    Form9 ff = new Form9("转单成功!单号" + PublicValue.SaleNo + "已签名,是否打印?");
                    PublicValue.SaleNo = (Convert.ToInt32(PublicValue.SaleNo) + 1).ToString();
                    RunSQLvoid("update " + PublicValue.Database + ".dbo.POCode set XSD=@XSD", new SqlParameter("@XSD", PublicValue.SaleNo));
                    ff.Show();
                }
                else
                {
                    // Each rejection appends exactly one '/', so this counts rejected lines. If it
                    // equals the grid's row count, no line was inserted or updated, and the
                    // header, PO updates and counter step are all skipped.
                    int i = MxNum.Count(c => c == '/');
                    if (i == Form1.frm1.dataGridView2.Rows.Count)
                    {
                        Form3 fr2 = new Form3("转单失败!");
                        fr2.Show();
                    }
                    else
                    {


                        // Partial conversion: the header is still written, with 0 in place of the
                        // second jobnumber.
                        DateTime dt = DateTime.Now;
                        RunSQLvoid("INSERT INTO " + PublicValue.Database + ".dbo.t_xsd VALUES " + "(@sx," + "0" + ",@bx,2,'" + dt.ToString() + "'," + PublicValue.jobnumber + ",0,'" + dt.ToString() + "',@Remark,0,0,0,1,0,0,Null,Null,Null,'" + dt.ToString() + "',1,0,Null,Null,Null)", new SqlParameter("@sx", PublicValue.SaleNo), new SqlParameter("@bx", bx), new SqlParameter("@Remark", "PO:" + PONum + "-" + Ver));

                        // Drops the trailing slash from the rejected names, so "第A/B/" is shown as
                        // "第A/B" followed by the rest of the message.
                        Form3 fr1 = new Form3(MxNum.Substring(0, MxNum.Length - 1) + "项商品未转入!单号" + PublicValue.SaleNo + "未签名");
                        fr1.Show();

                        Form1.frm1.dataGridView1.Rows[Form1.frm1.dataGridView1.CurrentRow.Index].Cells[10].Value = "销售已转单";
                        Form1.frm1.dataGridView1.Rows[Form1.frm1.dataGridView1.CurrentRow.Index].Cells[6].Value = PublicValue.SaleNo;
                        RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPO set SaleNo=@SaleNo where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@SaleNo", PublicValue.SaleNo), new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                        RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPO set Processed=3 where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                        RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPOEX set SaleNo=@SaleNo where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@SaleNo", PublicValue.SaleNo), new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                        RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPOEX set Processed=3 where PONum=@PONum and POFlow=@POFlow", new SqlParameter("@PONum", PONum), new SqlParameter("@POFlow", Ver));
                        // The counter moves forward as on full success, so the partly filled
                        // document keeps its number.
                        PublicValue.SaleNo = (Convert.ToInt32(PublicValue.SaleNo) + 1).ToString();
                        RunSQLvoid("update " + PublicValue.Database + ".dbo.POCode set XSD=@XSD", new SqlParameter("@XSD", PublicValue.SaleNo));

                    }
                }
                // Hiding happens only after the branch finishes; if a database call throws, the
                // dialog stays shown.
                Hide();
                Skin9.Hide();

            }
            // Print branch: loads the selected PO's list, merges duplicates, fills
            // PublicValue.PrintArray and page counts, then opens Form1's print document in a
            // preview.
            if (uiLabel1.Text.Contains("再次打印") || uiLabel1.Text.Contains("是否打印"))
            {
                Hide();
                Skin9.Hide();
                // These PublicValue fields are copied from the selected row for the print document
                // to use.
                PublicValue.PONum = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[0].Value.ToString();
                PublicValue.POFlow = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[4].Value.ToString();
                PublicValue.POApply = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[2].Value.ToString();
                PublicValue.COM = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[8].Value.ToString();
                PublicValue.Custom = Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[9].Value.ToString();
                PublicValue.SaleNo= Form1.frm1.dataGridView1.Rows[PublicValue.rowindex].Cells[6].Value.ToString();
                DataTable dataTable = new DataTable();
                using (SqlConnection conn = new SqlConnection("Server=" + PublicValue.Server + ";" + "User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";" + "DataBase=" + PublicValue.Database))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    // Rows come back sorted by Address, which the page counting below relies on.
                    // When SGSLIST has no rows for this PO and version, SGSLISTEX is read into the
                    // same table instead.
                    SqlCommand command = new SqlCommand("Select * from " + PublicValue.Database + ".dbo.SGSLIST where PONum=@PONum And Ver=@Ver Order by Address ", conn);
                    command.Parameters.AddWithValue("@PONum", PublicValue.PONum);
                    command.Parameters.AddWithValue("@Ver", PublicValue.POFlow);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataTable);
                    if (dataTable.Rows.Count <= 0)
                    {
                        SqlCommand command1 = new SqlCommand("Select * from " + PublicValue.Database + ".dbo.SGSLISTEX where PONum = @PONum And Ver = @Ver Order by Address ", conn);
                        command1.Parameters.AddWithValue("@PONum", PublicValue.PONum);
                        command1.Parameters.AddWithValue("@Ver", PublicValue.POFlow);
                        SqlDataAdapter adapter1 = new SqlDataAdapter(command1);
                        adapter1.Fill(dataTable);
                    }
                }
                string code, nextCode, address, nextAddress;
                int row = 0;
                int next = 1;
                // Compares each row with every later row. A match on Address (column 15), code (2)
                // and price (7), with a code other than "0" or empty, merges the later row into
                // the earlier one and removes it. next is not advanced after a removal, so the row
                // that moved into that index is checked next.
                while (row + 1 < dataTable.Rows.Count)
                {
                    address = dataTable.Rows[row][15].ToString();
                    code = dataTable.Rows[row][2].ToString();
                    decimal price = decimal.Parse(dataTable.Rows[row][7].ToString());
                    nextAddress = dataTable.Rows[next][15].ToString();
                    nextCode = dataTable.Rows[next][2].ToString();
                    decimal nextPrice = decimal.Parse(dataTable.Rows[next][7].ToString());
                    if (address == nextAddress && code == nextCode && code != "0" && code != "" && price == nextPrice)
                    {
                        int quantity = Convert.ToInt32(dataTable.Rows[row][5]);
                        int nextQuantity = Convert.ToInt32(dataTable.Rows[next][5]);
                        decimal amount = quantity * price;
                        decimal nextAmount = nextQuantity * nextPrice;
                        // Since prices must be equal to merge, the weighted price equals that
                        // price. For example, quantities 2 and 3 at price 5 give (10 + 15) / 5 =
                        // 5, quantity 5 and total 25.
                        decimal mergedPrice = (amount + nextAmount) / (quantity + nextQuantity);
                        dataTable.Rows[row][5] = quantity + nextQuantity;
                        dataTable.Rows[row][7] = mergedPrice;
                        dataTable.Rows[row][8] = mergedPrice * (quantity + nextQuantity);
                        dataTable.Rows.RemoveAt(next);
                    }
                    else
                    {
                        next++;
                    }
                    if (next == dataTable.Rows.Count)
                    {
                        row++;
                        next = row + 1;
                    }
                }
                // The writes below use index 16, which is this new column only when the query
                // returns 16 columns.
                dataTable.Columns.Add("shipping", typeof(string));

                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    // Column 6 holds "text|flag". The first character after '|' picks the shipping
                    // label: 1 direct ship, 2 partial direct ship plus the part after '-', 3
                    // supplier, 4 supplementary order. Any other flag leaves shipping empty. Every
                    // value must contain '|' with at least one character after it.
                    if (dataTable.Rows[j][6].ToString().Split('|')[1].Substring(0, 1) == "1")
                    {

                        dataTable.Rows[j][16] = "直送";
                    }
                    if (dataTable.Rows[j][6].ToString().Split('|')[1].Substring(0, 1) == "2")
                    {

                        dataTable.Rows[j][16] = "部分直送" + dataTable.Rows[j][6].ToString().Split('|')[1].Split('-')[1];
                    }
                    if (dataTable.Rows[j][6].ToString().Split('|')[1].Substring(0, 1) == "3")
                    {

                        dataTable.Rows[j][16] = "供应商";
                    }
                    if (dataTable.Rows[j][6].ToString().Split('|')[1].Substring(0, 1) == "4")
                    {

                        dataTable.Rows[j][16] = "补单";
                    }
                    // Only the text before '|' is kept for printing.
                    dataTable.Rows[j][6] = dataTable.Rows[j][6].ToString().Split('|')[0];
                }
                string[] orderColum = new string[] { "SN", "HYCode", "SGSName", "Number", "Unit", "TaxPrice", "TaxTotalPrice", "Address", "shipping" };
                // The rows are copied into print columns in orderColum's order; the extra last
                // column of the array is left null here.
                PublicValue.PrintArray = new string[dataTable.Rows.Count, orderColum.Length + 1];
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    for (int i = 0; i < orderColum.Length; i++)
                    {
                        PublicValue.PrintArray[j, i] = dataTable.Rows[j][orderColum[i]].ToString();
                    }
                }
                PublicValue.pagecount = 1;
                PublicValue.TotalPage = 1;
                PublicValue.CurrentNum = 0;
                // Starts a new page whenever Address (print column 7) differs between neighbouring
                // rows, or after 10 rows on a page (i counts the page's rows less one). Setting i
                // to -1 lets the loop's increment bring it back to 0. With one row or none
                // TotalPage stays 1.
                for (int i = 0; PublicValue.CurrentNum + 1 < PublicValue.PrintArray.GetLength(0); i++)
                {
                    if (PublicValue.PrintArray[PublicValue.CurrentNum, 7] != PublicValue.PrintArray[PublicValue.CurrentNum + 1, 7])
                    {
                        PublicValue.TotalPage += 1;
                        i = -1;
                    }
                    if (i >= 9)
                    {


                        PublicValue.TotalPage = PublicValue.TotalPage + 1;
                        i = -1;
                    }
                    PublicValue.CurrentNum = PublicValue.CurrentNum + 1;
                }
                // The loop used CurrentNum as its cursor, so it is set back to the first row
                // before previewing.
                PublicValue.CurrentNum = 0;
                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = Form1.frm1.printDocument1;
                // PaperSize works in hundredths of an inch, so this page is 9.5 by 5.5 inches.
                // ShowDialog blocks until the preview is closed.
                Form1.frm1.printDocument1.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", 950, 550);
                printPreviewDialog1.ShowDialog();
            }
            // Starts UpdateOM.exe, resolved against the working directory, and ends this process
            // at once, so nothing after this branch runs.
            if(uiLabel1.Text.Contains("是否更新"))
            {
                Process updater = new Process();
                updater.StartInfo.FileName = "UpdateOM.exe";
                updater.Start();
                Environment.Exit(0);

            }
            // Marks every PO dated on or before the Form8 end date as Processed=4. Dates are
            // compared as yyMMdd digits read as integers, so the order holds only within one
            // century.
            if (uiLabel1.Text.Contains("设置为已处理"))
            {
                int enddate = Convert.ToInt32(Form8.frm8.uiDatePicker2.Value.ToString("yyMMdd"));
                RunSQLvoid("update " + PublicValue.Database + ".dbo.SGSPO set Processed=4 where PODate<=" + enddate);
                for (int i = 0; i < Form1.frm1.dataGridView1.RowCount; i++)
                {
                    // Grid cell 1 is compared on the same yyMMdd scale, and matching rows get the
                    // processed text in cell 11 so the grid matches the database without
                    // reloading.
                    if (Convert.ToInt32(Form1.frm1.dataGridView1.Rows[i].Cells[1].Value) <= enddate)
                    {
                        Form1.frm1.dataGridView1.Rows[i].Cells[11].Value = "已处理";
                    }

                }
                Hide();
                Skin9.Hide();
            }
        }
    }
}

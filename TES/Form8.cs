/*
 * Settings dialog with no border, dragged by the mouse and followed by a shadow window. Form8_Load
 * fills the job-number list from a database query on the user's name and the printer list from the
 * installed printers, then shows the current days, refresh minutes and printer held in
 * PublicValue. Two picture-box toggles open and close these drop-down lists, and clicks on most
 * other controls fold them away again. The close button checks the numbers, writes them back into
 * PublicValue and its comma-separated basicparameter, restarts Form1's timer, posts the string
 * through ApiTransfer and then hides this form and its shadow.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using TES.Properties;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using Tesseract;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Security.Policy;
using Microsoft.Win32;

namespace TES
{
    public partial class Form8 : Form
    {
        /// <summary>
        /// Shadow window, created in Form8_Load only outside design mode; it stays null until then,
        /// which is why both location handlers test it first.
        /// </summary>
        ShadowForm8 Skin8;
        /// <summary>
        /// Set in the constructor, so it points to the most recently constructed Form8.
        /// </summary>
        public static Form8 frm8;

        //窗体拖动
        bool IsDragging = false;
        /// <summary>
        /// Point the left button went down on, in client coordinates of the form.
        /// </summary>
        Point p = new Point(0, 0);
        Point offset = new Point(0, 0);
        public string[] parameter = new string[10];
        /// <summary>
        /// Gap between this form's top-left corner and the shadow window's, e.g. form at (100,200)
        /// puts the shadow at (85,185).
        /// </summary>
        internal int ShadowWidth = 15;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds the bit 0x00020000 to the window style the base class builds; Windows reads
                // CreateParams only when the handle is created.
                createParams.Style |= 0x00020000;
                return createParams;
            }
        }

        public Form8()
        {
            frm8 = this;
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            //任务栏不显示按钮
            this.ShowInTaskbar = false;
        }
        private void Form8_Load(object sender, EventArgs e)
        {
            // Shadow only at run time, so the designer never opens a second window.
            if (!this.DesignMode)
            {
                Skin8 = new ShadowForm8(this);
                // Called by hand because LocationChanged can fire before Skin8 exists; this places
                // and draws the shadow before it is shown.
                start_LocationChanged(null, null);
                Skin8.BackColor = Color.Red;
                Skin8.Show();
            }

            //管理员
            if (PublicValue.function == "管理员")
            {
                // Admin-only controls; the designer leaves them hidden for everyone else.
                uiLabel3.Visible = true;
                uiDatePicker2.Visible = true;
                pictureBox3.Visible = true;
            }
            // Picker starts one week back, e.g. opened on the 15th it shows the 8th.
            uiDatePicker2.Value = DateTime.Today.AddDays(-7);

            #region 订单查看设置
            //订单查看设置-工号
            uiListBox3.Style = UIStyle.Black;
            uiListBox3.RectColor = Color.Black;
            uiListBox3.HoverColor = Color.FromArgb(252, 226, 5);
            uiListBox3.ItemSelectBackColor = Color.FromArgb(252, 226, 5);
            uiListBox3.ItemSelectForeColor = Color.Black;

            //全局设置-打印机
            uiListBox1.Style = UIStyle.Black;
            uiListBox1.RectColor = Color.Black;
            uiListBox1.HoverColor = Color.FromArgb(252, 226, 5);
            uiListBox1.ItemSelectBackColor = Color.FromArgb(252, 226, 5);
            uiListBox1.ItemSelectForeColor = Color.Black;

            //订单查看设置-工号
            if (PublicValue.jobnumber == "0")
            {
                // A job number of "0" is shown as "无工号-name"; pictureBox2_Click reads the text
                // before the first '-' and turns "无工号" back into "0".
                uiTextBox4.Text = "无工号-" + PublicValue.truename;
            }
            else
            {
                uiTextBox4.Text = PublicValue.jobnumber + "-" + PublicValue.truename;
            }

            // Gets every non-null value from the first column for rows with ysn=1 whose xm equals
            // the user's name, single quotes doubled and a null name read as empty. With no rows
            // the joined text is "", which Split turns into one empty entry, so the list gets one
            // item "-name"; a value holding a comma becomes several items.
            string[] arr = RunSQLBackMulti("select yx# from jygtab where ysn=1 and xm='" + (PublicValue.truename ?? "").Replace("'", "''") + "'").Split(',');
            for (int j = 0; j < arr.Count(); j++)
            {
                // Items use the same "number-name" form as uiTextBox4, so
                // uiListBox3_SelectedIndexChanged copies the chosen item over as it is.
                uiListBox3.Items.Add(arr[j] + "-" + PublicValue.truename);
            }
            //订单查看设置-天数

            uiTextBox1.Text = PublicValue.viewday;
            //订单查看设置-刷新时间

            uiTextBox5.Text = PublicValue.refresh;


            //全局设置-打印机
            string[] prints = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            // One list item per installed printer name, in the order the system reports them.
            for (int j = 0; j < prints.Count(); j++)
            {
                uiListBox1.Items.Add(prints[j]);
            }
            // "0" stands for no printer and is shown as "未设置"; pictureBox2_Click maps that text
            // back to "0".
            if (PublicValue.print == "0")
            {
                uiTextBox2.Text = "未设置";
            }
            else
            {
                uiTextBox2.Text = PublicValue.print;
            }
            #endregion
        }

        /// <summary>
        /// Opens a new connection for each call from the server, user, password and database in
        /// PublicValue, runs the command and reads column 0 of each row. DBNull values are skipped
        /// and the rest are joined with commas. Connection and reader are disposed when the method
        /// returns; errors from opening or running the query reach the caller.
        /// </summary>
        public string RunSQLBackMulti(string SqlCommand)
        {

            using SqlConnection sqlConnection1 = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);

            // A newly built SqlConnection is always Closed, so this branch always opens it.
            if (sqlConnection1.State == ConnectionState.Closed)
            {
                sqlConnection1.Open();
            }

            SqlCommand cmd = new SqlCommand(SqlCommand, sqlConnection1);
            using SqlDataReader dr1 = cmd.ExecuteReader();
            List<string> values = new List<string>();
            while (dr1.Read())
            {
                if (!dr1.IsDBNull(0))
                {
                    values.Add(Convert.ToString(dr1.GetValue(0)));
                }
            }
            // E.g. rows "12", NULL, "34" give "12,34"; no rows give "".
            return string.Join(",", values);
        }

        /// <summary>
        /// Same work as Form8_LocationChanged, kept callable with null arguments for the first
        /// placement in Form8_Load.
        /// </summary>
        private void start_LocationChanged(object sender, EventArgs e)
        {
            if (Skin8 != null)
            {
                Skin8.Location = new Point(this.Left - ShadowWidth, this.Top - ShadowWidth);
                Skin8.DrawShadow();
            }
        }

        /// <summary>
        /// Only the left button starts a drag; the grab point stays fixed until the button is
        /// released.
        /// </summary>
        private void Form8_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                IsDragging = true;
                p.X = e.X;
                p.Y = e.Y;
            }
        }

        private void Form8_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragging)
            {

                // Movement since the grab, in client coordinates, turned into the new top-left on
                // screen. E.g. grab at (50,20) with the form at (300,200); the mouse reaches
                // client (60,25), so offset is (10,5) and the form moves to (310,205), putting
                // (50,20) under the cursor again.
                offset.X = e.X - p.X;
                offset.Y = e.Y - p.Y;
                this.Location = PointToScreen(offset);

            }
        }

        private void Form8_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button ends the drag.
            IsDragging = false;
        }

        private void Form8_LocationChanged(object sender, EventArgs e)
        {
            if (Skin8 != null)
            {
                // Runs on each move, drags included, so the shadow stays ShadowWidth up and left
                // and is redrawn.
                Skin8.Location = new Point(this.Left - ShadowWidth, this.Top - ShadowWidth);
                Skin8.DrawShadow();
            }

        }

        private void pictureBox18_Click(object sender, EventArgs e)
        {
            OpenFileDialog fDialog = new OpenFileDialog();
            fDialog.Multiselect = true;
            fDialog.Title = "请选择文件";
            fDialog.Filter = "Tesseract系统中文库|chi_sim.traineddata";
            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                uiTextBox2.Text = fDialog.FileName;
                DataTable _table = new DataTable();
                _table.TableName = "parameter";
                _table.ReadXmlSchema("parameter.xml");
                _table.ReadXml("parameter.xml");
                _table.Rows[0]["trainfile"] = fDialog.FileName.Replace(".traineddata", "");
                _table.WriteXml("parameter.xml");
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {


        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Posts the six values as URL-encoded form fields to PublicValue.TransferAddress with a
        /// new HttpClient, disposed after the call. EnsureSuccessStatusCode throws
        /// HttpRequestException on a non-success status; otherwise the response body comes back as
        /// a string. The field name "usename" is sent as written.
        /// </summary>
        public static async Task<string> ApiTransfer(string command, string usename, string password, string id, string ver, string parameter)
        {
            var formData = new Dictionary<string, string>
            {
                { "command", command },
                { "usename", usename },
                { "password", password },
                { "id", id },
                { "ver", ver },
                { "parameter", parameter }
            };
            var httpContent = new FormUrlEncodedContent(formData);

            using var httpClient = new HttpClient();
            var response = await httpClient.PostAsync(PublicValue.TransferAddress, httpContent); //TransferAddress是一个中转站网址
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Save-and-close button: checks input, updates the shared settings and the main timer,
        /// rebuilds basicparameter, sends it, then hides the dialog. Being async void, the form
        /// stays responsive while the request runs.
        /// </summary>
        private async void pictureBox2_Click(object sender, EventArgs e)
        {
            #region 基础配置赋值
            int minutes;
            // Days and refresh minutes must be whole numbers, and the refresh above zero, or the
            // order list and its timer could not use them: nothing is changed and the dialog stays.
            if (!int.TryParse(uiTextBox1.Text, out _) || !int.TryParse(uiTextBox5.Text, out minutes) || minutes <= 0)
            {
                Form3 frm3 = new Form3("请输入数字");
                frm3.Show();
                return;
            }
            // basicparameter must hold at least nine comma-separated fields, since indices 1 to 4,
            // 7 and 8 are read or written.
            string[] arr = PublicValue.basicparameter.Split(',');
            // Text before the first '-', e.g. "12-name" gives "12"; a job number holding '-' keeps
            // only its first piece.
            if (uiTextBox4.Text.Split('-')[0] == "无工号")
            {
                arr[7] = "0";
                PublicValue.jobnumber = "0";
            }
            else
            {
                arr[7] = uiTextBox4.Text.Split('-')[0];
                PublicValue.jobnumber = arr[7];
            }

            PublicValue.viewday = uiTextBox1.Text;
            PublicValue.refresh = uiTextBox5.Text;
            // Stop and Start around the new Interval make the countdown begin again from the new
            // value.
            Form1.frm1.timer1.Stop();
            // Minutes to milliseconds, e.g. 5 -> 5*60*1000 = 300000. Text that is not a number,
            // zero and negative values were turned away above; anything above 35791 minutes
            // overflows Int32.
            Form1.frm1.timer1.Interval = minutes * 60 * 1000;
            Form1.frm1.timer1.Start();
            // "未设置" goes back to "0", the value Form8_Load reads as no printer.
            if (uiTextBox2.Text == "未设置")
            {
                arr[8] = "0";
                PublicValue.print = "0";
            }
            else
            {
                arr[8] = uiTextBox2.Text;
                PublicValue.print = arr[8];
            }

            // Nine fields: 0 days, 1 to 4 kept from before, 5 always "1", 6 refresh minutes, 7 job
            // number, 8 printer. E.g. days 7, refresh 5, job 12, printer P give
            // "7,a,b,c,d,1,5,12,P"; fields past index 8 in the old string are dropped, and a comma
            // in a printer name adds fields.
            PublicValue.basicparameter = uiTextBox1.Text + "," + arr[1] + "," + arr[2] + "," + arr[3] + "," + arr[4] + "," + "1" + "," + uiTextBox5.Text + "," + arr[7] + "," + arr[8];
            #endregion
            #region 更新数据库


            // Local values and the main timer are already changed before this request. If the relay
            // can't be reached or returns a non-success status, a message says so, the Hide calls
            // are skipped and the dialog stays open.
            string backstatic;
            try
            {
                // Sends command "omstate", id "2", the version and the whole rebuilt parameter
                // string.
                backstatic = await ApiTransfer("omstate", PublicValue.usename, PublicValue.Pw, "2", PublicValue.ver.ToString(), PublicValue.basicparameter);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                Form3 frm3 = new Form3("保存失败:" + ex.Message);
                frm3.Show();
                return;
            }
            // Form and shadow are hidden, not closed; Skin8 must already exist, which holds once
            // Form8_Load has run outside design mode.
            this.Hide();
            Skin8.Hide();
            #endregion
        }

        private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover image for the close button; pictureBox2_MouseLeave puts the normal one back.
            pictureBox2.Image = TES.Properties.Resources.exita11;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = TES.Properties.Resources.exita1;
        }

        /// <summary>
        /// Copies the chosen "number-name" item into the read-only box and puts the toggle back in
        /// its closed look before hiding the list.
        /// </summary>
        private void uiListBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            uiTextBox4.Text = uiListBox3.SelectedItem.ToString();
            pictureBox11.Image = TES.Properties.Resources.extend1;
            pictureBox11.BackColor = Color.White;
            uiListBox3.Visible = false;
        }

        /// <summary>
        /// The toggle's BackColor holds its state: White means the list is closed, Black means
        /// open. Each click flips the colour, image and list visibility together.
        /// </summary>
        private void pictureBox11_MouseClick(object sender, MouseEventArgs e)
        {
            if (pictureBox11.BackColor == Color.White)
            {
                pictureBox11.BackColor = Color.Black;
                pictureBox11.Image = TES.Properties.Resources.furl;
                uiListBox3.Visible = true;
            }
            else
            {
                pictureBox11.BackColor = Color.White;
                pictureBox11.Image = TES.Properties.Resources.furl1;
                uiListBox3.Visible = false;
            }
        }

        /// <summary>
        /// Hover image follows the open or closed state read from BackColor.
        /// </summary>
        private void pictureBox11_MouseMove(object sender, MouseEventArgs e)
        {
            if (pictureBox11.BackColor != Color.White)
            {
                pictureBox11.Image = TES.Properties.Resources.furl;
            }
            else
            {
                pictureBox11.Image = TES.Properties.Resources.extend;
            }
        }

        /// <summary>
        /// Leaving restores the idle image for the current state.
        /// </summary>
        private void pictureBox11_MouseLeave(object sender, EventArgs e)
        {
            if (pictureBox11.BackColor == Color.White)
            {
                pictureBox11.Image = TES.Properties.Resources.extend1;
            }
            else
            {
                pictureBox11.Image = TES.Properties.Resources.furl1;
            }
        }

        /// <summary>
        /// Same open/closed toggle as pictureBox11_MouseClick, for the printer list.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (pictureBox1.BackColor == Color.White)
            {
                pictureBox1.BackColor = Color.Black;
                pictureBox1.Image = TES.Properties.Resources.furl;
                uiListBox1.Visible = true;
            }
            else
            {
                pictureBox1.BackColor = Color.White;
                pictureBox1.Image = TES.Properties.Resources.furl1;
                uiListBox1.Visible = false;
            }
        }

        /// <summary>
        /// Hover image for the printer toggle, chosen by its BackColor state.
        /// </summary>
        private void pictureBox1_MouseMove_1(object sender, MouseEventArgs e)
        {
            if (pictureBox1.BackColor != Color.White)
            {
                pictureBox1.Image = TES.Properties.Resources.furl;
            }
            else
            {
                pictureBox1.Image = TES.Properties.Resources.extend;
            }
        }

        private void pictureBox1_MouseLeave_1(object sender, EventArgs e)
        {
            if (pictureBox1.BackColor == Color.White)
            {
                pictureBox1.Image = TES.Properties.Resources.extend1;
            }
            else
            {
                pictureBox1.Image = TES.Properties.Resources.furl1;
            }
        }

        /// <summary>
        /// Copies the chosen printer name into uiTextBox2, which pictureBox2_Click saves, and
        /// closes the toggle.
        /// </summary>
        private void uiListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            uiTextBox2.Text = uiListBox1.SelectedItem.ToString();
            pictureBox1.Image = TES.Properties.Resources.extend1;
            pictureBox1.BackColor = Color.White;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Fires on each change, including the assignment in Form8_Load and clearing the box to
        /// type again, so an empty box shows the message. Only whole numbers in Int32 range pass:
        /// "07" and "-3" pass here, "1.5" does not.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(uiTextBox1.Text, out value)) //检验当前输入是否为整数，如果不是则提示输入数字
            {

                Form3 frm3 = new Form3("请输入数字");
                frm3.Show();
            }
        }

        /// <summary>
        /// Same check for refresh minutes; zero and negatives pass here and are turned away only in
        /// pictureBox2_Click.
        /// </summary>
        private void uiTextBox5_TextChanged(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(uiTextBox5.Text, out value)) //检验当前输入是否为整数，如果不是则提示输入数字
            {

                Form3 frm3 = new Form3("请输入数字");
                frm3.Show();
            }
        }

        /// <summary>
        /// A click on the form's background folds both lists and resets both toggles to their
        /// closed look.
        /// </summary>
        private void Form8_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Same fold-away as Form8_MouseClick, for a click on this label.
        /// </summary>
        private void uiLabel2_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Same fold-away for this label.
        /// </summary>
        private void uiLabel4_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        private void uiLabel7_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        private void uiLabel6_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Same fold-away when the days box is clicked with the mouse.
        /// </summary>
        private void uiTextBox1_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Same fold-away for the refresh box.
        /// </summary>
        private void uiTextBox5_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        private void uiLabel1_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        private void uiLabel8_MouseClick(object sender, MouseEventArgs e)
        {
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Closes only the printer list; the job-number list keeps its state, since its own toggle
        /// sits over this box.
        /// </summary>
        private void uiTextBox4_Click(object sender, EventArgs e)
        {
            //订单查看设置-工号
            uiListBox1.Visible = false;
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
        }

        /// <summary>
        /// Runs alongside pictureBox11_MouseClick: this closes the printer list while that one
        /// toggles the job-number list.
        /// </summary>
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            //订单查看设置-工号
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Mirror of uiTextBox4_Click: closes only the job-number list.
        /// </summary>
        private void uiTextBox2_Click(object sender, EventArgs e)
        {
            //全局设置-打印机
            uiListBox3.Visible = false;
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
        }

        /// <summary>
        /// Mirror of pictureBox11_Click for the printer toggle: closes the job-number list.
        /// </summary>
        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            //全局设置-打印机
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
        }

        /// <summary>
        /// Click handler doing the same fold-away as uiTextBox1_MouseClick.
        /// </summary>
        private void uiTextBox1_Click(object sender, EventArgs e)
        {
            //订单查看设置-天数
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        private void uiTextBox5_Click(object sender, EventArgs e)
        {
            //订单查看设置-刷新时间
            //全局设置-工号
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.extend1;
            uiListBox3.Visible = false;
            //全局设置-打印机
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = TES.Properties.Resources.extend1;
            uiListBox1.Visible = false;
        }

        /// <summary>
        /// Builds the prompt from the date part of the picker value, the text before the first
        /// space of DateTime.ToString(), whose format follows the current culture. Form9 opens
        /// without blocking this form.
        /// </summary>
        private void pictureBox3_MouseClick(object sender, MouseEventArgs e)
        {
            Form9 frm9 = new Form9("是否将" + uiDatePicker2.Value.ToString().Split(' ')[0]+"前的订单(包括"+ uiDatePicker2.Value.ToString().Split(' ')[0] + "当日)设置为已处理");
            frm9.Show();
        }
    }
}

/*
 * Shows a borderless popup over the parent window where the user picks one of two entries from a
 * home-made drop-down, then confirms or cancels. The constructor stores the parent's position and
 * size, and Load copies them so the form and its gray mask panel cover the parent, then seeds the
 * text box from Form1.frm1.uiLabel10. pictureBox11's BackColor doubles as the drop-down's open or
 * closed flag, which the click, hover and list-item handlers all read or reset. Confirming
 * switches many Form1.frm1 controls between two layouts, fills its list boxes from
 * PublicValue.classdt and PublicValue.khdt, writes the choice back to uiLabel10 and hides this
 * form. Three SQL helpers each open their own connection built from PublicValue settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;


namespace TES
{
    public partial class Form12 : Form
    {
        /// <summary>
        /// Parent window's screen position and size, captured in the constructor and applied in
        /// Load, after InitializeComponent has set the designer's 800x450 size.
        /// </summary>
        System.Drawing.Point ParentLocation;
        System.Drawing.Size ParentSize;
        /// <summary>
        /// Holds the form's TransparencyKey as it was when BeginSet ran, so EndSet can restore it
        /// after Setting switches the key to white.
        /// </summary>
        Color tr_color = Color.Transparent;
        /// <summary>
        /// Semi-transparent gray (alpha 180 of 255) painted on panel1 so the parent shows through
        /// dimmed behind the dialog.
        /// </summary>
        Color maskColor = Color.FromArgb(180, 111, 111, 111);
        /// <summary>
        /// Armed by BeginSet and cleared by Setting or EndSet, so Setting does its work only once
        /// per BeginSet.
        /// </summary>
        bool b_start = false;//set start
        /// <summary>
        /// Visibility of each control in this.Controls, by index, saved by Setting and replayed by
        /// EndSet; null until Setting has run.
        /// </summary>
        bool[] b_visible = null;

        public Form12(System.Drawing.Point parentLocation, System.Drawing.Size parentSize)
        {
            ParentLocation = parentLocation;
            ParentSize = parentSize;
            InitializeComponent();
        }

        private void Form12_Load(object sender, EventArgs e)
        {
            // Location and Size are applied here rather than in the constructor, so they override
            // what InitializeComponent set.
            this.Location = ParentLocation; //设置弹窗的位置（为父窗口的位置）
            this.Size = ParentSize; //设置弹窗的大小（为父窗口的大小）
            panel1.BackColor = maskColor;
            panel1.Size = ParentSize;
            panel1.Location = new Point(0, 0);
            uiPanel2.Location = new Point(140, 55);
            // Starts from the entry currently shown on the main form; confirming writes the text
            // box back to the same label.
            uiTextBox2.Text = Form1.frm1.uiLabel10.Text;
            uiListBox3.Style = Sunny.UI.UIStyle.LayuiRed;
            uiListBox3.RectColor = Color.Black;
            uiListBox3.HoverColor = Color.FromArgb(252, 226, 5);
            uiListBox3.ItemSelectBackColor = Color.FromArgb(252, 226, 5);
            uiListBox3.ItemSelectForeColor = Color.Black;
            // Takes the screen snapshot before BeginSet records the current TransparencyKey.
            SetBackgroundImageTransparent();
            BeginSet();
        }
        /// <summary>
        /// Runs a statement with no result set on a connection opened and disposed within this
        /// call.
        /// </summary>
        public void RunSQLvoid(string SqlCommand)
        {
            using SqlConnection sc = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (sc.State == System.Data.ConnectionState.Closed)
            {
                sc.Open();
            }
            SqlCommand cmd = new SqlCommand(SqlCommand, sc);
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the first column of the first row as text, or null when the query yields no
        /// rows; a database NULL becomes an empty string through DBNull.ToString.
        /// </summary>
        public string RunSQLBackOne(string SqlCommand)
        {
            using SqlConnection sc = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (sc.State == System.Data.ConnectionState.Closed)
            {
                sc.Open();
            }
            SqlCommand cmd = new SqlCommand(SqlCommand, sc);
            var result = cmd.ExecuteScalar();
            if (result == null)
                return null;
            else
            {
                return result.ToString();
            }
        }
        /// <summary>
        /// Flattens every column of every row into one comma-separated string, with NULLs as empty
        /// fields; e.g. rows (1,"a") and (2,NULL) give "1,a,2,". Row boundaries are not marked, so
        /// callers must know the column count to split it back.
        /// </summary>
        public string RunSQLBackMulti(string SqlCommand)
        {
            using SqlConnection sc = new SqlConnection("Server=" + PublicValue.Server + ";User Id=" + PublicValue.User + ";Pwd=" + PublicValue.Pw + ";DataBase=" + PublicValue.Database);
            if (sc.State == System.Data.ConnectionState.Closed)
            {
                sc.Open();
            }
            SqlCommand cmd = new SqlCommand(SqlCommand, sc);
            using SqlDataReader reader = cmd.ExecuteReader();
            List<string> arr = new List<string>();
            while (reader.Read())
            {
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i))
                    {
                        arr.Add("");
                    }
                    else
                    {
                        arr.Add(Convert.ToString(reader.GetValue(i)));
                    }
                }
            }
            return string.Join(",", arr);
        }
        private void SetBackgroundImageTransparent()
        {
            // Snapshots the screen area under the form into a bitmap and uses it as the
            // background, so the form looks see-through while keeping an opaque surface. The
            // capture reads whatever is on screen at call time, so any window covering that area
            // ends up in the image.
            Point p = this.PointToScreen(new Point(0, 0));
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(p, new Point(), new Size(this.Width, this.Height));
            }
            this.BackgroundImage = bmp;
        }
        private void BeginSet()
        {
            tr_color = this.TransparencyKey;
            b_start = true;
        }
        /// <summary>
        /// Hides every control and makes the whole client area the transparency key (white) so the
        /// form shows what lies beneath; EndSet undoes this. It does nothing unless BeginSet has
        /// armed b_start.
        /// </summary>
        private void Setting()
        {

            if (b_start)
            {
                // Sized to the current control count; EndSet indexes the same array, so controls
                // must not be added or removed between the two calls.
                b_visible = new bool[this.Controls.Count];
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    b_visible[i] = this.Controls[i].Visible;
                    this.Controls[i].Visible = false;
                }
                this.BackgroundImage = null;
                this.BackColor = Color.White;
                b_start = false;
                this.TransparencyKey = Color.White;

            }
        }
        private void EndSet()
        {
            // Retakes the snapshot first, while controls are still hidden and the form is
            // transparent, so the new background shows the current screen rather than the old
            // image.
            SetBackgroundImageTransparent();
            this.TransparencyKey = tr_color;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Visible = b_visible[i];
            }
            b_start = false;
        }

        /// <summary>
        /// White BackColor means the list is closed: clicking opens it and turns the box black; any
        /// other color closes it and restores white.
        /// </summary>
        private void pictureBox11_MouseClick(object sender, MouseEventArgs e)
        {
            if (pictureBox11.BackColor == Color.White)
            {
                pictureBox11.BackColor = Color.Black;
                pictureBox11.Image = TES.Properties.Resources.furl;
                uiListBox3.Location = new Point(155, 95);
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
        /// Hover image follows the same white or black flag as the click handler, so the icon
        /// matches the list's state.
        /// </summary>
        private void pictureBox11_MouseMove(object sender, MouseEventArgs e)
        {
            if (pictureBox11.BackColor == Color.White)
            {
                pictureBox11.Image = TES.Properties.Resources.extend;
            }
            else
            {

                pictureBox11.Image = TES.Properties.Resources.furl;

            }
        }

        /// <summary>
        /// Restores the non-hover image for the current state; resetting the open state elsewhere
        /// also sets furl1 directly.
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

        private void uiListBox3_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Choosing an item closes the list the same way a second click on pictureBox11 would, then
        /// copies the item's text into the read-only text box.
        /// </summary>
        private void uiListBox3_ItemClick(object sender, EventArgs e)
        {
            pictureBox11.BackColor = Color.White;
            pictureBox11.Image = TES.Properties.Resources.furl1;
            uiListBox3.Visible = false;
            uiTextBox2.Text = uiListBox3.SelectedItem.ToString();
        }

        /// <summary>
        /// Cancel: hides without changing the main form or uiLabel10, so uiTextBox2 is reseeded
        /// from that label on the next Load.
        /// </summary>
        private void pictureBox47_MouseClick(object sender, MouseEventArgs e)
        {
            this.TopMost = false;
            Form1.frm1.TopMost = false;
            this.Hide();
        }

        private void pictureBox46_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the second list entry switches the main form to the class-list layout; any
            // other text restores the default layout.
            if (uiTextBox2.Text == "示例单位乙")
            {
                Form1.frm1.uiProgressIndicator1.Visible = false;
                Form1.frm1.uiLabel1.Visible = false;
                Form1.frm1.uiLabel2.Visible = false;
                Form1.frm1.uiLabel3.Visible = false;
                Form1.frm1.uiLabel4.Visible = false;
                Form1.frm1.uiLabel5.Visible = false;
                Form1.frm1.uiLabel6.Visible = false;
                Form1.frm1.uiLabel8.Visible = false;
                Form1.frm1.uiSwitch1.Visible = false;
                Form1.frm1.uiSwitch2.Visible = false;
                Form1.frm1.uiSwitch3.Visible = false;
                Form1.frm1.uiSwitch4.Visible = false;
                Form1.frm1.uiSwitch5.Visible = false;
                Form1.frm1.uiButton4.Visible = false;
                Form1.frm1.uiDatePicker1.Visible = false;
                Form1.frm1.uiDatePicker2.Visible = false;
                Form1.frm1.uiTextBox1.Visible = false;
                Form1.frm1.uiTextBox2.Visible = false;
                Form1.frm1.uiListBox1.Visible = false;
                Form1.frm1.uiListBox2.Visible = false;
                Form1.frm1.uiListBox3.Visible = false;
                Form1.frm1.pictureBox1.Visible = false;
                Form1.frm1.pictureBox2.Visible = false;
                Form1.frm1.pictureBox10.Visible = false;
                Form1.frm1.pictureBox11.Visible = false;
                Form1.frm1.dataGridView1.Visible = false;
                Form1.frm1.dataGridView2.Visible = false;
                Form1.frm1.label2.Visible = false;
                Form1.frm1.label7.Visible = false;
                Form1.frm1.label8.Visible = false;
                Form1.frm1.uiScrollingText1.Visible = false;
                // timer2 is stopped in this layout and restarted in the other branch.
                Form1.frm1.timer2.Stop();
                Form1.frm1.uiListBox5.Items.Clear();
                Form1.frm1.uiListBox6.Items.Clear();
                Form1.frm1.uiListBox5.Visible = true;
                Form1.frm1.uiListBox6.Visible = true;

                // When class rows exist, the first class is selected and its members are split
                // from khdt; otherwise every khdt row goes into uiListBox6.
                if (PublicValue.classdt.Rows.Count > 0)
                {
                    Form1.frm1.uiListBox4.Items.Clear();
                    if (PublicValue.classdt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in PublicValue.classdt.Rows)
                        {
                            Form1.frm1.uiListBox4.Items.Add(dr["class"]);
                        }
                        Form1.frm1.uiListBox4.SelectedIndex = 0;
                    }
                    Form1.frm1.uiTextBox3.Text = PublicValue.classdt.Rows[0]["class"].ToString();
                    // The first class's "value" column holds a comma-separated list of bx# codes
                    // that belong to it.
                    string[] classvalue = Sunny.UI.StringEx.Split(PublicValue.classdt.Rows[0]["value"].ToString(), ",", false);
                    Form1.frm1.uiListBox5.Items.Clear();
                    // Works on a copy of khdt so marking rows with "removed" in jsr does not alter
                    // the shared table; ImportRow keeps the same order, so index i refers to the
                    // same row in both.
                    DataTable dbDT = PublicValue.khdt.Clone();
                    foreach (DataRow dbDR in PublicValue.khdt.Rows)
                    {
                        dbDT.ImportRow(dbDR);
                    }
                    // Rows whose bx# appears in the class list go to uiListBox5 and are marked;
                    // e.g. codes "3,7" against rows 3, 5, 7 put 3 and 7 in uiListBox5, and the
                    // next loop puts 5 in uiListBox6.
                    for (int i = 0; i < PublicValue.khdt.Rows.Count; i++)
                    {
                        for (int j = 0; j < classvalue.Length; j++)
                        {
                            if (PublicValue.khdt.Rows[i]["bx#"].ToString() == classvalue[j])
                            {
                                Form1.frm1.uiListBox5.Items.Add(PublicValue.khdt.Rows[i]["bx#"].ToString() + " " + PublicValue.khdt.Rows[i]["mc"].ToString());
                                dbDT.Rows[i]["jsr"] = "removed";
                                // Stops after the first match, so a row is added once even if its
                                // code repeats in the class list.
                                break;
                            }
                        }
                    }
                    for (int m = 0; m < dbDT.Rows.Count; m++)
                    {
                        if (dbDT.Rows[m]["jsr"].ToString() != "removed")
                        {
                            Form1.frm1.uiListBox6.Items.Add(dbDT.Rows[m]["bx#"].ToString() + " " + dbDT.Rows[m]["mc"].ToString());
                        }
                    }
                    // Records the selected class name in shared state for use outside this form.
                    PublicValue.ClassName = Form1.frm1.uiTextBox3.Text;

                }
                else
                {
                    foreach (DataRow dr in PublicValue.khdt.Rows)
                    {
                        Form1.frm1.uiListBox6.Items.Add(dr["bx#"]?.ToString() + " " + dr["mc"]?.ToString());
                    }
                }
                Form1.frm1.uiTextBox3.Visible = true;
                Form1.frm1.pictureBox12.Visible = true;
                Form1.frm1.pictureBox13.Visible = true;
                Form1.frm1.pictureBox15.Visible = true;
            }
            else
            {
                Form1.frm1.uiLabel1.Visible = true;
                Form1.frm1.uiLabel2.Visible = true;
                Form1.frm1.uiLabel3.Visible = true;
                Form1.frm1.uiLabel4.Visible = true;
                Form1.frm1.uiLabel5.Visible = true;
                Form1.frm1.uiLabel6.Visible = true;
                Form1.frm1.uiLabel8.Visible = true;
                Form1.frm1.uiSwitch1.Visible = true;
                Form1.frm1.uiSwitch2.Visible = true;
                Form1.frm1.uiSwitch3.Visible = true;
                Form1.frm1.uiSwitch4.Visible = true;
                Form1.frm1.uiSwitch5.Visible = true;
                Form1.frm1.uiButton4.Visible = true;
                Form1.frm1.uiDatePicker1.Visible = true;
                Form1.frm1.uiDatePicker2.Visible = true;
                Form1.frm1.uiTextBox1.Visible = true;
                Form1.frm1.uiTextBox2.Visible = true;
                Form1.frm1.pictureBox1.Visible = true;
                Form1.frm1.pictureBox10.Visible = true;
                Form1.frm1.pictureBox11.Visible = true;
                Form1.frm1.dataGridView1.Visible = true;
                Form1.frm1.dataGridView2.Visible = true;
                Form1.frm1.label7.Visible = true;
                Form1.frm1.label8.Visible = true;
                Form1.frm1.uiScrollingText1.Visible = true;
                Form1.frm1.timer2.Start();
                Form1.frm1.uiTextBox3.Visible = false;
                Form1.frm1.pictureBox12.Visible = false;
                // Also hides uiLabel14, which the other branch does not touch.
                Form1.frm1.uiLabel14.Visible = false;
                Form1.frm1.pictureBox13.Visible = false;
                Form1.frm1.pictureBox15.Visible = false;
                Form1.frm1.uiListBox5.Visible = false;
                Form1.frm1.uiListBox6.Visible = false;
                Form1.frm1.pictureBox2.Visible = true;

            }
            // Runs in both branches, so the main form's label always shows the entry just
            // confirmed.
            Form1.frm1.uiLabel10.Text = uiTextBox2.Text;
            // TopMost is cleared on both this form and the main form before hiding, the same as on
            // cancel.
            this.TopMost = false;
            Form1.frm1.TopMost = false;
            this.Hide();
        }

        /// <summary>
        /// Hover and leave swap between two images for the confirm and cancel buttons, with no
        /// state flag involved.
        /// </summary>
        private void pictureBox46_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox46.Image = TES.Properties.Resources.OK1a;
        }

        private void pictureBox46_MouseLeave(object sender, EventArgs e)
        {
            pictureBox46.Image = TES.Properties.Resources.OKa;
        }

        private void pictureBox47_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox47.Image = TES.Properties.Resources.Canela1;
        }

        private void pictureBox47_MouseLeave(object sender, EventArgs e)
        {
            pictureBox47.Image = TES.Properties.Resources.Canela;
        }
    }
}

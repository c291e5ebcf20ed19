/*
 * Shows a borderless prompt whose label text comes from the constructor. On load it creates a
 * shadow window, which follows the form whenever it moves. Left-button dragging anywhere on the
 * form moves it. Clicking the OK image or pressing Enter hides both windows, and the click also
 * ends the whole process when the label holds one particular download notice.
 */
using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TES
{
    public partial class Form3 : Form
    {
        public Form3(string title)
        {
            InitializeComponent();
            // A borderless form has no title bar, so the mouse handlers below provide dragging.
            this.FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            this.uiLabel1.Text = title;
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // The shadow window is skipped in the designer.
            if (!DesignMode)
            {
                Skin3 = new ShadowForm3(this);
                // Earlier location changes ran while Skin3 was still null, so the handler is
                // called once here to place the shadow.
                this.Form3_LocationChanged(null, null);
                Skin3.BackColor = System.Drawing.Color.Red;
                Skin3.Show();
            }
        }

        private bool IsDragging = false;
        private Point p = new Point(0, 0);//保存鼠标按下时的位置
        private Point offset = new Point(0, 0);//记录窗体移动的偏移位置
        /// <summary>
        /// The shadow sits this many pixels up and to the left of the form.
        /// </summary>
        internal int ShadowWidth = 15;
        private ShadowForm3 Skin3;//阴影窗口                                                                           
        void Form3_MouseDown(object sender, MouseEventArgs e) //鼠标按下事件
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;
            IsDragging = true;
            p.X = e.X;//设置初始拖拽位置
            p.Y = e.Y;
        }

        void Form3_MouseUp(object sender, MouseEventArgs e)//鼠标抬起事件
        {
            IsDragging = false;
        }

        void Form3_MouseMove(object sender, MouseEventArgs e)//鼠标移动事件
        {
            if (IsDragging)
            {
                // Example: press at (10,10) and move to (15,12), giving an offset of (5,2).
                offset.X = e.X - p.X;
                offset.Y = e.Y - p.Y;
                // With no border, the client origin is the form's location, so this moves the form
                // by that offset.
                this.Location = this.PointToScreen(offset);
            }
        }

        private void Form3_LocationChanged(object sender, EventArgs e)
        {
            if (Skin3 != null)
            {
                //阴影窗口的位置
                Skin3.Location = new Point(this.Left - ShadowWidth, this.Top - ShadowWidth);
                Skin3.DrawShadow();
            }
        }

        private void pictureBox57_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Skin3.Hide();
            if (uiLabel1.Text == "请至www.download-site.example下载最新版本")
                System.Environment.Exit(0);
        }

        private void pictureBox57_Click_1(object sender, EventArgs e)
        {
            this.Skin3.Hide();
            this.Hide();
            // Enter, unlike this click, never exits the process.
            if (uiLabel1.Text == "请至www.download-site.example下载最新版本")
                System.Environment.Exit(0);
        }

        private void pictureBox57_MouseMove(object sender, MouseEventArgs e)
        {
            // The hover image is restored in MouseLeave.
            pictureBox57.Image = TES.Properties.Resources.OK1;
        }

        private void pictureBox57_MouseLeave(object sender, EventArgs e)
        {
            pictureBox57.Image = TES.Properties.Resources.OK;
        }

        private void uiLabel1_Click(object sender, EventArgs e)
        {

        }

        private void Form3_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                this.Skin3.Hide();
                this.Hide();
            }

        }
    }
}

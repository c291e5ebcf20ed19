using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace TES
{
    partial class Form3
    {
        /// <summary>
        /// 描述:必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 描述:清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 描述:设计器支持所需的方法，不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            uiLabel1 = new UILabel();
            pictureBox57 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox57).BeginInit();
            SuspendLayout();
            // 
            // uiLabel1
            // 
            uiLabel1.BackColor = Color.White;
            uiLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel1.Location = new Point(14, 20);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(196, 74);
            uiLabel1.Style = UIStyle.Custom;
            uiLabel1.TabIndex = 0;
            uiLabel1.Text = "是否绑定窗口";
            uiLabel1.TextAlign = ContentAlignment.MiddleCenter;
            uiLabel1.Click += uiLabel1_Click;
            // 
            // pictureBox57
            // 
            pictureBox57.BackColor = Color.White;
            pictureBox57.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox57.ErrorImage = TES.Properties.Resources.OK;
            pictureBox57.ImageLocation = "0,0";
            pictureBox57.InitialImage = TES.Properties.Resources.OK;
            pictureBox57.Location = new Point(174, 83);
            pictureBox57.Name = "pictureBox57";
            pictureBox57.Size = new Size(20, 20);
            pictureBox57.TabIndex = 98;
            pictureBox57.TabStop = false;
            pictureBox57.Click += pictureBox57_Click_1;
            pictureBox57.MouseLeave += pictureBox57_MouseLeave;
            pictureBox57.MouseMove += pictureBox57_MouseMove;
            // 
            // Form3
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(220, 124);
            Controls.Add(pictureBox57);
            Controls.Add(uiLabel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form3";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "提示";
            Load += Form3_Load;
            KeyDown += Form3_KeyDown;
            LocationChanged += Form3_LocationChanged;
            MouseDown += Form3_MouseDown;
            MouseMove += Form3_MouseMove;
            MouseUp += Form3_MouseUp;
            ((System.ComponentModel.ISupportInitialize)pictureBox57).EndInit();
            ResumeLayout(false);
        }

        public UILabel uiLabel1;
        private PictureBox pictureBox57;
    }
}

namespace TES
{
    partial class Form11
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.uiProcessBar1 = new Sunny.UI.UIProcessBar();
            this.uiDatePicker2 = new Sunny.UI.UIDatePicker();
            this.uiDatePicker1 = new Sunny.UI.UIDatePicker();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiListBox4 = new Sunny.UI.UIListBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel2
            // 
            this.uiPanel2.BackColor = System.Drawing.Color.Transparent;
            this.uiPanel2.Controls.Add(this.pictureBox12);
            this.uiPanel2.Controls.Add(this.linkLabel1);
            this.uiPanel2.Controls.Add(this.uiProcessBar1);
            this.uiPanel2.Controls.Add(this.uiDatePicker2);
            this.uiPanel2.Controls.Add(this.uiDatePicker1);
            this.uiPanel2.Controls.Add(this.uiLabel2);
            this.uiPanel2.Controls.Add(this.uiLabel1);
            this.uiPanel2.Controls.Add(this.pictureBox47);
            this.uiPanel2.Controls.Add(this.pictureBox46);
            this.uiPanel2.Controls.Add(this.uiTextBox3);
            this.uiPanel2.Controls.Add(this.uiLabel3);
            this.uiPanel2.FillColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel2.Location = new System.Drawing.Point(123, 51);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Radius = 0;
            this.uiPanel2.RectColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiPanel2.Size = new System.Drawing.Size(412, 86);
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.TabIndex = 44;
            this.uiPanel2.Text = null;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.White;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.ErrorImage = global::TES.Properties.Resources.question;
            this.pictureBox12.Image = global::TES.Properties.Resources.extend1;
            this.pictureBox12.InitialImage = global::TES.Properties.Resources.question;
            this.pictureBox12.Location = new System.Drawing.Point(150, 53);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.TabIndex = 152;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Visible = false;
            this.pictureBox12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox12_MouseClick);
            this.pictureBox12.MouseLeave += new System.EventHandler(this.pictureBox12_MouseLeave);
            this.pictureBox12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox12_MouseMove);
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.LinkColor = System.Drawing.Color.Navy;
            this.linkLabel1.Location = new System.Drawing.Point(122, 53);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(165, 20);
            this.linkLabel1.TabIndex = 109;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "已完成!退出并打开文件夹";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // uiProcessBar1
            // 
            this.uiProcessBar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiProcessBar1.Location = new System.Drawing.Point(19, 53);
            this.uiProcessBar1.MinimumSize = new System.Drawing.Size(70, 23);
            this.uiProcessBar1.Name = "uiProcessBar1";
            this.uiProcessBar1.Size = new System.Drawing.Size(377, 23);
            this.uiProcessBar1.Style = Sunny.UI.UIStyle.Custom;
            this.uiProcessBar1.TabIndex = 138;
            this.uiProcessBar1.Text = "50%";
            this.uiProcessBar1.Visible = false;
            // 
            // uiDatePicker2
            // 
            this.uiDatePicker2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiDatePicker2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiDatePicker2.FillColor = System.Drawing.Color.White;
            this.uiDatePicker2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiDatePicker2.Location = new System.Drawing.Point(223, 16);
            this.uiDatePicker2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker2.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatePicker2.Name = "uiDatePicker2";
            this.uiDatePicker2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiDatePicker2.Size = new System.Drawing.Size(122, 29);
            this.uiDatePicker2.Style = Sunny.UI.UIStyle.Custom;
            this.uiDatePicker2.SymbolDropDown = 61555;
            this.uiDatePicker2.SymbolNormal = 61555;
            this.uiDatePicker2.TabIndex = 137;
            this.uiDatePicker2.Text = "2023-05-24";
            this.uiDatePicker2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatePicker2.Value = new System.DateTime(2023, 5, 24, 16, 41, 53, 291);
            // 
            // uiDatePicker1
            // 
            this.uiDatePicker1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiDatePicker1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiDatePicker1.FillColor = System.Drawing.Color.White;
            this.uiDatePicker1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiDatePicker1.Location = new System.Drawing.Point(52, 16);
            this.uiDatePicker1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker1.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatePicker1.Name = "uiDatePicker1";
            this.uiDatePicker1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiDatePicker1.Size = new System.Drawing.Size(122, 29);
            this.uiDatePicker1.Style = Sunny.UI.UIStyle.Custom;
            this.uiDatePicker1.SymbolDropDown = 61555;
            this.uiDatePicker1.SymbolNormal = 61555;
            this.uiDatePicker1.TabIndex = 136;
            this.uiDatePicker1.Text = "2023-05-24";
            this.uiDatePicker1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatePicker1.Value = new System.DateTime(2023, 5, 24, 16, 41, 53, 291);
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel2.Location = new System.Drawing.Point(181, 21);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(35, 19);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 135;
            this.uiLabel2.Text = "结束";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel1.Location = new System.Drawing.Point(15, 21);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(35, 19);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 134;
            this.uiLabel1.Text = "开始";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox47
            // 
            this.pictureBox47.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.pictureBox47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox47.ErrorImage = global::TES.Properties.Resources.Canela;
            this.pictureBox47.ImageLocation = "0,0";
            this.pictureBox47.InitialImage = global::TES.Properties.Resources.Canela;
            this.pictureBox47.Location = new System.Drawing.Point(376, 21);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(20, 20);
            this.pictureBox47.TabIndex = 81;
            this.pictureBox47.TabStop = false;
            this.pictureBox47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox47_MouseClick);
            this.pictureBox47.MouseLeave += new System.EventHandler(this.pictureBox47_MouseLeave_1);
            this.pictureBox47.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox47_MouseMove_1);
            // 
            // pictureBox46
            // 
            this.pictureBox46.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.pictureBox46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox46.ErrorImage = global::TES.Properties.Resources.OKa;
            this.pictureBox46.ImageLocation = "0,0";
            this.pictureBox46.InitialImage = global::TES.Properties.Resources.OKa;
            this.pictureBox46.Location = new System.Drawing.Point(352, 21);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(20, 20);
            this.pictureBox46.TabIndex = 80;
            this.pictureBox46.TabStop = false;
            this.pictureBox46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox46_MouseClick);
            this.pictureBox46.MouseLeave += new System.EventHandler(this.pictureBox46_MouseLeave_1);
            this.pictureBox46.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox46_MouseMove_1);
            // 
            // uiTextBox3
            // 
            this.uiTextBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiTextBox3.FillColor = System.Drawing.Color.White;
            this.uiTextBox3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiTextBox3.Location = new System.Drawing.Point(68, 51);
            this.uiTextBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox3.Maximum = 2147483647D;
            this.uiTextBox3.Minimum = -2147483648D;
            this.uiTextBox3.Name = "uiTextBox3";
            this.uiTextBox3.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox3.RectColor = System.Drawing.Color.Black;
            this.uiTextBox3.Size = new System.Drawing.Size(106, 25);
            this.uiTextBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox3.TabIndex = 151;
            this.uiTextBox3.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(318, 198);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 43;
            // 
            // uiListBox4
            // 
            this.uiListBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiListBox4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiListBox4.ItemHeight = 20;
            this.uiListBox4.ItemSelectForeColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiListBox4.Location = new System.Drawing.Point(168, 131);
            this.uiListBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiListBox4.Name = "uiListBox4";
            this.uiListBox4.Padding = new System.Windows.Forms.Padding(2);
            this.uiListBox4.Radius = 0;
            this.uiListBox4.Size = new System.Drawing.Size(106, 68);
            this.uiListBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox4.TabIndex = 153;
            this.uiListBox4.Text = "uiListBox4";
            this.uiListBox4.Visible = false;
            this.uiListBox4.ItemClick += new System.EventHandler(this.uiListBox4_ItemClick);
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel3.Location = new System.Drawing.Point(15, 53);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(48, 19);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 153;
            this.uiLabel3.Text = "客户组";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form11
            // 
            this.ClientSize = new System.Drawing.Size(914, 616);
            this.Controls.Add(this.uiListBox4);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form11";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form11_Load);
            this.uiPanel2.ResumeLayout(false);
            this.uiPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Sunny.UI.UIPanel uiPanel2;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIDatePicker uiDatePicker2;
        private Sunny.UI.UIDatePicker uiDatePicker1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIProcessBar uiProcessBar1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        public System.Windows.Forms.PictureBox pictureBox12;
        public Sunny.UI.UITextBox uiTextBox3;
        public Sunny.UI.UIListBox uiListBox4;
        private Sunny.UI.UILabel uiLabel3;
    }
}

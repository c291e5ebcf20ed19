namespace TES
{
    partial class Form8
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form8));
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiTextBox4 = new Sunny.UI.UITextBox();
            this.uiListBox3 = new Sunny.UI.UIListBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiTextBox5 = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiListBox1 = new Sunny.UI.UIListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.uiDatePicker2 = new Sunny.UI.UIDatePicker();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.BackColor = System.Drawing.Color.FromArgb(255, 251, 213);
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.FillColor = System.Drawing.Color.White;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new System.Drawing.Point(140, 87);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox1.Maximum = 2147483647D;
            this.uiTextBox1.Minimum = -2147483648D;
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox1.RectColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.uiTextBox1.Size = new System.Drawing.Size(49, 23);
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Black;
            this.uiTextBox1.TabIndex = 119;
            this.uiTextBox1.Click += new System.EventHandler(this.uiTextBox1_Click);
            this.uiTextBox1.TextChanged += new System.EventHandler(this.uiTextBox1_TextChanged);
            this.uiTextBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiTextBox1_MouseClick);
            // 
            // uiTextBox4
            // 
            this.uiTextBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiTextBox4.FillColor = System.Drawing.Color.White;
            this.uiTextBox4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiTextBox4.Location = new System.Drawing.Point(140, 43);
            this.uiTextBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox4.Maximum = 2147483647D;
            this.uiTextBox4.Minimum = -2147483648D;
            this.uiTextBox4.Name = "uiTextBox4";
            this.uiTextBox4.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox4.ReadOnly = true;
            this.uiTextBox4.RectColor = System.Drawing.Color.Black;
            this.uiTextBox4.Size = new System.Drawing.Size(133, 25);
            this.uiTextBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox4.TabIndex = 141;
            this.uiTextBox4.Click += new System.EventHandler(this.uiTextBox4_Click);
            // 
            // uiListBox3
            // 
            this.uiListBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiListBox3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiListBox3.ItemHeight = 20;
            this.uiListBox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiListBox3.Location = new System.Drawing.Point(140, 69);
            this.uiListBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiListBox3.Name = "uiListBox3";
            this.uiListBox3.Padding = new System.Windows.Forms.Padding(2);
            this.uiListBox3.Size = new System.Drawing.Size(133, 68);
            this.uiListBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox3.TabIndex = 142;
            this.uiListBox3.Text = "uiListBox3";
            this.uiListBox3.Visible = false;
            this.uiListBox3.SelectedIndexChanged += new System.EventHandler(this.uiListBox3_SelectedIndexChanged);
            // 
            // uiLabel6
            // 
            this.uiLabel6.AutoSize = true;
            this.uiLabel6.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel6.Location = new System.Drawing.Point(46, 46);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(61, 19);
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 145;
            this.uiLabel6.Text = "工号设置";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiLabel6_MouseClick);
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel7.Location = new System.Drawing.Point(46, 89);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(87, 19);
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.TabIndex = 146;
            this.uiLabel7.Text = "默认显示天数";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiLabel7_MouseClick);
            // 
            // uiLabel8
            // 
            this.uiLabel8.AutoSize = true;
            this.uiLabel8.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel8.Location = new System.Drawing.Point(196, 89);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(22, 19);
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.TabIndex = 147;
            this.uiLabel8.Text = "天";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiLabel8_MouseClick);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel1.Location = new System.Drawing.Point(196, 130);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(35, 19);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 150;
            this.uiLabel1.Text = "分钟";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiLabel1_MouseClick);
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = true;
            this.uiLabel4.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel4.Location = new System.Drawing.Point(46, 130);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(61, 19);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 149;
            this.uiLabel4.Text = "刷新时间";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiLabel4_MouseClick);
            // 
            // uiTextBox5
            // 
            this.uiTextBox5.BackColor = System.Drawing.Color.FromArgb(255, 251, 213);
            this.uiTextBox5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox5.FillColor = System.Drawing.Color.White;
            this.uiTextBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox5.Location = new System.Drawing.Point(140, 128);
            this.uiTextBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox5.Maximum = 2147483647D;
            this.uiTextBox5.Minimum = -2147483648D;
            this.uiTextBox5.Name = "uiTextBox5";
            this.uiTextBox5.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox5.RectColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.uiTextBox5.Size = new System.Drawing.Size(49, 23);
            this.uiTextBox5.Style = Sunny.UI.UIStyle.Black;
            this.uiTextBox5.TabIndex = 148;
            this.uiTextBox5.Click += new System.EventHandler(this.uiTextBox5_Click);
            this.uiTextBox5.TextChanged += new System.EventHandler(this.uiTextBox5_TextChanged);
            this.uiTextBox5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiTextBox5_MouseClick);
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel2.Location = new System.Drawing.Point(46, 171);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(74, 19);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 151;
            this.uiLabel2.Text = "打印机设置";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiLabel2_MouseClick);
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiTextBox2.FillColor = System.Drawing.Color.White;
            this.uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiTextBox2.Location = new System.Drawing.Point(140, 171);
            this.uiTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox2.Maximum = 2147483647D;
            this.uiTextBox2.Minimum = -2147483648D;
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox2.ReadOnly = true;
            this.uiTextBox2.RectColor = System.Drawing.Color.Black;
            this.uiTextBox2.Size = new System.Drawing.Size(133, 25);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.TabIndex = 144;
            this.uiTextBox2.Click += new System.EventHandler(this.uiTextBox2_Click);
            // 
            // uiListBox1
            // 
            this.uiListBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiListBox1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiListBox1.ItemHeight = 20;
            this.uiListBox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiListBox1.Location = new System.Drawing.Point(140, 197);
            this.uiListBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiListBox1.Name = "uiListBox1";
            this.uiListBox1.Padding = new System.Windows.Forms.Padding(2);
            this.uiListBox1.Size = new System.Drawing.Size(133, 68);
            this.uiListBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox1.TabIndex = 145;
            this.uiListBox1.Text = "uiListBox1";
            this.uiListBox1.Visible = false;
            this.uiListBox1.SelectedIndexChanged += new System.EventHandler(this.uiListBox1_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.ErrorImage = global::TES.Properties.Resources.question;
            this.pictureBox1.Image = global::TES.Properties.Resources.extend1;
            this.pictureBox1.InitialImage = global::TES.Properties.Resources.question;
            this.pictureBox1.Location = new System.Drawing.Point(249, 174);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 146;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave_1);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove_1);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.White;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.ErrorImage = global::TES.Properties.Resources.question;
            this.pictureBox11.Image = global::TES.Properties.Resources.extend1;
            this.pictureBox11.InitialImage = global::TES.Properties.Resources.question;
            this.pictureBox11.Location = new System.Drawing.Point(247, 46);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.TabIndex = 143;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            this.pictureBox11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox11_MouseClick);
            this.pictureBox11.MouseLeave += new System.EventHandler(this.pictureBox11_MouseLeave);
            this.pictureBox11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox11_MouseMove);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.ErrorImage = global::TES.Properties.Resources.exita1;
            this.pictureBox2.Image = global::TES.Properties.Resources.exita1;
            this.pictureBox2.InitialImage = global::TES.Properties.Resources.exita1;
            this.pictureBox2.Location = new System.Drawing.Point(308, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 15);
            this.pictureBox2.TabIndex = 128;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
            // 
            // uiDatePicker2
            // 
            this.uiDatePicker2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiDatePicker2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiDatePicker2.FillColor = System.Drawing.Color.White;
            this.uiDatePicker2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiDatePicker2.Location = new System.Drawing.Point(50, 237);
            this.uiDatePicker2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker2.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatePicker2.Name = "uiDatePicker2";
            this.uiDatePicker2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiDatePicker2.Size = new System.Drawing.Size(150, 29);
            this.uiDatePicker2.Style = Sunny.UI.UIStyle.Custom;
            this.uiDatePicker2.SymbolDropDown = 61555;
            this.uiDatePicker2.SymbolNormal = 61555;
            this.uiDatePicker2.TabIndex = 152;
            this.uiDatePicker2.Text = "2023-05-24";
            this.uiDatePicker2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatePicker2.Value = new System.DateTime(2023, 5, 24, 16, 41, 53, 291);
            this.uiDatePicker2.Visible = false;
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel3.Location = new System.Drawing.Point(46, 213);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(165, 19);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 153;
            this.uiLabel3.Text = "设置该日前的订单为已处理";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel3.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.ErrorImage = global::TES.Properties.Resources.OK;
            this.pictureBox3.ImageLocation = "0,0";
            this.pictureBox3.InitialImage = global::TES.Properties.Resources.OK;
            this.pictureBox3.Location = new System.Drawing.Point(209, 240);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 154;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            this.pictureBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseClick);
            // 
            // Form8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.ClientSize = new System.Drawing.Size(334, 313);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiDatePicker2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.uiListBox3);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiTextBox2);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiListBox1);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiTextBox5);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.uiTextBox4);
            this.Controls.Add(this.uiTextBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form8";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form8";
            this.Load += new System.EventHandler(this.Form8_Load);
            this.LocationChanged += new System.EventHandler(this.Form8_LocationChanged);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form8_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form8_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form8_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form8_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.PictureBox pictureBox2;
        private Sunny.UI.UITextBox uiTextBox1;
        private System.Windows.Forms.PictureBox pictureBox11;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UIListBox uiListBox3;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox uiTextBox5;
        private Sunny.UI.UILabel uiLabel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UIListBox uiListBox1;
        public Sunny.UI.UIDatePicker uiDatePicker2;
        private Sunny.UI.UILabel uiLabel3;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}

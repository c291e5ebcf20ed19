namespace TES
{
    partial class Form12
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        public Sunny.UI.UIPanel uiPanel2;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.PictureBox pictureBox46;
        private Sunny.UI.UITextBox uiTextBox2;
        private System.Windows.Forms.PictureBox pictureBox11;
        private Sunny.UI.UIListBox uiListBox3;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.uiListBox3 = new Sunny.UI.UIListBox();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(255, 295);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 0;
            // 
            // uiPanel2
            // 
            this.uiPanel2.BackColor = System.Drawing.Color.Transparent;
            this.uiPanel2.Controls.Add(this.pictureBox11);
            this.uiPanel2.Controls.Add(this.uiTextBox2);
            this.uiPanel2.Controls.Add(this.pictureBox47);
            this.uiPanel2.Controls.Add(this.pictureBox46);
            this.uiPanel2.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel2.Location = new System.Drawing.Point(182, 118);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Radius = 0;
            this.uiPanel2.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.uiPanel2.Size = new System.Drawing.Size(298, 56);
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.TabIndex = 45;
            this.uiPanel2.Text = null;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.White;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.ErrorImage = global::TES.Properties.Resources.question;
            this.pictureBox11.Image = global::TES.Properties.Resources.extend1;
            this.pictureBox11.InitialImage = global::TES.Properties.Resources.question;
            this.pictureBox11.Location = new System.Drawing.Point(211, 17);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.TabIndex = 143;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox11_MouseClick);
            this.pictureBox11.MouseLeave += new System.EventHandler(this.pictureBox11_MouseLeave);
            this.pictureBox11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox11_MouseMove);
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiTextBox2.FillColor = System.Drawing.Color.White;
            this.uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiTextBox2.Location = new System.Drawing.Point(16, 15);
            this.uiTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox2.Maximum = 2.147483647E+09D;
            this.uiTextBox2.Minimum = -2.147483648E+09D;
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox2.ReadOnly = true;
            this.uiTextBox2.Size = new System.Drawing.Size(218, 25);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.TabIndex = 141;
            this.uiTextBox2.Text = "示例单位甲";
            // 
            // pictureBox47
            // 
            this.pictureBox47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.pictureBox47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox47.ErrorImage = global::TES.Properties.Resources.Canela;
            this.pictureBox47.ImageLocation = "0,0";
            this.pictureBox47.InitialImage = global::TES.Properties.Resources.Canela;
            this.pictureBox47.Location = new System.Drawing.Point(264, 18);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(20, 20);
            this.pictureBox47.TabIndex = 81;
            this.pictureBox47.TabStop = false;
            this.pictureBox47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox47_MouseClick);
            this.pictureBox47.MouseLeave += new System.EventHandler(this.pictureBox47_MouseLeave);
            this.pictureBox47.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox47_MouseMove);
            // 
            // pictureBox46
            // 
            this.pictureBox46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.pictureBox46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox46.ErrorImage = global::TES.Properties.Resources.OKa;
            this.pictureBox46.ImageLocation = "0,0";
            this.pictureBox46.InitialImage = global::TES.Properties.Resources.OKa;
            this.pictureBox46.Location = new System.Drawing.Point(240, 18);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(20, 20);
            this.pictureBox46.TabIndex = 80;
            this.pictureBox46.TabStop = false;
            this.pictureBox46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox46_MouseClick);
            this.pictureBox46.MouseLeave += new System.EventHandler(this.pictureBox46_MouseLeave);
            this.pictureBox46.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox46_MouseMove);
            // 
            // uiListBox3
            // 
            this.uiListBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiListBox3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiListBox3.ItemHeight = 20;
            this.uiListBox3.Items.AddRange(new object[] {
            "示例单位甲",
            "示例单位乙"});
            this.uiListBox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiListBox3.Location = new System.Drawing.Point(201, 199);
            this.uiListBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiListBox3.Name = "uiListBox3";
            this.uiListBox3.Padding = new System.Windows.Forms.Padding(2);
            this.uiListBox3.Radius = 0;
            this.uiListBox3.Size = new System.Drawing.Size(218, 68);
            this.uiListBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox3.TabIndex = 144;
            this.uiListBox3.Text = "uiListBox3";
            this.uiListBox3.Visible = false;
            this.uiListBox3.ItemClick += new System.EventHandler(this.uiListBox3_ItemClick);
            this.uiListBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uiListBox3_MouseClick);
            // 
            // Form12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.uiListBox3);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form12";
            this.ShowInTaskbar = false;
            this.Text = "Form12";
            this.Load += new System.EventHandler(this.Form12_Load);
            this.uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace TES
{
    partial class Form10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiListBox3 = new Sunny.UI.UIListBox();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.uiPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiListBox3
            // 
            this.uiListBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiListBox3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiListBox3.ItemHeight = 20;
            this.uiListBox3.Items.AddRange(new object[] {
            "单号",
            "申请人",
            "公司"});
            this.uiListBox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiListBox3.Location = new System.Drawing.Point(306, 110);
            this.uiListBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiListBox3.Name = "uiListBox3";
            this.uiListBox3.Padding = new System.Windows.Forms.Padding(2);
            this.uiListBox3.Size = new System.Drawing.Size(139, 68);
            this.uiListBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox3.TabIndex = 142;
            this.uiListBox3.Text = "uiListBox3";
            this.uiListBox3.Visible = false;
            this.uiListBox3.SelectedIndexChanged += new System.EventHandler(this.uiListBox3_SelectedIndexChanged);
            // 
            // uiComboBox1
            // 
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            this.uiComboBox1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiComboBox1.Location = new System.Drawing.Point(314, 24);
            this.uiComboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox1.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox1.Size = new System.Drawing.Size(150, 25);
            this.uiComboBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox1.TabIndex = 82;
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(192, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox46
            // 
            this.pictureBox46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.pictureBox46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox46.ErrorImage = global::TES.Properties.Resources.OKa;
            this.pictureBox46.ImageLocation = "0,0";
            this.pictureBox46.InitialImage = global::TES.Properties.Resources.OKa;
            this.pictureBox46.Location = new System.Drawing.Point(176, 9);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(20, 20);
            this.pictureBox46.TabIndex = 80;
            this.pictureBox46.TabStop = false;
            this.pictureBox46.Click += new System.EventHandler(this.pictureBox46_Click);
            this.pictureBox46.MouseLeave += new System.EventHandler(this.pictureBox46_MouseLeave);
            this.pictureBox46.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox46_MouseMove);
            // 
            // pictureBox47
            // 
            this.pictureBox47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.pictureBox47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox47.ErrorImage = global::TES.Properties.Resources.Canela;
            this.pictureBox47.ImageLocation = "0,0";
            this.pictureBox47.InitialImage = global::TES.Properties.Resources.Canela;
            this.pictureBox47.Location = new System.Drawing.Point(200, 9);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(20, 20);
            this.pictureBox47.TabIndex = 81;
            this.pictureBox47.TabStop = false;
            this.pictureBox47.Click += new System.EventHandler(this.pictureBox47_Click);
            this.pictureBox47.MouseLeave += new System.EventHandler(this.pictureBox47_MouseLeave);
            this.pictureBox47.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox47_MouseMove);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.White;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.ErrorImage = global::TES.Properties.Resources.question;
            this.pictureBox11.Image = global::TES.Properties.Resources.extend1;
            this.pictureBox11.InitialImage = global::TES.Properties.Resources.question;
            this.pictureBox11.Location = new System.Drawing.Point(138, 10);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.TabIndex = 143;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            this.pictureBox11.MouseLeave += new System.EventHandler(this.pictureBox11_MouseLeave);
            this.pictureBox11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox11_MouseMove);
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.pictureBox11);
            this.uiPanel2.Controls.Add(this.pictureBox47);
            this.uiPanel2.Controls.Add(this.uiTextBox2);
            this.uiPanel2.Controls.Add(this.pictureBox46);
            this.uiPanel2.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel2.Location = new System.Drawing.Point(283, 75);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Radius = 20;
            this.uiPanel2.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.uiPanel2.Size = new System.Drawing.Size(239, 38);
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.TabIndex = 42;
            this.uiPanel2.Text = null;
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiTextBox2.FillColor = System.Drawing.Color.White;
            this.uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiTextBox2.Location = new System.Drawing.Point(23, 8);
            this.uiTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox2.Maximum = 2147483647D;
            this.uiTextBox2.Minimum = -2147483648D;
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox2.ReadOnly = true;
            this.uiTextBox2.Size = new System.Drawing.Size(139, 25);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.TabIndex = 141;
            // 
            // Form10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.uiListBox3);
            this.Controls.Add(this.uiComboBox1);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form10";
            this.Text = "Form10";
            this.Load += new System.EventHandler(this.Form10_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Sunny.UI.UIListBox uiListBox3;
        private Sunny.UI.UIComboBox uiComboBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.PictureBox pictureBox11;
        public Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UITextBox uiTextBox2;
    }
}

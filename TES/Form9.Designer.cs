namespace TES
{
    partial class Form9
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
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox57 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.BackColor = System.Drawing.Color.White;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new System.Drawing.Point(12, 21);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(196, 74);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 99;
            this.uiLabel1.Text = "是否绑定窗口";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.ErrorImage = global::TES.Properties.Resources.OK;
            this.pictureBox1.ImageLocation = "0,0";
            this.pictureBox1.InitialImage = global::TES.Properties.Resources.OK;
            this.pictureBox1.Location = new System.Drawing.Point(137, 84);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 101;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // pictureBox57
            // 
            this.pictureBox57.BackColor = System.Drawing.Color.White;
            this.pictureBox57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox57.ErrorImage = global::TES.Properties.Resources.Canel;
            this.pictureBox57.ImageLocation = "0,0";
            this.pictureBox57.InitialImage = global::TES.Properties.Resources.Canel;
            this.pictureBox57.Location = new System.Drawing.Point(172, 84);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(20, 20);
            this.pictureBox57.TabIndex = 100;
            this.pictureBox57.TabStop = false;
            this.pictureBox57.Click += new System.EventHandler(this.pictureBox57_Click_2);
            this.pictureBox57.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox57_MouseClick);
            this.pictureBox57.MouseLeave += new System.EventHandler(this.pictureBox57_MouseLeave_1);
            this.pictureBox57.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox57_MouseMove_1);
            // 
            // Form9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(220, 124);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox57);
            this.Controls.Add(this.uiLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form9";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form9";
            this.Load += new System.EventHandler(this.Form9_Load);
            this.LocationChanged += new System.EventHandler(this.Form9_LocationChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form9_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form9_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form9_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox57;
        public Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}

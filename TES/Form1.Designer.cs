namespace TES
{
    partial class Form1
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiScrollingText1 = new Sunny.UI.UIScrollingText();
            this.uiProgressIndicator1 = new Sunny.UI.UIProgressIndicator();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiDatePicker1 = new Sunny.UI.UIDatePicker();
            this.uiDatePicker2 = new Sunny.UI.UIDatePicker();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiSwitch1 = new Sunny.UI.UISwitch();
            this.uiSwitch2 = new Sunny.UI.UISwitch();
            this.uiSwitch3 = new Sunny.UI.UISwitch();
            this.uiSwitch4 = new Sunny.UI.UISwitch();
            this.uiSwitch5 = new Sunny.UI.UISwitch();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.uiListBox1 = new Sunny.UI.UIListBox();
            this.uiListBox2 = new Sunny.UI.UIListBox();
            this.uiListBox3 = new Sunny.UI.UIListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.uiListBox4 = new Sunny.UI.UIListBox();
            this.uiListBox5 = new Sunny.UI.UIListBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.uiListBox6 = new Sunny.UI.UIListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel10
            // 
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.uiLabel10.Location = new System.Drawing.Point(20, 12);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(200, 26);
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel10.TabIndex = 1;
            this.uiLabel10.Text = "示例单位甲";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiScrollingText1
            // 
            this.uiScrollingText1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiScrollingText1.Location = new System.Drawing.Point(230, 12);
            this.uiScrollingText1.Name = "uiScrollingText1";
            this.uiScrollingText1.Size = new System.Drawing.Size(420, 26);
            this.uiScrollingText1.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText1.TabIndex = 2;
            this.uiScrollingText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiProgressIndicator1
            // 
            this.uiProgressIndicator1.Location = new System.Drawing.Point(660, 15);
            this.uiProgressIndicator1.Name = "uiProgressIndicator1";
            this.uiProgressIndicator1.Size = new System.Drawing.Size(60, 20);
            this.uiProgressIndicator1.TabIndex = 3;
            this.uiProgressIndicator1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(880, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(914, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 26);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.White;
            this.pictureBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(948, 12);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(26, 26);
            this.pictureBox10.TabIndex = 6;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.White;
            this.pictureBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(982, 12);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(26, 26);
            this.pictureBox11.TabIndex = 7;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(1032, 12);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(26, 26);
            this.pictureBox4.TabIndex = 8;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(1066, 12);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(26, 26);
            this.pictureBox5.TabIndex = 9;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.White;
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(1100, 12);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(26, 26);
            this.pictureBox6.TabIndex = 10;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel1.Location = new System.Drawing.Point(20, 48);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 11;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel2.Location = new System.Drawing.Point(110, 48);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 12;
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel3.Location = new System.Drawing.Point(230, 48);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 13;
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = true;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel4.Location = new System.Drawing.Point(330, 48);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 14;
            this.uiLabel4.Text = "开始";
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel5.Location = new System.Drawing.Point(480, 48);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 15;
            this.uiLabel5.Text = "结束";
            // 
            // uiLabel6
            // 
            this.uiLabel6.AutoSize = true;
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel6.Location = new System.Drawing.Point(630, 48);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 16;
            this.uiLabel6.Text = "单号";
            // 
            // uiLabel8
            // 
            this.uiLabel8.AutoSize = true;
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel8.Location = new System.Drawing.Point(780, 48);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.TabIndex = 17;
            this.uiLabel8.Text = "申请人";
            // 
            // uiDatePicker1
            // 
            this.uiDatePicker1.Enabled = false;
            this.uiDatePicker1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiDatePicker1.Location = new System.Drawing.Point(370, 45);
            this.uiDatePicker1.Name = "uiDatePicker1";
            this.uiDatePicker1.Size = new System.Drawing.Size(100, 25);
            this.uiDatePicker1.Style = Sunny.UI.UIStyle.Custom;
            this.uiDatePicker1.TabIndex = 18;
            // 
            // uiDatePicker2
            // 
            this.uiDatePicker2.Enabled = false;
            this.uiDatePicker2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiDatePicker2.Location = new System.Drawing.Point(520, 45);
            this.uiDatePicker2.Name = "uiDatePicker2";
            this.uiDatePicker2.Size = new System.Drawing.Size(100, 25);
            this.uiDatePicker2.Style = Sunny.UI.UIStyle.Custom;
            this.uiDatePicker2.TabIndex = 19;
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Enabled = false;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiTextBox1.Location = new System.Drawing.Point(670, 45);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Size = new System.Drawing.Size(100, 25);
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox1.TabIndex = 20;
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Enabled = false;
            this.uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiTextBox2.Location = new System.Drawing.Point(830, 45);
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Size = new System.Drawing.Size(100, 25);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.TabIndex = 21;
            // 
            // uiSwitch1
            // 
            this.uiSwitch1.Enabled = false;
            this.uiSwitch1.Location = new System.Drawing.Point(940, 48);
            this.uiSwitch1.Name = "uiSwitch1";
            this.uiSwitch1.Size = new System.Drawing.Size(20, 20);
            this.uiSwitch1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch1.TabIndex = 22;
            // 
            // uiSwitch2
            // 
            this.uiSwitch2.Enabled = false;
            this.uiSwitch2.Location = new System.Drawing.Point(966, 48);
            this.uiSwitch2.Name = "uiSwitch2";
            this.uiSwitch2.Size = new System.Drawing.Size(20, 20);
            this.uiSwitch2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch2.TabIndex = 23;
            // 
            // uiSwitch3
            // 
            this.uiSwitch3.Enabled = false;
            this.uiSwitch3.Location = new System.Drawing.Point(992, 48);
            this.uiSwitch3.Name = "uiSwitch3";
            this.uiSwitch3.Size = new System.Drawing.Size(20, 20);
            this.uiSwitch3.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch3.TabIndex = 24;
            // 
            // uiSwitch4
            // 
            this.uiSwitch4.Enabled = false;
            this.uiSwitch4.Location = new System.Drawing.Point(1018, 48);
            this.uiSwitch4.Name = "uiSwitch4";
            this.uiSwitch4.Size = new System.Drawing.Size(20, 20);
            this.uiSwitch4.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch4.TabIndex = 25;
            // 
            // uiSwitch5
            // 
            this.uiSwitch5.Enabled = false;
            this.uiSwitch5.Location = new System.Drawing.Point(1044, 48);
            this.uiSwitch5.Name = "uiSwitch5";
            this.uiSwitch5.Size = new System.Drawing.Size(20, 20);
            this.uiSwitch5.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch5.TabIndex = 26;
            // 
            // uiButton4
            // 
            this.uiButton4.Enabled = false;
            this.uiButton4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiButton4.Location = new System.Drawing.Point(1080, 44);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(90, 27);
            this.uiButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton4.TabIndex = 27;
            this.uiButton4.Text = "查询";
            // 
            // uiListBox1
            // 
            this.uiListBox1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiListBox1.ItemHeight = 20;
            this.uiListBox1.Location = new System.Drawing.Point(670, 72);
            this.uiListBox1.Name = "uiListBox1";
            this.uiListBox1.Size = new System.Drawing.Size(100, 68);
            this.uiListBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox1.TabIndex = 28;
            this.uiListBox1.Visible = false;
            // 
            // uiListBox2
            // 
            this.uiListBox2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiListBox2.ItemHeight = 20;
            this.uiListBox2.Location = new System.Drawing.Point(830, 72);
            this.uiListBox2.Name = "uiListBox2";
            this.uiListBox2.Size = new System.Drawing.Size(100, 68);
            this.uiListBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox2.TabIndex = 29;
            this.uiListBox2.Visible = false;
            // 
            // uiListBox3
            // 
            this.uiListBox3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiListBox3.ItemHeight = 20;
            this.uiListBox3.Location = new System.Drawing.Point(940, 72);
            this.uiListBox3.Name = "uiListBox3";
            this.uiListBox3.Size = new System.Drawing.Size(100, 68);
            this.uiListBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox3.TabIndex = 30;
            this.uiListBox3.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label7.Location = new System.Drawing.Point(20, 78);
            this.label7.Name = "label7";
            this.label7.TabIndex = 31;
            this.label7.Text = "订单";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Location = new System.Drawing.Point(20, 98);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1160, 250);
            this.dataGridView1.TabIndex = 32;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label8.Location = new System.Drawing.Point(20, 355);
            this.label8.Name = "label8";
            this.label8.TabIndex = 33;
            this.label8.Text = "订单明细";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label2.Location = new System.Drawing.Point(120, 355);
            this.label2.Name = "label2";
            this.label2.TabIndex = 34;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.Location = new System.Drawing.Point(20, 375);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(1160, 210);
            this.dataGridView2.TabIndex = 35;
            // 
            // uiLabel14
            // 
            this.uiLabel14.AutoSize = true;
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiLabel14.Location = new System.Drawing.Point(20, 78);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel14.TabIndex = 36;
            this.uiLabel14.Text = "客户组";
            this.uiLabel14.Visible = false;
            // 
            // uiTextBox3
            // 
            this.uiTextBox3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiTextBox3.Location = new System.Drawing.Point(80, 75);
            this.uiTextBox3.Name = "uiTextBox3";
            this.uiTextBox3.ReadOnly = true;
            this.uiTextBox3.Size = new System.Drawing.Size(150, 25);
            this.uiTextBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox3.TabIndex = 37;
            this.uiTextBox3.Visible = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.White;
            this.pictureBox12.Image = global::TES.Properties.Resources.extend1;
            this.pictureBox12.Location = new System.Drawing.Point(232, 77);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.TabIndex = 38;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Visible = false;
            this.pictureBox12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox12_MouseClick);
            // 
            // uiListBox4
            // 
            this.uiListBox4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiListBox4.ItemHeight = 20;
            this.uiListBox4.Location = new System.Drawing.Point(80, 101);
            this.uiListBox4.Name = "uiListBox4";
            this.uiListBox4.Size = new System.Drawing.Size(150, 100);
            this.uiListBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox4.TabIndex = 39;
            this.uiListBox4.Visible = false;
            this.uiListBox4.ItemClick += new System.EventHandler(this.uiListBox4_ItemClick);
            // 
            // uiListBox5
            // 
            this.uiListBox5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiListBox5.ItemHeight = 20;
            this.uiListBox5.Location = new System.Drawing.Point(20, 110);
            this.uiListBox5.Name = "uiListBox5";
            this.uiListBox5.Size = new System.Drawing.Size(540, 470);
            this.uiListBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox5.TabIndex = 40;
            this.uiListBox5.Visible = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.White;
            this.pictureBox13.Image = global::TES.Properties.Resources.furl;
            this.pictureBox13.Location = new System.Drawing.Point(580, 350);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(20, 20);
            this.pictureBox13.TabIndex = 41;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Visible = false;
            this.pictureBox13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox13_MouseClick);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.White;
            this.pictureBox15.Image = global::TES.Properties.Resources.furl1;
            this.pictureBox15.Location = new System.Drawing.Point(580, 390);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(20, 20);
            this.pictureBox15.TabIndex = 42;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Visible = false;
            this.pictureBox15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox15_MouseClick);
            // 
            // uiListBox6
            // 
            this.uiListBox6.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.uiListBox6.ItemHeight = 20;
            this.uiListBox6.Location = new System.Drawing.Point(620, 110);
            this.uiListBox6.Name = "uiListBox6";
            this.uiListBox6.Size = new System.Drawing.Size(560, 470);
            this.uiListBox6.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox6.TabIndex = 43;
            this.uiListBox6.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(251, 248, 232);
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.uiListBox1);
            this.Controls.Add(this.uiListBox2);
            this.Controls.Add(this.uiListBox3);
            this.Controls.Add(this.uiListBox4);
            this.Controls.Add(this.uiListBox5);
            this.Controls.Add(this.uiListBox6);
            this.Controls.Add(this.uiLabel10);
            this.Controls.Add(this.uiScrollingText1);
            this.Controls.Add(this.uiProgressIndicator1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiDatePicker1);
            this.Controls.Add(this.uiDatePicker2);
            this.Controls.Add(this.uiTextBox1);
            this.Controls.Add(this.uiTextBox2);
            this.Controls.Add(this.uiSwitch1);
            this.Controls.Add(this.uiSwitch2);
            this.Controls.Add(this.uiSwitch3);
            this.Controls.Add(this.uiSwitch4);
            this.Controls.Add(this.uiSwitch5);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.uiLabel14);
            this.Controls.Add(this.uiTextBox3);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pictureBox13);
            this.Controls.Add(this.pictureBox15);
            this.Name = "Form1";
            this.Location = new System.Drawing.Point(20, 20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "订单处理";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Drawing.Printing.PrintDocument printDocument1;
        public Sunny.UI.UILabel uiLabel10;
        public Sunny.UI.UIScrollingText uiScrollingText1;
        public Sunny.UI.UIProgressIndicator uiProgressIndicator1;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.PictureBox pictureBox10;
        public System.Windows.Forms.PictureBox pictureBox11;
        public System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.PictureBox pictureBox5;
        public System.Windows.Forms.PictureBox pictureBox6;
        public Sunny.UI.UILabel uiLabel1;
        public Sunny.UI.UILabel uiLabel2;
        public Sunny.UI.UILabel uiLabel3;
        public Sunny.UI.UILabel uiLabel4;
        public Sunny.UI.UILabel uiLabel5;
        public Sunny.UI.UILabel uiLabel6;
        public Sunny.UI.UILabel uiLabel8;
        public Sunny.UI.UIDatePicker uiDatePicker1;
        public Sunny.UI.UIDatePicker uiDatePicker2;
        public Sunny.UI.UITextBox uiTextBox1;
        public Sunny.UI.UITextBox uiTextBox2;
        public Sunny.UI.UISwitch uiSwitch1;
        public Sunny.UI.UISwitch uiSwitch2;
        public Sunny.UI.UISwitch uiSwitch3;
        public Sunny.UI.UISwitch uiSwitch4;
        public Sunny.UI.UISwitch uiSwitch5;
        public Sunny.UI.UIButton uiButton4;
        public Sunny.UI.UIListBox uiListBox1;
        public Sunny.UI.UIListBox uiListBox2;
        public Sunny.UI.UIListBox uiListBox3;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.DataGridView dataGridView2;
        public Sunny.UI.UILabel uiLabel14;
        public Sunny.UI.UITextBox uiTextBox3;
        public System.Windows.Forms.PictureBox pictureBox12;
        public Sunny.UI.UIListBox uiListBox4;
        public Sunny.UI.UIListBox uiListBox5;
        public System.Windows.Forms.PictureBox pictureBox13;
        public System.Windows.Forms.PictureBox pictureBox15;
        public Sunny.UI.UIListBox uiListBox6;
    }
}

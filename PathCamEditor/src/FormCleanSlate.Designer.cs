namespace PathCamEditor
{
    partial class FormCleanSlate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnl_Draw;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnl_Pen;
        private System.Windows.Forms.Panel pnl_MoreColors;
        private System.Windows.Forms.Panel pnl_SelectedColor;
        private System.Windows.Forms.Button btnMoreColors;
        private System.Windows.Forms.Panel pnl_Colors;
        private System.Windows.Forms.PictureBox pbSelectColorSmall;
        private System.Windows.Forms.Panel pnlRotation;
        private System.Windows.Forms.Label lblRotation;
        private ColorSlider.ColorSlider sld_Angle;
        private CommonResource.CompositedPanel pnl_pBox;
        private System.Windows.Forms.PictureBox pboxSnapshot;
        private System.Windows.Forms.ComboBox cmbScale;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.PictureBox pb_Zoom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_Angle;
        private System.Windows.Forms.Label lbl_AngleCaption;
        private System.Windows.Forms.RadioButton rb_Board02;
        private System.Windows.Forms.RadioButton rb_Board08;
        private System.Windows.Forms.RadioButton rb_Board07;
        private System.Windows.Forms.RadioButton rb_Board01;
        private System.Windows.Forms.RadioButton rb_Color;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton rb_Board06;
        private System.Windows.Forms.RadioButton rb_Board05;
        private System.Windows.Forms.RadioButton rb_Board12;
        private System.Windows.Forms.RadioButton rb_Board11;
        private System.Windows.Forms.RadioButton rb_Board04;
        private System.Windows.Forms.RadioButton rb_Board03;
        private System.Windows.Forms.RadioButton rb_Board10;
        private System.Windows.Forms.RadioButton rb_Board09;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Draw = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb_Board06 = new System.Windows.Forms.RadioButton();
            this.rb_Board05 = new System.Windows.Forms.RadioButton();
            this.rb_Board12 = new System.Windows.Forms.RadioButton();
            this.rb_Board11 = new System.Windows.Forms.RadioButton();
            this.rb_Board04 = new System.Windows.Forms.RadioButton();
            this.rb_Board03 = new System.Windows.Forms.RadioButton();
            this.rb_Board10 = new System.Windows.Forms.RadioButton();
            this.rb_Board09 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_Color = new System.Windows.Forms.RadioButton();
            this.rb_Board02 = new System.Windows.Forms.RadioButton();
            this.rb_Board01 = new System.Windows.Forms.RadioButton();
            this.rb_Board08 = new System.Windows.Forms.RadioButton();
            this.rb_Board07 = new System.Windows.Forms.RadioButton();
            this.pnlRotation = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Angle = new System.Windows.Forms.Label();
            this.sld_Angle = new ColorSlider.ColorSlider();
            this.lbl_AngleCaption = new System.Windows.Forms.Label();
            this.lblRotation = new System.Windows.Forms.Label();
            this.pnl_Pen = new System.Windows.Forms.Panel();
            this.pnl_Colors = new System.Windows.Forms.Panel();
            this.pbSelectColorSmall = new System.Windows.Forms.PictureBox();
            this.pnl_MoreColors = new System.Windows.Forms.Panel();
            this.pnl_SelectedColor = new System.Windows.Forms.Panel();
            this.btnMoreColors = new System.Windows.Forms.Button();
            this.pnl_pBox = new CommonResource.CompositedPanel();
            this.pboxSnapshot = new System.Windows.Forms.PictureBox();
            this.cmbScale = new System.Windows.Forms.ComboBox();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.pb_Zoom = new System.Windows.Forms.PictureBox();
            this.pnl_Draw.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlRotation.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl_Pen.SuspendLayout();
            this.pnl_Colors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectColorSmall)).BeginInit();
            this.pnl_MoreColors.SuspendLayout();
            this.pnl_pBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSnapshot)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Zoom)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Draw
            // 
            this.pnl_Draw.AutoScroll = true;
            this.pnl_Draw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.pnl_Draw.Controls.Add(this.pnlBottom);
            this.pnl_Draw.Controls.Add(this.panel2);
            this.pnl_Draw.Controls.Add(this.pnlRotation);
            this.pnl_Draw.Controls.Add(this.pnl_Pen);
            this.pnl_Draw.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Draw.Location = new System.Drawing.Point(1094, 0);
            this.pnl_Draw.Name = "pnl_Draw";
            this.pnl_Draw.Size = new System.Drawing.Size(276, 1061);
            this.pnl_Draw.TabIndex = 6;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 628);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(276, 52);
            this.pnlBottom.TabIndex = 21;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(140, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 43);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(11, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 43);
            this.btnOK.TabIndex = 33;
            this.btnOK.Text = "Apply";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rb_Board06);
            this.panel2.Controls.Add(this.rb_Board05);
            this.panel2.Controls.Add(this.rb_Board12);
            this.panel2.Controls.Add(this.rb_Board11);
            this.panel2.Controls.Add(this.rb_Board04);
            this.panel2.Controls.Add(this.rb_Board03);
            this.panel2.Controls.Add(this.rb_Board10);
            this.panel2.Controls.Add(this.rb_Board09);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.rb_Color);
            this.panel2.Controls.Add(this.rb_Board02);
            this.panel2.Controls.Add(this.rb_Board01);
            this.panel2.Controls.Add(this.rb_Board08);
            this.panel2.Controls.Add(this.rb_Board07);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 224);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(276, 404);
            this.panel2.TabIndex = 130;
            // 
            // rb_Board06
            // 
            this.rb_Board06.AutoSize = true;
            this.rb_Board06.Image = global::PathCamEditor.Properties.Resources.DarkBlue3Icon;
            this.rb_Board06.Location = new System.Drawing.Point(20, 340);
            this.rb_Board06.Name = "rb_Board06";
            this.rb_Board06.Size = new System.Drawing.Size(104, 60);
            this.rb_Board06.TabIndex = 138;
            this.rb_Board06.UseVisualStyleBackColor = true;
            this.rb_Board06.CheckedChanged += new System.EventHandler(this.rb_Board06_CheckedChanged);
            // 
            // rb_Board05
            // 
            this.rb_Board05.AutoSize = true;
            this.rb_Board05.Image = global::PathCamEditor.Properties.Resources.DarkBlue2Icon;
            this.rb_Board05.Location = new System.Drawing.Point(20, 282);
            this.rb_Board05.Name = "rb_Board05";
            this.rb_Board05.Size = new System.Drawing.Size(104, 60);
            this.rb_Board05.TabIndex = 135;
            this.rb_Board05.UseVisualStyleBackColor = true;
            this.rb_Board05.CheckedChanged += new System.EventHandler(this.rb_Board05_CheckedChanged);
            // 
            // rb_Board12
            // 
            this.rb_Board12.AutoSize = true;
            this.rb_Board12.Image = global::PathCamEditor.Properties.Resources.White3Icon;
            this.rb_Board12.Location = new System.Drawing.Point(148, 340);
            this.rb_Board12.Name = "rb_Board12";
            this.rb_Board12.Size = new System.Drawing.Size(104, 60);
            this.rb_Board12.TabIndex = 137;
            this.rb_Board12.UseVisualStyleBackColor = true;
            this.rb_Board12.CheckedChanged += new System.EventHandler(this.rb_Board12_CheckedChanged);
            // 
            // rb_Board11
            // 
            this.rb_Board11.AutoSize = true;
            this.rb_Board11.Image = global::PathCamEditor.Properties.Resources.White2Icon;
            this.rb_Board11.Location = new System.Drawing.Point(148, 282);
            this.rb_Board11.Name = "rb_Board11";
            this.rb_Board11.Size = new System.Drawing.Size(104, 60);
            this.rb_Board11.TabIndex = 136;
            this.rb_Board11.UseVisualStyleBackColor = true;
            this.rb_Board11.CheckedChanged += new System.EventHandler(this.rb_Board11_CheckedChanged);
            // 
            // rb_Board04
            // 
            this.rb_Board04.AutoSize = true;
            this.rb_Board04.Image = global::PathCamEditor.Properties.Resources.DarkBlue1Icon;
            this.rb_Board04.Location = new System.Drawing.Point(20, 224);
            this.rb_Board04.Name = "rb_Board04";
            this.rb_Board04.Size = new System.Drawing.Size(104, 60);
            this.rb_Board04.TabIndex = 134;
            this.rb_Board04.UseVisualStyleBackColor = true;
            this.rb_Board04.CheckedChanged += new System.EventHandler(this.rb_Board04_CheckedChanged);
            // 
            // rb_Board03
            // 
            this.rb_Board03.AutoSize = true;
            this.rb_Board03.Image = global::PathCamEditor.Properties.Resources.Blue3Icon;
            this.rb_Board03.Location = new System.Drawing.Point(20, 166);
            this.rb_Board03.Name = "rb_Board03";
            this.rb_Board03.Size = new System.Drawing.Size(104, 60);
            this.rb_Board03.TabIndex = 131;
            this.rb_Board03.UseVisualStyleBackColor = true;
            this.rb_Board03.CheckedChanged += new System.EventHandler(this.rb_Board03_CheckedChanged);
            // 
            // rb_Board10
            // 
            this.rb_Board10.AutoSize = true;
            this.rb_Board10.Image = global::PathCamEditor.Properties.Resources.White1Icon;
            this.rb_Board10.Location = new System.Drawing.Point(148, 224);
            this.rb_Board10.Name = "rb_Board10";
            this.rb_Board10.Size = new System.Drawing.Size(104, 60);
            this.rb_Board10.TabIndex = 133;
            this.rb_Board10.UseVisualStyleBackColor = true;
            this.rb_Board10.CheckedChanged += new System.EventHandler(this.rb_Board10_CheckedChanged);
            // 
            // rb_Board09
            // 
            this.rb_Board09.AutoSize = true;
            this.rb_Board09.Image = global::PathCamEditor.Properties.Resources.Tan3Icon;
            this.rb_Board09.Location = new System.Drawing.Point(148, 166);
            this.rb_Board09.Name = "rb_Board09";
            this.rb_Board09.Size = new System.Drawing.Size(104, 60);
            this.rb_Board09.TabIndex = 132;
            this.rb_Board09.UseVisualStyleBackColor = true;
            this.rb_Board09.CheckedChanged += new System.EventHandler(this.rb_Board09_CheckedChanged);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 26);
            this.label1.TabIndex = 130;
            this.label1.Text = "Background";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_Color
            // 
            this.rb_Color.AutoSize = true;
            this.rb_Color.Checked = true;
            this.rb_Color.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_Color.Location = new System.Drawing.Point(90, 29);
            this.rb_Color.Name = "rb_Color";
            this.rb_Color.Size = new System.Drawing.Size(105, 21);
            this.rb_Color.TabIndex = 125;
            this.rb_Color.TabStop = true;
            this.rb_Color.Text = "Solid Color";
            this.rb_Color.UseVisualStyleBackColor = true;
            this.rb_Color.CheckedChanged += new System.EventHandler(this.rb_Color_CheckedChanged);
            // 
            // rb_Board02
            // 
            this.rb_Board02.AutoSize = true;
            this.rb_Board02.Image = global::PathCamEditor.Properties.Resources.Blue2Icon;
            this.rb_Board02.Location = new System.Drawing.Point(20, 108);
            this.rb_Board02.Name = "rb_Board02";
            this.rb_Board02.Size = new System.Drawing.Size(104, 60);
            this.rb_Board02.TabIndex = 129;
            this.rb_Board02.UseVisualStyleBackColor = true;
            this.rb_Board02.CheckedChanged += new System.EventHandler(this.rb_Board02_CheckedChanged);
            // 
            // rb_Board01
            // 
            this.rb_Board01.AutoSize = true;
            this.rb_Board01.Image = global::PathCamEditor.Properties.Resources.Blue1Icon;
            this.rb_Board01.Location = new System.Drawing.Point(20, 50);
            this.rb_Board01.Name = "rb_Board01";
            this.rb_Board01.Size = new System.Drawing.Size(104, 60);
            this.rb_Board01.TabIndex = 126;
            this.rb_Board01.UseVisualStyleBackColor = true;
            this.rb_Board01.CheckedChanged += new System.EventHandler(this.rb_Board01_CheckedChanged);
            // 
            // rb_Board08
            // 
            this.rb_Board08.AutoSize = true;
            this.rb_Board08.Image = global::PathCamEditor.Properties.Resources.Tan2Icon;
            this.rb_Board08.Location = new System.Drawing.Point(148, 108);
            this.rb_Board08.Name = "rb_Board08";
            this.rb_Board08.Size = new System.Drawing.Size(104, 60);
            this.rb_Board08.TabIndex = 128;
            this.rb_Board08.UseVisualStyleBackColor = true;
            this.rb_Board08.CheckedChanged += new System.EventHandler(this.rb_Board08_CheckedChanged);
            // 
            // rb_Board07
            // 
            this.rb_Board07.AutoSize = true;
            this.rb_Board07.Image = global::PathCamEditor.Properties.Resources.Tan1Icon;
            this.rb_Board07.Location = new System.Drawing.Point(148, 50);
            this.rb_Board07.Name = "rb_Board07";
            this.rb_Board07.Size = new System.Drawing.Size(104, 60);
            this.rb_Board07.TabIndex = 127;
            this.rb_Board07.UseVisualStyleBackColor = true;
            this.rb_Board07.CheckedChanged += new System.EventHandler(this.rb_Board07_CheckedChanged);
            // 
            // pnlRotation
            // 
            this.pnlRotation.BackColor = System.Drawing.Color.Transparent;
            this.pnlRotation.Controls.Add(this.panel1);
            this.pnlRotation.Controls.Add(this.lblRotation);
            this.pnlRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRotation.Location = new System.Drawing.Point(0, 140);
            this.pnlRotation.Name = "pnlRotation";
            this.pnlRotation.Size = new System.Drawing.Size(276, 84);
            this.pnlRotation.TabIndex = 123;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_Angle);
            this.panel1.Controls.Add(this.sld_Angle);
            this.panel1.Controls.Add(this.lbl_AngleCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 54);
            this.panel1.TabIndex = 125;
            // 
            // lbl_Angle
            // 
            this.lbl_Angle.AutoSize = true;
            this.lbl_Angle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Angle.Location = new System.Drawing.Point(124, 1);
            this.lbl_Angle.Name = "lbl_Angle";
            this.lbl_Angle.Size = new System.Drawing.Size(17, 17);
            this.lbl_Angle.TabIndex = 34;
            this.lbl_Angle.Text = "0";
            // 
            // sld_Angle
            // 
            this.sld_Angle.BackColor = System.Drawing.Color.Transparent;
            this.sld_Angle.BarPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(94)))), ((int)(((byte)(110)))));
            this.sld_Angle.BarPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(60)))), ((int)(((byte)(74)))));
            this.sld_Angle.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sld_Angle.ElapsedInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(105)))), ((int)(((byte)(9)))));
            this.sld_Angle.ElapsedPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(75)))), ((int)(((byte)(6)))));
            this.sld_Angle.ElapsedPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(75)))), ((int)(((byte)(6)))));
            this.sld_Angle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.sld_Angle.ForeColor = System.Drawing.Color.Black;
            this.sld_Angle.LargeChange = ((uint)(1u));
            this.sld_Angle.Location = new System.Drawing.Point(3, 10);
            this.sld_Angle.Maximum = 360;
            this.sld_Angle.MouseWheelBarPartitions = 360;
            this.sld_Angle.Name = "sld_Angle";
            this.sld_Angle.ScaleDivisions = 10;
            this.sld_Angle.ScaleSubDivisions = 5;
            this.sld_Angle.ShowDivisionsText = true;
            this.sld_Angle.ShowSmallScale = false;
            this.sld_Angle.Size = new System.Drawing.Size(250, 36);
            this.sld_Angle.SmallChange = ((uint)(1u));
            this.sld_Angle.TabIndex = 30;
            this.sld_Angle.Text = "colorSlider1";
            this.sld_Angle.ThumbInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(105)))), ((int)(((byte)(9)))));
            this.sld_Angle.ThumbPenColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(75)))), ((int)(((byte)(6)))));
            this.sld_Angle.ThumbRoundRectSize = new System.Drawing.Size(18, 18);
            this.sld_Angle.ThumbSize = new System.Drawing.Size(18, 18);
            this.sld_Angle.TickAdd = 0F;
            this.sld_Angle.TickColor = System.Drawing.Color.Black;
            this.sld_Angle.TickDivide = 1F;
            this.sld_Angle.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.sld_Angle.Value = 0;
            this.sld_Angle.ValueChanged += new System.EventHandler(this.sld_Angle_ValueChanged);
            // 
            // lbl_AngleCaption
            // 
            this.lbl_AngleCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AngleCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(107)))));
            this.lbl_AngleCaption.Location = new System.Drawing.Point(13, 8);
            this.lbl_AngleCaption.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbl_AngleCaption.Name = "lbl_AngleCaption";
            this.lbl_AngleCaption.Size = new System.Drawing.Size(125, 17);
            this.lbl_AngleCaption.TabIndex = 33;
            this.lbl_AngleCaption.Text = "Angle: ";
            this.lbl_AngleCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRotation
            // 
            this.lblRotation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRotation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRotation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblRotation.Location = new System.Drawing.Point(0, 0);
            this.lblRotation.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(276, 26);
            this.lblRotation.TabIndex = 31;
            this.lblRotation.Text = "Rotation";
            this.lblRotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Pen
            // 
            this.pnl_Pen.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Pen.Controls.Add(this.pnl_Colors);
            this.pnl_Pen.Controls.Add(this.pnl_MoreColors);
            this.pnl_Pen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Pen.Location = new System.Drawing.Point(0, 0);
            this.pnl_Pen.Name = "pnl_Pen";
            this.pnl_Pen.Size = new System.Drawing.Size(276, 140);
            this.pnl_Pen.TabIndex = 21;
            // 
            // pnl_Colors
            // 
            this.pnl_Colors.Controls.Add(this.pbSelectColorSmall);
            this.pnl_Colors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Colors.Location = new System.Drawing.Point(0, 55);
            this.pnl_Colors.Name = "pnl_Colors";
            this.pnl_Colors.Size = new System.Drawing.Size(276, 95);
            this.pnl_Colors.TabIndex = 35;
            // 
            // pbSelectColorSmall
            // 
            this.pbSelectColorSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbSelectColorSmall.Image = global::PathCamEditor.Properties.Resources.Small_color_select;
            this.pbSelectColorSmall.Location = new System.Drawing.Point(9, 0);
            this.pbSelectColorSmall.Name = "pbSelectColorSmall";
            this.pbSelectColorSmall.Size = new System.Drawing.Size(242, 86);
            this.pbSelectColorSmall.TabIndex = 4;
            this.pbSelectColorSmall.TabStop = false;
            this.pbSelectColorSmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSelectColorSmall_MouseDown);
            // 
            // pnl_MoreColors
            // 
            this.pnl_MoreColors.Controls.Add(this.pnl_SelectedColor);
            this.pnl_MoreColors.Controls.Add(this.btnMoreColors);
            this.pnl_MoreColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MoreColors.Location = new System.Drawing.Point(0, 0);
            this.pnl_MoreColors.Name = "pnl_MoreColors";
            this.pnl_MoreColors.Size = new System.Drawing.Size(276, 55);
            this.pnl_MoreColors.TabIndex = 40;
            // 
            // pnl_SelectedColor
            // 
            this.pnl_SelectedColor.BackColor = System.Drawing.Color.White;
            this.pnl_SelectedColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_SelectedColor.Location = new System.Drawing.Point(206, 3);
            this.pnl_SelectedColor.Name = "pnl_SelectedColor";
            this.pnl_SelectedColor.Size = new System.Drawing.Size(44, 43);
            this.pnl_SelectedColor.TabIndex = 40;
            // 
            // btnMoreColors
            // 
            this.btnMoreColors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btnMoreColors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoreColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoreColors.ForeColor = System.Drawing.Color.White;
            this.btnMoreColors.Image = global::PathCamEditor.Properties.Resources.More_Colors_White1;
            this.btnMoreColors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoreColors.Location = new System.Drawing.Point(10, 3);
            this.btnMoreColors.Name = "btnMoreColors";
            this.btnMoreColors.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btnMoreColors.Size = new System.Drawing.Size(190, 43);
            this.btnMoreColors.TabIndex = 36;
            this.btnMoreColors.Text = "        More Colors";
            this.btnMoreColors.UseVisualStyleBackColor = false;
            this.btnMoreColors.Click += new System.EventHandler(this.btnMoreColors_Click);
            // 
            // pnl_pBox
            // 
            this.pnl_pBox.AutoScroll = true;
            this.pnl_pBox.BackColor = System.Drawing.Color.DimGray;
            this.pnl_pBox.Controls.Add(this.pboxSnapshot);
            this.pnl_pBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_pBox.Location = new System.Drawing.Point(0, 0);
            this.pnl_pBox.Name = "pnl_pBox";
            this.pnl_pBox.Size = new System.Drawing.Size(1094, 1029);
            this.pnl_pBox.TabIndex = 401;
            this.pnl_pBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_pBox_Paint);
            // 
            // pboxSnapshot
            // 
            this.pboxSnapshot.BackColor = System.Drawing.Color.DimGray;
            this.pboxSnapshot.Location = new System.Drawing.Point(-1, 0);
            this.pboxSnapshot.Name = "pboxSnapshot";
            this.pboxSnapshot.Size = new System.Drawing.Size(3840, 2160);
            this.pboxSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pboxSnapshot.TabIndex = 8;
            this.pboxSnapshot.TabStop = false;
            // 
            // cmbScale
            // 
            this.cmbScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(107)))));
            this.cmbScale.FormattingEnabled = true;
            this.cmbScale.Items.AddRange(new object[] {
            "800%",
            "700%",
            "600%",
            "500%",
            "450%",
            "400%",
            "350%",
            "300%",
            "250%",
            "200%",
            "150%",
            "100%",
            "75%",
            "66.7%",
            "50%",
            "25%",
            "12.5%"});
            this.cmbScale.Location = new System.Drawing.Point(50, 3);
            this.cmbScale.Name = "cmbScale";
            this.cmbScale.Size = new System.Drawing.Size(60, 23);
            this.cmbScale.TabIndex = 32;
            this.cmbScale.TextChanged += new System.EventHandler(this.cmbScale_TextChanged);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Bottom.Controls.Add(this.pb_Zoom);
            this.pnl_Bottom.Controls.Add(this.cmbScale);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 1029);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(1094, 32);
            this.pnl_Bottom.TabIndex = 403;
            // 
            // pb_Zoom
            // 
            this.pb_Zoom.BackColor = System.Drawing.Color.Transparent;
            this.pb_Zoom.Image = global::PathCamEditor.Properties.Resources.Magnify;
            this.pb_Zoom.Location = new System.Drawing.Point(116, 3);
            this.pb_Zoom.Name = "pb_Zoom";
            this.pb_Zoom.Size = new System.Drawing.Size(20, 20);
            this.pb_Zoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Zoom.TabIndex = 40;
            this.pb_Zoom.TabStop = false;
            // 
            // FormCleanSlate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(1370, 1061);
            this.Controls.Add(this.pnl_pBox);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Draw);
            this.KeyPreview = true;
            this.Name = "FormCleanSlate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Clean Slate";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnl_Draw.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlRotation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnl_Pen.ResumeLayout(false);
            this.pnl_Colors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectColorSmall)).EndInit();
            this.pnl_MoreColors.ResumeLayout(false);
            this.pnl_pBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxSnapshot)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Zoom)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

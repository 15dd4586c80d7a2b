namespace CommonResource
{
    partial class GridSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblGridTitle;
        public System.Windows.Forms.CheckBox cbDisplayGrid;
        private System.Windows.Forms.Label lblGridWidth;
        private System.Windows.Forms.NumericUpDown nudGridWidth;
        public System.Windows.Forms.Label lblUM1;
        private System.Windows.Forms.Label lblGridX;
        private System.Windows.Forms.NumericUpDown nudGridX;
        public System.Windows.Forms.Label lblUM2;
        private System.Windows.Forms.Label lblGridY;
        private System.Windows.Forms.NumericUpDown nudGridY;
        public System.Windows.Forms.Label lblUM3;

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
            this.lblGridTitle = new System.Windows.Forms.Label();
            this.cbDisplayGrid = new System.Windows.Forms.CheckBox();
            this.lblGridWidth = new System.Windows.Forms.Label();
            this.nudGridWidth = new System.Windows.Forms.NumericUpDown();
            this.lblUM1 = new System.Windows.Forms.Label();
            this.lblGridX = new System.Windows.Forms.Label();
            this.nudGridX = new System.Windows.Forms.NumericUpDown();
            this.lblUM2 = new System.Windows.Forms.Label();
            this.lblGridY = new System.Windows.Forms.Label();
            this.nudGridY = new System.Windows.Forms.NumericUpDown();
            this.lblUM3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridY)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGridTitle
            // 
            this.lblGridTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGridTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGridTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblGridTitle.Location = new System.Drawing.Point(0, 0);
            this.lblGridTitle.Name = "lblGridTitle";
            this.lblGridTitle.Size = new System.Drawing.Size(259, 26);
            this.lblGridTitle.TabIndex = 0;
            this.lblGridTitle.Text = "Grid Options";
            this.lblGridTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDisplayGrid
            // 
            this.cbDisplayGrid.AutoSize = true;
            this.cbDisplayGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDisplayGrid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.cbDisplayGrid.Location = new System.Drawing.Point(28, 35);
            this.cbDisplayGrid.Name = "cbDisplayGrid";
            this.cbDisplayGrid.Size = new System.Drawing.Size(110, 21);
            this.cbDisplayGrid.TabIndex = 1;
            this.cbDisplayGrid.Text = "Display Grid";
            this.cbDisplayGrid.UseVisualStyleBackColor = true;
            this.cbDisplayGrid.CheckedChanged += new System.EventHandler(this.cbDisplayGrid_CheckedChanged);
            // 
            // lblGridWidth
            // 
            this.lblGridWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblGridWidth.Location = new System.Drawing.Point(8, 67);
            this.lblGridWidth.Name = "lblGridWidth";
            this.lblGridWidth.Size = new System.Drawing.Size(88, 20);
            this.lblGridWidth.TabIndex = 2;
            this.lblGridWidth.Text = "Spacing:";
            this.lblGridWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudGridWidth
            // 
            this.nudGridWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGridWidth.Location = new System.Drawing.Point(102, 65);
            this.nudGridWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudGridWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudGridWidth.Name = "nudGridWidth";
            this.nudGridWidth.Size = new System.Drawing.Size(80, 23);
            this.nudGridWidth.TabIndex = 3;
            this.nudGridWidth.ValueChanged += new System.EventHandler(this.nudGrid_ValueChanged);
            // 
            // lblUM1
            // 
            this.lblUM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblUM1.Location = new System.Drawing.Point(188, 67);
            this.lblUM1.Name = "lblUM1";
            this.lblUM1.Size = new System.Drawing.Size(40, 20);
            this.lblUM1.TabIndex = 4;
            this.lblUM1.Text = "mm";
            this.lblUM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGridX
            // 
            this.lblGridX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblGridX.Location = new System.Drawing.Point(8, 97);
            this.lblGridX.Name = "lblGridX";
            this.lblGridX.Size = new System.Drawing.Size(88, 20);
            this.lblGridX.TabIndex = 5;
            this.lblGridX.Text = "Origin X:";
            this.lblGridX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudGridX
            // 
            this.nudGridX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGridX.Location = new System.Drawing.Point(102, 95);
            this.nudGridX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudGridX.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudGridX.Name = "nudGridX";
            this.nudGridX.Size = new System.Drawing.Size(80, 23);
            this.nudGridX.TabIndex = 6;
            this.nudGridX.ValueChanged += new System.EventHandler(this.nudGrid_ValueChanged);
            // 
            // lblUM2
            // 
            this.lblUM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblUM2.Location = new System.Drawing.Point(188, 97);
            this.lblUM2.Name = "lblUM2";
            this.lblUM2.Size = new System.Drawing.Size(40, 20);
            this.lblUM2.TabIndex = 7;
            this.lblUM2.Text = "mm";
            this.lblUM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGridY
            // 
            this.lblGridY.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblGridY.Location = new System.Drawing.Point(8, 127);
            this.lblGridY.Name = "lblGridY";
            this.lblGridY.Size = new System.Drawing.Size(88, 20);
            this.lblGridY.TabIndex = 8;
            this.lblGridY.Text = "Origin Y:";
            this.lblGridY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudGridY
            // 
            this.nudGridY.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGridY.Location = new System.Drawing.Point(102, 125);
            this.nudGridY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudGridY.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudGridY.Name = "nudGridY";
            this.nudGridY.Size = new System.Drawing.Size(80, 23);
            this.nudGridY.TabIndex = 9;
            this.nudGridY.ValueChanged += new System.EventHandler(this.nudGrid_ValueChanged);
            // 
            // lblUM3
            // 
            this.lblUM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblUM3.Location = new System.Drawing.Point(188, 127);
            this.lblUM3.Name = "lblUM3";
            this.lblUM3.Size = new System.Drawing.Size(40, 20);
            this.lblUM3.TabIndex = 10;
            this.lblUM3.Text = "mm";
            this.lblUM3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GridSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblUM3);
            this.Controls.Add(this.nudGridY);
            this.Controls.Add(this.lblGridY);
            this.Controls.Add(this.lblUM2);
            this.Controls.Add(this.nudGridX);
            this.Controls.Add(this.lblGridX);
            this.Controls.Add(this.lblUM1);
            this.Controls.Add(this.nudGridWidth);
            this.Controls.Add(this.lblGridWidth);
            this.Controls.Add(this.cbDisplayGrid);
            this.Controls.Add(this.lblGridTitle);
            this.Name = "GridSettingsControl";
            this.Size = new System.Drawing.Size(259, 164);
            ((System.ComponentModel.ISupportInitialize)(this.nudGridWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

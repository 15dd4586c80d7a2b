namespace PathCamEditor
{
    partial class SnapshotEditorControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.lbl_Top = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnl_Words = new System.Windows.Forms.Panel();
            this.btn_word5 = new System.Windows.Forms.Button();
            this.btn_word4 = new System.Windows.Forms.Button();
            this.btn_word3 = new System.Windows.Forms.Button();
            this.btn_word2 = new System.Windows.Forms.Button();
            this.btn_word1 = new System.Windows.Forms.Button();
            this.timer_ScaleChip = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmr_TextCursor = new System.Windows.Forms.Timer(this.components);
            this.PopMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.lblImageSize2 = new System.Windows.Forms.Label();
            this.lblZoom = new System.Windows.Forms.Label();
            this.lblImageSize1 = new System.Windows.Forms.Label();
            this.pnl_Pos = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.drawingToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.deselectDrawingToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.deselectMeasuringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selectToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_Select = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pnl_Measure = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblMeasuringTools = new System.Windows.Forms.Label();
            this.pnl_Tools = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblDrawTools = new System.Windows.Forms.Label();
            this.pnl_Save = new System.Windows.Forms.Panel();
            this.bp_AdjustImage = new System.Windows.Forms.PictureBox();
            this.bp_SelectPath = new System.Windows.Forms.PictureBox();
            this.bp_SelectCircle = new System.Windows.Forms.PictureBox();
            this.bp_Select = new System.Windows.Forms.PictureBox();
            this.bp_SelectChip = new System.Windows.Forms.PictureBox();
            this.bp_PathMeasure = new System.Windows.Forms.PictureBox();
            this.pb_Grid = new System.Windows.Forms.PictureBox();
            this.bp_MeasurePen = new System.Windows.Forms.PictureBox();
            this.bp_MeasureCircle = new System.Windows.Forms.PictureBox();
            this.bp_MeasureSquare = new System.Windows.Forms.PictureBox();
            this.bp_MeasureLine = new System.Windows.Forms.PictureBox();
            this.bp_Table = new System.Windows.Forms.PictureBox();
            this.bp_Sequence = new System.Windows.Forms.PictureBox();
            this.bp_Image = new System.Windows.Forms.PictureBox();
            this.bp_Enclosed = new System.Windows.Forms.PictureBox();
            this.bp_FreeHand = new System.Windows.Forms.PictureBox();
            this.pb_Text = new System.Windows.Forms.PictureBox();
            this.pb_ArrowEnd = new System.Windows.Forms.PictureBox();
            this.bp_Circle = new System.Windows.Forms.PictureBox();
            this.bp_Square = new System.Windows.Forms.PictureBox();
            this.pbSave = new System.Windows.Forms.PictureBox();
            this.pb_ZoomOut = new System.Windows.Forms.PictureBox();
            this.pb_ZoomIn = new System.Windows.Forms.PictureBox();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNoSave = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redotoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutShapeStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyShapeStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteShapeStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrowEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pencilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DrawFreehandEnclosedStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertImageStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measuringLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measuringPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measuringRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measuringCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measuringFreeHandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measuringGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectChipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFreehandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySelection = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomPanel = new CommonResource.ZoomPanel();
            this.pnl_Draw = new CommonResource.CompositedPanel();
            this.pnlTableOptions = new System.Windows.Forms.Panel();
            this.nudTableColumns = new System.Windows.Forms.NumericUpDown();
            this.lblTableColumns = new System.Windows.Forms.Label();
            this.nudTableRows = new System.Windows.Forms.NumericUpDown();
            this.lblTableRows = new System.Windows.Forms.Label();
            this.lblTableOptions = new System.Windows.Forms.Label();
            this.pnlMeasurementUnits = new System.Windows.Forms.Panel();
            this.rbMicrons = new System.Windows.Forms.RadioButton();
            this.rbInches = new System.Windows.Forms.RadioButton();
            this.rbCm = new System.Windows.Forms.RadioButton();
            this.lblMeasurementUnits = new System.Windows.Forms.Label();
            this.rbMm = new System.Windows.Forms.RadioButton();
            this.pnl_Sequence = new System.Windows.Forms.Panel();
            this.tb_Seq_Example = new System.Windows.Forms.TextBox();
            this.lbl_Seq_Example = new System.Windows.Forms.Label();
            this.cb_Seq_Start = new System.Windows.Forms.ComboBox();
            this.lbl_Seq_Start = new System.Windows.Forms.Label();
            this.lbl_Seq_Format = new System.Windows.Forms.Label();
            this.cb_Seq_Format = new System.Windows.Forms.ComboBox();
            this.tb_Seq_Postfix = new System.Windows.Forms.TextBox();
            this.lbl_Seq_Postfix = new System.Windows.Forms.Label();
            this.tb_Seq_Prefix = new System.Windows.Forms.TextBox();
            this.lbl_Seq_Prefix = new System.Windows.Forms.Label();
            this.lblSequence = new System.Windows.Forms.Label();
            this.pnl_SelectOptions = new System.Windows.Forms.Panel();
            this.btn_CleanSlate = new System.Windows.Forms.Button();
            this.btn_ClipMarkedUp = new System.Windows.Forms.Button();
            this.btn_SaveMarkedUp = new System.Windows.Forms.Button();
            this.btn_Crop = new System.Windows.Forms.Button();
            this.lbl_SelectOptions = new System.Windows.Forms.Label();
            this.pnl_PersonalDic = new System.Windows.Forms.Panel();
            this.btnEditWords = new System.Windows.Forms.Button();
            this.lblWordsTitle = new System.Windows.Forms.Label();
            this.cbWords = new System.Windows.Forms.ComboBox();
            this.pnl_Prop_Text = new System.Windows.Forms.Panel();
            this.pnl_FontAtrib = new System.Windows.Forms.Panel();
            this.cbDrawBox = new System.Windows.Forms.CheckBox();
            this.cbBold = new System.Windows.Forms.CheckBox();
            this.cbItalic = new System.Windows.Forms.CheckBox();
            this.pnl_Size = new System.Windows.Forms.Panel();
            this.cbFont_Size = new System.Windows.Forms.ComboBox();
            this.lbl_Size = new System.Windows.Forms.Label();
            this.pnl_TextBox = new System.Windows.Forms.Panel();
            this.textText = new System.Windows.Forms.RichTextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.pnl_Font = new System.Windows.Forms.Panel();
            this.cbFont = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.lblTextTitle = new System.Windows.Forms.Label();
            this.pnl_textPosition = new System.Windows.Forms.Panel();
            this.lbl_textPosition = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btn_text_SE = new System.Windows.Forms.Button();
            this.btn_text_SW = new System.Windows.Forms.Button();
            this.btn_text_NE = new System.Windows.Forms.Button();
            this.btn_text_NW = new System.Windows.Forms.Button();
            this.btn_text_E = new System.Windows.Forms.Button();
            this.btn_text_W = new System.Windows.Forms.Button();
            this.btn_text_S = new System.Windows.Forms.Button();
            this.btn_text_Center = new System.Windows.Forms.Button();
            this.btn_text_N = new System.Windows.Forms.Button();
            this.pnl_ArrowHead = new System.Windows.Forms.Panel();
            this.cbArrowHead = new System.Windows.Forms.CheckBox();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.pnlTrans = new System.Windows.Forms.Panel();
            this.lblTrans = new System.Windows.Forms.Label();
            this.sld_Trans = new ColorSlider.ColorSlider();
            this.pnl_Image = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ChangeImage = new System.Windows.Forms.Button();
            this.pnl_Pen = new System.Windows.Forms.Panel();
            this.pnl_Colors = new System.Windows.Forms.Panel();
            this.pbSelectColorSmall = new System.Windows.Forms.PictureBox();
            this.pnl_MoreColors = new System.Windows.Forms.Panel();
            this.pnl_SelectedColor = new System.Windows.Forms.Panel();
            this.pnl_Filler = new System.Windows.Forms.Panel();
            this.btnMoreColors = new System.Windows.Forms.Button();
            this.pnl_PenAtrib = new System.Windows.Forms.Panel();
            this.cbFill = new System.Windows.Forms.CheckBox();
            this.cmbPenWidth = new System.Windows.Forms.ComboBox();
            this.lblPenWidth = new System.Windows.Forms.Label();
            this.lblPen = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lbl_Bottom = new System.Windows.Forms.Label();
            this.tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Words.SuspendLayout();
            this.PopMenu.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_Pos.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnl_Top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl_Select.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnl_Measure.SuspendLayout();
            this.panel12.SuspendLayout();
            this.pnl_Tools.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnl_Save.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bp_AdjustImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_SelectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_SelectCircle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_SelectChip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_PathMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasurePen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasureCircle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasureSquare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasureLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Sequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Enclosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_FreeHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ArrowEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Circle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Square)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ZoomIn)).BeginInit();
            this.pnl_Draw.SuspendLayout();
            this.pnlTableOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableRows)).BeginInit();
            this.pnlMeasurementUnits.SuspendLayout();
            this.pnl_Sequence.SuspendLayout();
            this.pnl_SelectOptions.SuspendLayout();
            this.pnl_PersonalDic.SuspendLayout();
            this.pnl_Prop_Text.SuspendLayout();
            this.pnl_FontAtrib.SuspendLayout();
            this.pnl_Size.SuspendLayout();
            this.pnl_TextBox.SuspendLayout();
            this.pnl_Font.SuspendLayout();
            this.pnl_textPosition.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnl_ArrowHead.SuspendLayout();
            this.pnlTrans.SuspendLayout();
            this.pnl_Image.SuspendLayout();
            this.pnl_Pen.SuspendLayout();
            this.pnl_Colors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectColorSmall)).BeginInit();
            this.pnl_MoreColors.SuspendLayout();
            this.pnl_PenAtrib.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "png";
            this.saveFileDialog.Filter = "png files (*.png)|*.png|All files (*.*)|*.*;";
            this.saveFileDialog.Title = "Save the Image";
            // 
            // txtWidth
            // 
            this.txtWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWidth.Location = new System.Drawing.Point(352, 4);
            this.txtWidth.MaxLength = 4;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(55, 21);
            this.txtWidth.TabIndex = 38;
            this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            this.txtWidth.Leave += new System.EventHandler(this.txtWidth_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(100, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 15);
            this.label3.TabIndex = 32;
            this.label3.Text = "Left";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtX
            // 
            this.txtX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtX.Location = new System.Drawing.Point(133, 4);
            this.txtX.MaxLength = 4;
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(55, 21);
            this.txtX.TabIndex = 36;
            this.txtX.TextChanged += new System.EventHandler(this.txtX_TextChanged);
            this.txtX.Leave += new System.EventHandler(this.txtX_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(308, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 15);
            this.label4.TabIndex = 33;
            this.label4.Text = "Width";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeight
            // 
            this.txtHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeight.Location = new System.Drawing.Point(245, 4);
            this.txtHeight.MaxLength = 4;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(55, 21);
            this.txtHeight.TabIndex = 37;
            this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
            this.txtHeight.Leave += new System.EventHandler(this.txtHeight_Leave);
            // 
            // txtY
            // 
            this.txtY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtY.Location = new System.Drawing.Point(37, 4);
            this.txtY.MaxLength = 4;
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(55, 21);
            this.txtY.TabIndex = 35;
            this.txtY.TextChanged += new System.EventHandler(this.txtY_TextChanged);
            this.txtY.Leave += new System.EventHandler(this.txtY_Leave);
            // 
            // lbl_Top
            // 
            this.lbl_Top.AutoSize = true;
            this.lbl_Top.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Top.Location = new System.Drawing.Point(3, 6);
            this.lbl_Top.Name = "lbl_Top";
            this.lbl_Top.Size = new System.Drawing.Size(28, 15);
            this.lbl_Top.TabIndex = 31;
            this.lbl_Top.Text = "Top";
            this.lbl_Top.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(196, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 15);
            this.label5.TabIndex = 34;
            this.label5.Text = "Height";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_Words
            // 
            this.pnl_Words.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.pnl_Words.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Words.Controls.Add(this.btn_word5);
            this.pnl_Words.Controls.Add(this.btn_word4);
            this.pnl_Words.Controls.Add(this.btn_word3);
            this.pnl_Words.Controls.Add(this.btn_word2);
            this.pnl_Words.Controls.Add(this.btn_word1);
            this.pnl_Words.Location = new System.Drawing.Point(104, 655);
            this.pnl_Words.Name = "pnl_Words";
            this.pnl_Words.Size = new System.Drawing.Size(861, 50);
            this.pnl_Words.TabIndex = 8;
            this.pnl_Words.Visible = false;
            // 
            // btn_word5
            // 
            this.btn_word5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_word5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_word5.ForeColor = System.Drawing.Color.White;
            this.btn_word5.Location = new System.Drawing.Point(687, 7);
            this.btn_word5.Name = "btn_word5";
            this.btn_word5.Size = new System.Drawing.Size(164, 33);
            this.btn_word5.TabIndex = 12;
            this.btn_word5.UseVisualStyleBackColor = false;
            this.btn_word5.Click += new System.EventHandler(this.btn_word_Click);
            // 
            // btn_word4
            // 
            this.btn_word4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_word4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_word4.ForeColor = System.Drawing.Color.White;
            this.btn_word4.Location = new System.Drawing.Point(517, 7);
            this.btn_word4.Name = "btn_word4";
            this.btn_word4.Size = new System.Drawing.Size(164, 33);
            this.btn_word4.TabIndex = 11;
            this.btn_word4.UseVisualStyleBackColor = false;
            this.btn_word4.Click += new System.EventHandler(this.btn_word_Click);
            // 
            // btn_word3
            // 
            this.btn_word3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_word3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_word3.ForeColor = System.Drawing.Color.White;
            this.btn_word3.Location = new System.Drawing.Point(347, 7);
            this.btn_word3.Name = "btn_word3";
            this.btn_word3.Size = new System.Drawing.Size(164, 33);
            this.btn_word3.TabIndex = 10;
            this.btn_word3.UseVisualStyleBackColor = false;
            this.btn_word3.Click += new System.EventHandler(this.btn_word_Click);
            // 
            // btn_word2
            // 
            this.btn_word2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_word2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_word2.ForeColor = System.Drawing.Color.White;
            this.btn_word2.Location = new System.Drawing.Point(177, 7);
            this.btn_word2.Name = "btn_word2";
            this.btn_word2.Size = new System.Drawing.Size(164, 33);
            this.btn_word2.TabIndex = 9;
            this.btn_word2.UseVisualStyleBackColor = false;
            this.btn_word2.Click += new System.EventHandler(this.btn_word_Click);
            // 
            // btn_word1
            // 
            this.btn_word1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_word1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_word1.ForeColor = System.Drawing.Color.White;
            this.btn_word1.Location = new System.Drawing.Point(7, 7);
            this.btn_word1.Name = "btn_word1";
            this.btn_word1.Size = new System.Drawing.Size(164, 33);
            this.btn_word1.TabIndex = 8;
            this.btn_word1.UseVisualStyleBackColor = false;
            this.btn_word1.Click += new System.EventHandler(this.btn_word_Click);
            // 
            // timer_ScaleChip
            // 
            this.timer_ScaleChip.Tick += new System.EventHandler(this.timer_ScaleChip_Tick);
            // 
            // tmr_TextCursor
            // 
            this.tmr_TextCursor.Enabled = true;
            this.tmr_TextCursor.Interval = 500;
            this.tmr_TextCursor.Tick += new System.EventHandler(this.tmr_Cursor_Tick);
            // 
            // PopMenu
            // 
            this.PopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCut,
            this.mnuCopy,
            this.mnuPaste,
            this.mnuDelete,
            this.mnuChangeImage,
            this.mnuCrop,
            this.mnuSaveSelected,
            this.mnuCopySelection});
            this.PopMenu.Name = "contextMenuStrip1";
            this.PopMenu.Size = new System.Drawing.Size(187, 180);
            this.PopMenu.Opening += new System.ComponentModel.CancelEventHandler(this.PopMenu_Opening);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "*.png";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.pnl_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Bottom.Controls.Add(this.lblImageSize2);
            this.pnl_Bottom.Controls.Add(this.lblZoom);
            this.pnl_Bottom.Controls.Add(this.lblImageSize1);
            this.pnl_Bottom.Controls.Add(this.pb_ZoomOut);
            this.pnl_Bottom.Controls.Add(this.pb_ZoomIn);
            this.pnl_Bottom.Controls.Add(this.pnl_Pos);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 751);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(1094, 32);
            this.pnl_Bottom.TabIndex = 403;
            // 
            // lblImageSize2
            // 
            this.lblImageSize2.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblImageSize2.Location = new System.Drawing.Point(3, 14);
            this.lblImageSize2.Name = "lblImageSize2";
            this.lblImageSize2.Size = new System.Drawing.Size(90, 14);
            this.lblImageSize2.TabIndex = 48;
            this.lblImageSize2.Text = "W: 1234 px";
            // 
            // lblZoom
            // 
            this.lblZoom.Location = new System.Drawing.Point(127, 7);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(56, 17);
            this.lblZoom.TabIndex = 47;
            this.lblZoom.Text = "5000%";
            this.lblZoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZoom.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblZoom_MouseDoubleClick);
            // 
            // lblImageSize1
            // 
            this.lblImageSize1.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblImageSize1.Location = new System.Drawing.Point(3, 2);
            this.lblImageSize1.Name = "lblImageSize1";
            this.lblImageSize1.Size = new System.Drawing.Size(90, 14);
            this.lblImageSize1.TabIndex = 46;
            this.lblImageSize1.Text = "W: 1234 px";
            // 
            // pnl_Pos
            // 
            this.pnl_Pos.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Pos.Controls.Add(this.txtWidth);
            this.pnl_Pos.Controls.Add(this.lbl_Top);
            this.pnl_Pos.Controls.Add(this.label4);
            this.pnl_Pos.Controls.Add(this.txtY);
            this.pnl_Pos.Controls.Add(this.label5);
            this.pnl_Pos.Controls.Add(this.label3);
            this.pnl_Pos.Controls.Add(this.txtX);
            this.pnl_Pos.Controls.Add(this.txtHeight);
            this.pnl_Pos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Pos.Location = new System.Drawing.Point(666, 0);
            this.pnl_Pos.Name = "pnl_Pos";
            this.pnl_Pos.Size = new System.Drawing.Size(426, 30);
            this.pnl_Pos.TabIndex = 39;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.editToolStripMenuItem,
            this.drawingToolsToolStripMenuItem,
            this.measurementToolStripMenuItem,
            this.selectToolToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1094, 25);
            this.menuStrip1.TabIndex = 400;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSave,
            this.mnuSaveAs,
            this.mnuSeparator1,
            this.mnuNoSave});
            this.mnuFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.mnuFile.ForeColor = System.Drawing.Color.Black;
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(42, 21);
            this.mnuFile.Text = "&File";
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Name = "mnuSeparator1";
            this.mnuSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redotoolStripMenuItem,
            this.undoAllToolStripMenuItem,
            this.toolStripSeparator5,
            this.cutShapeStripMenuItem,
            this.copyShapeStripMenuItem,
            this.pasteShapeStripMenuItem,
            this.deleteShapeToolStripMenuItem,
            this.toolStripSeparator6,
            this.selectAllToolStripMenuItem});
            this.editToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.editToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(181, 6);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(181, 6);
            // 
            // drawingToolsToolStripMenuItem
            // 
            this.drawingToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem,
            this.circleToolStripMenuItem,
            this.arrowEndToolStripMenuItem,
            this.pencilToolStripMenuItem,
            this.DrawFreehandEnclosedStripMenuItem,
            this.textToolStripMenuItem,
            this.InsertImageStripMenuItem,
            this.SequenceToolStripMenuItem,
            this.tableToolStripMenuItem,
            this.toolStripSeparator3,
            this.deselectDrawingToolToolStripMenuItem});
            this.drawingToolsToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.drawingToolsToolStripMenuItem.Name = "drawingToolsToolStripMenuItem";
            this.drawingToolsToolStripMenuItem.Size = new System.Drawing.Size(88, 21);
            this.drawingToolsToolStripMenuItem.Text = "&Annotation";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(215, 6);
            // 
            // deselectDrawingToolToolStripMenuItem
            // 
            this.deselectDrawingToolToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.deselectDrawingToolToolStripMenuItem.Name = "deselectDrawingToolToolStripMenuItem";
            this.deselectDrawingToolToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.deselectDrawingToolToolStripMenuItem.Text = "&Deselect Drawing Tool";
            this.deselectDrawingToolToolStripMenuItem.Click += new System.EventHandler(this.deselectDrawingToolToolStripMenuItem_Click);
            // 
            // measurementToolStripMenuItem
            // 
            this.measurementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.measuringLineToolStripMenuItem,
            this.measuringPathToolStripMenuItem,
            this.measuringRectangleToolStripMenuItem,
            this.measuringCircleToolStripMenuItem,
            this.measuringFreeHandToolStripMenuItem,
            this.toolStripSeparator4,
            this.deselectMeasuringToolStripMenuItem,
            this.toolStripSeparator2,
            this.measuringGridToolStripMenuItem,
            this.toolStripSeparator1,
            this.selectChipToolStripMenuItem});
            this.measurementToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.measurementToolStripMenuItem.Name = "measurementToolStripMenuItem";
            this.measurementToolStripMenuItem.Size = new System.Drawing.Size(106, 21);
            this.measurementToolStripMenuItem.Text = "&Measurement";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(230, 6);
            // 
            // deselectMeasuringToolStripMenuItem
            // 
            this.deselectMeasuringToolStripMenuItem.Enabled = false;
            this.deselectMeasuringToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.deselectMeasuringToolStripMenuItem.Name = "deselectMeasuringToolStripMenuItem";
            this.deselectMeasuringToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.deselectMeasuringToolStripMenuItem.Text = "&Deselect Measuring Tool";
            this.deselectMeasuringToolStripMenuItem.Click += new System.EventHandler(this.DeselectMeasuringToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(230, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // selectToolToolStripMenuItem
            // 
            this.selectToolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAreaToolStripMenuItem,
            this.selectCircleToolStripMenuItem,
            this.selectFreehandToolStripMenuItem});
            this.selectToolToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.selectToolToolStripMenuItem.Name = "selectToolToolStripMenuItem";
            this.selectToolToolStripMenuItem.Size = new System.Drawing.Size(78, 21);
            this.selectToolToolStripMenuItem.Text = "&Selection";
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.pnl_Top.Controls.Add(this.panel1);
            this.pnl_Top.Controls.Add(this.pnl_Select);
            this.pnl_Top.Controls.Add(this.pnl_Measure);
            this.pnl_Top.Controls.Add(this.pnl_Tools);
            this.pnl_Top.Controls.Add(this.pnl_Save);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 25);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(1094, 96);
            this.pnl_Top.TabIndex = 405;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(986, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(71, 96);
            this.panel1.TabIndex = 131;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bp_AdjustImage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(69, 68);
            this.panel2.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 21);
            this.label2.TabIndex = 30;
            this.label2.Text = "Image";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Select
            // 
            this.pnl_Select.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Select.Controls.Add(this.panel4);
            this.pnl_Select.Controls.Add(this.label6);
            this.pnl_Select.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Select.Location = new System.Drawing.Point(836, 0);
            this.pnl_Select.Name = "pnl_Select";
            this.pnl_Select.Size = new System.Drawing.Size(150, 96);
            this.pnl_Select.TabIndex = 128;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.bp_SelectPath);
            this.panel4.Controls.Add(this.bp_SelectCircle);
            this.panel4.Controls.Add(this.bp_Select);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(148, 68);
            this.panel4.TabIndex = 36;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 21);
            this.label6.TabIndex = 30;
            this.label6.Text = "Selection Tools";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Measure
            // 
            this.pnl_Measure.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Measure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Measure.Controls.Add(this.panel12);
            this.pnl_Measure.Controls.Add(this.lblMeasuringTools);
            this.pnl_Measure.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Measure.Location = new System.Drawing.Point(503, 0);
            this.pnl_Measure.Name = "pnl_Measure";
            this.pnl_Measure.Size = new System.Drawing.Size(333, 96);
            this.pnl_Measure.TabIndex = 127;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.bp_SelectChip);
            this.panel12.Controls.Add(this.bp_PathMeasure);
            this.panel12.Controls.Add(this.pb_Grid);
            this.panel12.Controls.Add(this.bp_MeasurePen);
            this.panel12.Controls.Add(this.bp_MeasureCircle);
            this.panel12.Controls.Add(this.bp_MeasureSquare);
            this.panel12.Controls.Add(this.bp_MeasureLine);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 21);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(331, 68);
            this.panel12.TabIndex = 36;
            // 
            // lblMeasuringTools
            // 
            this.lblMeasuringTools.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMeasuringTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMeasuringTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasuringTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblMeasuringTools.Location = new System.Drawing.Point(0, 0);
            this.lblMeasuringTools.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblMeasuringTools.Name = "lblMeasuringTools";
            this.lblMeasuringTools.Size = new System.Drawing.Size(331, 21);
            this.lblMeasuringTools.TabIndex = 30;
            this.lblMeasuringTools.Text = "Measurement Tools";
            this.lblMeasuringTools.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Tools
            // 
            this.pnl_Tools.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Tools.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Tools.Controls.Add(this.panel6);
            this.pnl_Tools.Controls.Add(this.lblDrawTools);
            this.pnl_Tools.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Tools.Location = new System.Drawing.Point(79, 0);
            this.pnl_Tools.Name = "pnl_Tools";
            this.pnl_Tools.Size = new System.Drawing.Size(424, 96);
            this.pnl_Tools.TabIndex = 21;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.bp_Table);
            this.panel6.Controls.Add(this.bp_Sequence);
            this.panel6.Controls.Add(this.bp_Image);
            this.panel6.Controls.Add(this.bp_Enclosed);
            this.panel6.Controls.Add(this.bp_FreeHand);
            this.panel6.Controls.Add(this.pb_Text);
            this.panel6.Controls.Add(this.pb_ArrowEnd);
            this.panel6.Controls.Add(this.bp_Circle);
            this.panel6.Controls.Add(this.bp_Square);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 21);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(422, 68);
            this.panel6.TabIndex = 36;
            // 
            // lblDrawTools
            // 
            this.lblDrawTools.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDrawTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDrawTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrawTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblDrawTools.Location = new System.Drawing.Point(0, 0);
            this.lblDrawTools.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lblDrawTools.Name = "lblDrawTools";
            this.lblDrawTools.Size = new System.Drawing.Size(422, 21);
            this.lblDrawTools.TabIndex = 30;
            this.lblDrawTools.Text = "Annotation Tools";
            this.lblDrawTools.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Save
            // 
            this.pnl_Save.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Save.Controls.Add(this.pbSave);
            this.pnl_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Save.Location = new System.Drawing.Point(0, 0);
            this.pnl_Save.Name = "pnl_Save";
            this.pnl_Save.Size = new System.Drawing.Size(79, 96);
            this.pnl_Save.TabIndex = 129;
            // 
            // bp_AdjustImage
            // 
            this.bp_AdjustImage.BackColor = System.Drawing.Color.Transparent;
            this.bp_AdjustImage.Image = global::PathCamEditor.Properties.Resources.Adjust;
            this.bp_AdjustImage.Location = new System.Drawing.Point(13, 8);
            this.bp_AdjustImage.Name = "bp_AdjustImage";
            this.bp_AdjustImage.Size = new System.Drawing.Size(42, 59);
            this.bp_AdjustImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_AdjustImage.TabIndex = 49;
            this.bp_AdjustImage.TabStop = false;
            this.bp_AdjustImage.Click += new System.EventHandler(this.bp_AdjustImage_Click);
            this.bp_AdjustImage.MouseEnter += new System.EventHandler(this.bp_AdjustImage_MouseEnter);
            this.bp_AdjustImage.MouseLeave += new System.EventHandler(this.bp_AdjustImage_MouseLeave);
            // 
            // bp_SelectPath
            // 
            this.bp_SelectPath.BackColor = System.Drawing.Color.Transparent;
            this.bp_SelectPath.Image = global::PathCamEditor.Properties.Resources.Select_Freehand_Shape;
            this.bp_SelectPath.Location = new System.Drawing.Point(99, 8);
            this.bp_SelectPath.Name = "bp_SelectPath";
            this.bp_SelectPath.Size = new System.Drawing.Size(42, 59);
            this.bp_SelectPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_SelectPath.TabIndex = 51;
            this.bp_SelectPath.TabStop = false;
            this.bp_SelectPath.Click += new System.EventHandler(this.btn_SelectPath_Click);
            this.bp_SelectPath.MouseEnter += new System.EventHandler(this.bp_SelectPath_MouseEnter);
            this.bp_SelectPath.MouseLeave += new System.EventHandler(this.bp_SelectPath_MouseLeave);
            // 
            // bp_SelectCircle
            // 
            this.bp_SelectCircle.BackColor = System.Drawing.Color.Transparent;
            this.bp_SelectCircle.Image = global::PathCamEditor.Properties.Resources.Select_Elipse;
            this.bp_SelectCircle.Location = new System.Drawing.Point(53, 8);
            this.bp_SelectCircle.Name = "bp_SelectCircle";
            this.bp_SelectCircle.Size = new System.Drawing.Size(42, 59);
            this.bp_SelectCircle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_SelectCircle.TabIndex = 50;
            this.bp_SelectCircle.TabStop = false;
            this.bp_SelectCircle.Click += new System.EventHandler(this.btn_SelectCircle_Click);
            this.bp_SelectCircle.MouseEnter += new System.EventHandler(this.bp_SelectCircle_MouseEnter);
            this.bp_SelectCircle.MouseLeave += new System.EventHandler(this.bp_SelectCircle_MouseLeave);
            // 
            // bp_Select
            // 
            this.bp_Select.BackColor = System.Drawing.Color.Transparent;
            this.bp_Select.Image = global::PathCamEditor.Properties.Resources.Select_Rectangle;
            this.bp_Select.Location = new System.Drawing.Point(7, 8);
            this.bp_Select.Name = "bp_Select";
            this.bp_Select.Size = new System.Drawing.Size(42, 59);
            this.bp_Select.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_Select.TabIndex = 49;
            this.bp_Select.TabStop = false;
            this.bp_Select.Click += new System.EventHandler(this.btn_Select_Click);
            this.bp_Select.MouseEnter += new System.EventHandler(this.bp_Select_MouseEnter);
            this.bp_Select.MouseLeave += new System.EventHandler(this.bp_Select_MouseLeave);
            // 
            // bp_SelectChip
            // 
            this.bp_SelectChip.BackColor = System.Drawing.Color.Transparent;
            this.bp_SelectChip.Image = global::PathCamEditor.Properties.Resources.Select_Chip;
            this.bp_SelectChip.Location = new System.Drawing.Point(282, 8);
            this.bp_SelectChip.Name = "bp_SelectChip";
            this.bp_SelectChip.Size = new System.Drawing.Size(42, 59);
            this.bp_SelectChip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_SelectChip.TabIndex = 52;
            this.bp_SelectChip.TabStop = false;
            this.bp_SelectChip.Click += new System.EventHandler(this.selectChipToolStripMenuItem_Click);
            this.bp_SelectChip.MouseEnter += new System.EventHandler(this.bp_Select_Chip_MouseEnter);
            this.bp_SelectChip.MouseLeave += new System.EventHandler(this.bp_Select_Chip_MouseLeave);
            // 
            // bp_PathMeasure
            // 
            this.bp_PathMeasure.BackColor = System.Drawing.Color.Transparent;
            this.bp_PathMeasure.Enabled = false;
            this.bp_PathMeasure.Image = global::PathCamEditor.Properties.Resources.Freehand_Line_Measure_660C;
            this.bp_PathMeasure.Location = new System.Drawing.Point(52, 8);
            this.bp_PathMeasure.Name = "bp_PathMeasure";
            this.bp_PathMeasure.Size = new System.Drawing.Size(42, 59);
            this.bp_PathMeasure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_PathMeasure.TabIndex = 51;
            this.bp_PathMeasure.TabStop = false;
            this.bp_PathMeasure.Click += new System.EventHandler(this.bp_PathMeasure_Click);
            this.bp_PathMeasure.MouseEnter += new System.EventHandler(this.bp_PathMeasure_MouseEnter);
            this.bp_PathMeasure.MouseLeave += new System.EventHandler(this.bp_PathMeasure_MouseLeave);
            // 
            // pb_Grid
            // 
            this.pb_Grid.BackColor = System.Drawing.Color.Transparent;
            this.pb_Grid.Enabled = false;
            this.pb_Grid.Image = global::PathCamEditor.Properties.Resources.Grid_Tool;
            this.pb_Grid.Location = new System.Drawing.Point(236, 8);
            this.pb_Grid.Name = "pb_Grid";
            this.pb_Grid.Size = new System.Drawing.Size(42, 59);
            this.pb_Grid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Grid.TabIndex = 50;
            this.pb_Grid.TabStop = false;
            this.pb_Grid.Click += new System.EventHandler(this.pb_Grid_Click);
            this.pb_Grid.MouseEnter += new System.EventHandler(this.pb_Grid_MouseEnter);
            this.pb_Grid.MouseLeave += new System.EventHandler(this.pb_Grid_MouseLeave);
            // 
            // bp_MeasurePen
            // 
            this.bp_MeasurePen.BackColor = System.Drawing.Color.Transparent;
            this.bp_MeasurePen.Enabled = false;
            this.bp_MeasurePen.Image = global::PathCamEditor.Properties.Resources.Pencil_Measure;
            this.bp_MeasurePen.Location = new System.Drawing.Point(190, 8);
            this.bp_MeasurePen.Name = "bp_MeasurePen";
            this.bp_MeasurePen.Size = new System.Drawing.Size(42, 59);
            this.bp_MeasurePen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_MeasurePen.TabIndex = 48;
            this.bp_MeasurePen.TabStop = false;
            this.bp_MeasurePen.Click += new System.EventHandler(this.btn_MeasurePen_Click);
            this.bp_MeasurePen.MouseEnter += new System.EventHandler(this.bp_MeasurePen_MouseEnter);
            this.bp_MeasurePen.MouseLeave += new System.EventHandler(this.bp_MeasurePen_MouseLeave);
            // 
            // bp_MeasureCircle
            // 
            this.bp_MeasureCircle.BackColor = System.Drawing.Color.Transparent;
            this.bp_MeasureCircle.Enabled = false;
            this.bp_MeasureCircle.Image = global::PathCamEditor.Properties.Resources.CircleArea;
            this.bp_MeasureCircle.Location = new System.Drawing.Point(144, 8);
            this.bp_MeasureCircle.Name = "bp_MeasureCircle";
            this.bp_MeasureCircle.Size = new System.Drawing.Size(42, 59);
            this.bp_MeasureCircle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_MeasureCircle.TabIndex = 47;
            this.bp_MeasureCircle.TabStop = false;
            this.bp_MeasureCircle.Click += new System.EventHandler(this.btn_MeasureCircle_Click);
            this.bp_MeasureCircle.MouseEnter += new System.EventHandler(this.bp_MeasureCircle_MouseEnter);
            this.bp_MeasureCircle.MouseLeave += new System.EventHandler(this.bp_MeasureCircle_MouseLeave);
            // 
            // bp_MeasureSquare
            // 
            this.bp_MeasureSquare.BackColor = System.Drawing.Color.Transparent;
            this.bp_MeasureSquare.Enabled = false;
            this.bp_MeasureSquare.Image = global::PathCamEditor.Properties.Resources.SquareArea;
            this.bp_MeasureSquare.Location = new System.Drawing.Point(98, 8);
            this.bp_MeasureSquare.Name = "bp_MeasureSquare";
            this.bp_MeasureSquare.Size = new System.Drawing.Size(42, 59);
            this.bp_MeasureSquare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_MeasureSquare.TabIndex = 46;
            this.bp_MeasureSquare.TabStop = false;
            this.bp_MeasureSquare.Click += new System.EventHandler(this.btn_MeasureSquare_Click);
            this.bp_MeasureSquare.MouseEnter += new System.EventHandler(this.bp_MeasureSquare_MouseEnter);
            this.bp_MeasureSquare.MouseLeave += new System.EventHandler(this.bp_MeasureSquare_MouseLeave);
            // 
            // bp_MeasureLine
            // 
            this.bp_MeasureLine.BackColor = System.Drawing.Color.Transparent;
            this.bp_MeasureLine.Enabled = false;
            this.bp_MeasureLine.Image = global::PathCamEditor.Properties.Resources.MeasureLine;
            this.bp_MeasureLine.Location = new System.Drawing.Point(6, 8);
            this.bp_MeasureLine.Name = "bp_MeasureLine";
            this.bp_MeasureLine.Size = new System.Drawing.Size(42, 59);
            this.bp_MeasureLine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_MeasureLine.TabIndex = 45;
            this.bp_MeasureLine.TabStop = false;
            this.bp_MeasureLine.Click += new System.EventHandler(this.btn_MeasureLine_Click);
            this.bp_MeasureLine.MouseEnter += new System.EventHandler(this.bp_MeasureLine_MouseEnter);
            this.bp_MeasureLine.MouseLeave += new System.EventHandler(this.bp_MeasureLine_MouseLeave);
            // 
            // bp_Table
            // 
            this.bp_Table.BackColor = System.Drawing.Color.Transparent;
            this.bp_Table.Image = global::PathCamEditor.Properties.Resources.Table;
            this.bp_Table.Location = new System.Drawing.Point(374, 8);
            this.bp_Table.Name = "bp_Table";
            this.bp_Table.Size = new System.Drawing.Size(42, 59);
            this.bp_Table.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_Table.TabIndex = 47;
            this.bp_Table.TabStop = false;
            this.bp_Table.Click += new System.EventHandler(this.btn_Table_Click);
            this.bp_Table.MouseEnter += new System.EventHandler(this.bp_Table_MouseEnter);
            this.bp_Table.MouseLeave += new System.EventHandler(this.bp_Table_MouseLeave);
            // 
            // bp_Sequence
            // 
            this.bp_Sequence.BackColor = System.Drawing.Color.Transparent;
            this.bp_Sequence.Image = global::PathCamEditor.Properties.Resources.Sequence;
            this.bp_Sequence.Location = new System.Drawing.Point(328, 8);
            this.bp_Sequence.Name = "bp_Sequence";
            this.bp_Sequence.Size = new System.Drawing.Size(42, 59);
            this.bp_Sequence.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_Sequence.TabIndex = 46;
            this.bp_Sequence.TabStop = false;
            this.bp_Sequence.Click += new System.EventHandler(this.SequenceStripMenuItem_Click);
            this.bp_Sequence.MouseEnter += new System.EventHandler(this.bp_Sequence_MouseEnter);
            this.bp_Sequence.MouseLeave += new System.EventHandler(this.bp_Sequence_MouseLeave);
            // 
            // bp_Image
            // 
            this.bp_Image.BackColor = System.Drawing.Color.Transparent;
            this.bp_Image.Image = global::PathCamEditor.Properties.Resources.InsertImage;
            this.bp_Image.Location = new System.Drawing.Point(282, 8);
            this.bp_Image.Name = "bp_Image";
            this.bp_Image.Size = new System.Drawing.Size(42, 59);
            this.bp_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_Image.TabIndex = 44;
            this.bp_Image.TabStop = false;
            this.bp_Image.Click += new System.EventHandler(this.btn_Image_Click);
            this.bp_Image.MouseEnter += new System.EventHandler(this.bp_Image_MouseEnter);
            this.bp_Image.MouseLeave += new System.EventHandler(this.bp_Image_MouseLeave);
            // 
            // bp_Enclosed
            // 
            this.bp_Enclosed.BackColor = System.Drawing.Color.Transparent;
            this.bp_Enclosed.Image = global::PathCamEditor.Properties.Resources.Pencil_Enclose3;
            this.bp_Enclosed.Location = new System.Drawing.Point(190, 8);
            this.bp_Enclosed.Name = "bp_Enclosed";
            this.bp_Enclosed.Size = new System.Drawing.Size(42, 59);
            this.bp_Enclosed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_Enclosed.TabIndex = 43;
            this.bp_Enclosed.TabStop = false;
            this.bp_Enclosed.Click += new System.EventHandler(this.btn_Enclosed_Click);
            this.bp_Enclosed.MouseEnter += new System.EventHandler(this.bp_Enclosed_MouseEnter);
            this.bp_Enclosed.MouseLeave += new System.EventHandler(this.bp_Enclosed_MouseLeave);
            // 
            // bp_FreeHand
            // 
            this.bp_FreeHand.BackColor = System.Drawing.Color.Transparent;
            this.bp_FreeHand.Image = global::PathCamEditor.Properties.Resources.pencil;
            this.bp_FreeHand.Location = new System.Drawing.Point(144, 8);
            this.bp_FreeHand.Name = "bp_FreeHand";
            this.bp_FreeHand.Size = new System.Drawing.Size(42, 59);
            this.bp_FreeHand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_FreeHand.TabIndex = 42;
            this.bp_FreeHand.TabStop = false;
            this.bp_FreeHand.Click += new System.EventHandler(this.btn_FreeHand_Click);
            this.bp_FreeHand.MouseEnter += new System.EventHandler(this.bp_FreeHand_MouseEnter);
            this.bp_FreeHand.MouseLeave += new System.EventHandler(this.bp_FreeHand_MouseLeave);
            // 
            // pb_Text
            // 
            this.pb_Text.BackColor = System.Drawing.Color.Transparent;
            this.pb_Text.Image = global::PathCamEditor.Properties.Resources.Text;
            this.pb_Text.Location = new System.Drawing.Point(236, 8);
            this.pb_Text.Name = "pb_Text";
            this.pb_Text.Size = new System.Drawing.Size(42, 59);
            this.pb_Text.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Text.TabIndex = 41;
            this.pb_Text.TabStop = false;
            this.pb_Text.Click += new System.EventHandler(this.btn_Text_Click);
            this.pb_Text.MouseEnter += new System.EventHandler(this.pb_Text_MouseEnter);
            this.pb_Text.MouseLeave += new System.EventHandler(this.pb_Text_MouseLeave);
            // 
            // pb_ArrowEnd
            // 
            this.pb_ArrowEnd.BackColor = System.Drawing.Color.Transparent;
            this.pb_ArrowEnd.Image = global::PathCamEditor.Properties.Resources.Arrow_End;
            this.pb_ArrowEnd.Location = new System.Drawing.Point(98, 8);
            this.pb_ArrowEnd.Name = "pb_ArrowEnd";
            this.pb_ArrowEnd.Size = new System.Drawing.Size(42, 59);
            this.pb_ArrowEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_ArrowEnd.TabIndex = 40;
            this.pb_ArrowEnd.TabStop = false;
            this.pb_ArrowEnd.Click += new System.EventHandler(this.btn_ArrowEnd_Click);
            this.pb_ArrowEnd.MouseEnter += new System.EventHandler(this.pb_ArrowEnd_MouseEnter);
            this.pb_ArrowEnd.MouseLeave += new System.EventHandler(this.pb_ArrowEnd_MouseLeave);
            // 
            // bp_Circle
            // 
            this.bp_Circle.BackColor = System.Drawing.Color.Transparent;
            this.bp_Circle.Image = global::PathCamEditor.Properties.Resources.Circle;
            this.bp_Circle.Location = new System.Drawing.Point(52, 8);
            this.bp_Circle.Name = "bp_Circle";
            this.bp_Circle.Size = new System.Drawing.Size(42, 59);
            this.bp_Circle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_Circle.TabIndex = 39;
            this.bp_Circle.TabStop = false;
            this.bp_Circle.Click += new System.EventHandler(this.btn_Circle_Click);
            this.bp_Circle.MouseEnter += new System.EventHandler(this.bp_Circle_MouseEnter);
            this.bp_Circle.MouseLeave += new System.EventHandler(this.bp_Circle_MouseLeave);
            // 
            // bp_Square
            // 
            this.bp_Square.BackColor = System.Drawing.Color.Transparent;
            this.bp_Square.Image = global::PathCamEditor.Properties.Resources.Square;
            this.bp_Square.Location = new System.Drawing.Point(6, 8);
            this.bp_Square.Name = "bp_Square";
            this.bp_Square.Size = new System.Drawing.Size(42, 59);
            this.bp_Square.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bp_Square.TabIndex = 38;
            this.bp_Square.TabStop = false;
            this.bp_Square.Click += new System.EventHandler(this.btn_Square_Click);
            this.bp_Square.MouseEnter += new System.EventHandler(this.bp_Square_MouseEnter);
            this.bp_Square.MouseLeave += new System.EventHandler(this.bp_Square_MouseLeave);
            // 
            // pbSave
            // 
            this.pbSave.BackColor = System.Drawing.Color.Transparent;
            this.pbSave.Image = global::PathCamEditor.Properties.Resources.Save;
            this.pbSave.Location = new System.Drawing.Point(9, 11);
            this.pbSave.Name = "pbSave";
            this.pbSave.Size = new System.Drawing.Size(60, 71);
            this.pbSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSave.TabIndex = 46;
            this.pbSave.TabStop = false;
            this.pbSave.Click += new System.EventHandler(this.pbSave_Click);
            this.pbSave.MouseEnter += new System.EventHandler(this.pbSave_MouseEnter);
            this.pbSave.MouseLeave += new System.EventHandler(this.pbSave_MouseLeave);
            // 
            // pb_ZoomOut
            // 
            this.pb_ZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.pb_ZoomOut.Image = global::PathCamEditor.Properties.Resources.Magnify2;
            this.pb_ZoomOut.Location = new System.Drawing.Point(100, 3);
            this.pb_ZoomOut.Name = "pb_ZoomOut";
            this.pb_ZoomOut.Size = new System.Drawing.Size(25, 25);
            this.pb_ZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_ZoomOut.TabIndex = 45;
            this.pb_ZoomOut.TabStop = false;
            this.pb_ZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_ZoomOut_Click);
            // 
            // pb_ZoomIn
            // 
            this.pb_ZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.pb_ZoomIn.Image = global::PathCamEditor.Properties.Resources.Magnify;
            this.pb_ZoomIn.Location = new System.Drawing.Point(184, 3);
            this.pb_ZoomIn.Name = "pb_ZoomIn";
            this.pb_ZoomIn.Size = new System.Drawing.Size(25, 25);
            this.pb_ZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_ZoomIn.TabIndex = 44;
            this.pb_ZoomIn.TabStop = false;
            this.pb_ZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_ZoomIn_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.ForeColor = System.Drawing.Color.White;
            this.mnuSave.Image = global::PathCamEditor.Properties.Resources.Save_Dark;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new System.Drawing.Size(168, 22);
            this.mnuSave.Text = "&Save";
            this.mnuSave.Click += new System.EventHandler(this.pbSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.ForeColor = System.Drawing.Color.White;
            this.mnuSaveAs.Image = global::PathCamEditor.Properties.Resources.Save_As;
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Size = new System.Drawing.Size(168, 22);
            this.mnuSaveAs.Text = "Save &As";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // mnuNoSave
            // 
            this.mnuNoSave.ForeColor = System.Drawing.Color.White;
            this.mnuNoSave.Image = global::PathCamEditor.Properties.Resources.Exit_Software;
            this.mnuNoSave.Name = "mnuNoSave";
            this.mnuNoSave.Size = new System.Drawing.Size(168, 22);
            this.mnuNoSave.Text = "Exit Not Saved";
            this.mnuNoSave.Click += new System.EventHandler(this.mnuNoSave_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.undoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.undoToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Undo;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.undoToolStripMenuItem.Text = "&Undo ";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redotoolStripMenuItem
            // 
            this.redotoolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.redotoolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Redo;
            this.redotoolStripMenuItem.Name = "redotoolStripMenuItem";
            this.redotoolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Y";
            this.redotoolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.redotoolStripMenuItem.Text = "&Redo";
            this.redotoolStripMenuItem.Click += new System.EventHandler(this.RedoToolStripMenuItem_Click);
            // 
            // undoAllToolStripMenuItem
            // 
            this.undoAllToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.undoAllToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Undo_All;
            this.undoAllToolStripMenuItem.Name = "undoAllToolStripMenuItem";
            this.undoAllToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.undoAllToolStripMenuItem.Text = "Undo &All";
            this.undoAllToolStripMenuItem.Click += new System.EventHandler(this.undoAllToolStripMenuItem_Click);
            // 
            // cutShapeStripMenuItem
            // 
            this.cutShapeStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.cutShapeStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Cut_Dark;
            this.cutShapeStripMenuItem.Name = "cutShapeStripMenuItem";
            this.cutShapeStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.cutShapeStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.cutShapeStripMenuItem.Text = "Cut ";
            this.cutShapeStripMenuItem.Click += new System.EventHandler(this.CutShapeStripMenuItem_Click);
            // 
            // copyShapeStripMenuItem
            // 
            this.copyShapeStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.copyShapeStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Copy_To_Clipboard;
            this.copyShapeStripMenuItem.Name = "copyShapeStripMenuItem";
            this.copyShapeStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.copyShapeStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.copyShapeStripMenuItem.Text = "Copy ";
            this.copyShapeStripMenuItem.Click += new System.EventHandler(this.CopyShapeStripMenuItem_Click);
            // 
            // pasteShapeStripMenuItem
            // 
            this.pasteShapeStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.pasteShapeStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Paste;
            this.pasteShapeStripMenuItem.Name = "pasteShapeStripMenuItem";
            this.pasteShapeStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.pasteShapeStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.pasteShapeStripMenuItem.Text = "Paste ";
            this.pasteShapeStripMenuItem.Click += new System.EventHandler(this.PasteShapeStripMenuItem_Click);
            // 
            // deleteShapeToolStripMenuItem
            // 
            this.deleteShapeToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.deleteShapeToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Trash_Dark;
            this.deleteShapeToolStripMenuItem.Name = "deleteShapeToolStripMenuItem";
            this.deleteShapeToolStripMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteShapeToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.deleteShapeToolStripMenuItem.Text = "&Delete";
            this.deleteShapeToolStripMenuItem.Click += new System.EventHandler(this.deleteShapeToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.selectAllToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Select_All_Dark;
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.selectAllToolStripMenuItem.Text = "&Select All ";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.rectangleToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Square_Dark;
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.rectangleToolStripMenuItem.Text = "&Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // circleToolStripMenuItem
            // 
            this.circleToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.circleToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Circle_Dark;
            this.circleToolStripMenuItem.Name = "circleToolStripMenuItem";
            this.circleToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.circleToolStripMenuItem.Text = "&Ellipse";
            this.circleToolStripMenuItem.Click += new System.EventHandler(this.circleToolStripMenuItem_Click);
            // 
            // arrowEndToolStripMenuItem
            // 
            this.arrowEndToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.arrowEndToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Arrow_End_Dark;
            this.arrowEndToolStripMenuItem.Name = "arrowEndToolStripMenuItem";
            this.arrowEndToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.arrowEndToolStripMenuItem.Text = "&Arrow";
            this.arrowEndToolStripMenuItem.Click += new System.EventHandler(this.arrowEndToolStripMenuItem_Click);
            // 
            // pencilToolStripMenuItem
            // 
            this.pencilToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.pencilToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.pencil_Dark;
            this.pencilToolStripMenuItem.Name = "pencilToolStripMenuItem";
            this.pencilToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.pencilToolStripMenuItem.Text = "&Frehand";
            this.pencilToolStripMenuItem.Click += new System.EventHandler(this.pencilToolStripMenuItem_Click);
            // 
            // DrawFreehandEnclosedStripMenuItem
            // 
            this.DrawFreehandEnclosedStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.DrawFreehandEnclosedStripMenuItem.Image = global::PathCamEditor.Properties.Resources.pencil_Enclosed_Dark;
            this.DrawFreehandEnclosedStripMenuItem.Name = "DrawFreehandEnclosedStripMenuItem";
            this.DrawFreehandEnclosedStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.DrawFreehandEnclosedStripMenuItem.Text = "&Freehand Snap Close";
            this.DrawFreehandEnclosedStripMenuItem.Click += new System.EventHandler(this.DrawFreehandEnclosedStripMenuItem_Click);
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.textToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Text_Dark;
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.textToolStripMenuItem.Text = "&Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // InsertImageStripMenuItem
            // 
            this.InsertImageStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.InsertImageStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Insert_Image_Dark;
            this.InsertImageStripMenuItem.Name = "InsertImageStripMenuItem";
            this.InsertImageStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.InsertImageStripMenuItem.Text = "&Insert Image";
            this.InsertImageStripMenuItem.Click += new System.EventHandler(this.InsertImageStripMenuItem_Click);
            // 
            // SequenceToolStripMenuItem
            // 
            this.SequenceToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.SequenceToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Sequence_Dark;
            this.SequenceToolStripMenuItem.Name = "SequenceToolStripMenuItem";
            this.SequenceToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.SequenceToolStripMenuItem.Text = "Sequence";
            this.SequenceToolStripMenuItem.Click += new System.EventHandler(this.SequenceStripMenuItem_Click);
            // 
            // measuringLineToolStripMenuItem
            // 
            this.measuringLineToolStripMenuItem.Enabled = false;
            this.measuringLineToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.measuringLineToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.MeasureLine_Dark;
            this.measuringLineToolStripMenuItem.Name = "measuringLineToolStripMenuItem";
            this.measuringLineToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.measuringLineToolStripMenuItem.Text = "Measuring &Line";
            this.measuringLineToolStripMenuItem.Click += new System.EventHandler(this.measuringLineToolStripMenuItem_Click);
            // 
            // measuringPathToolStripMenuItem
            // 
            this.measuringPathToolStripMenuItem.Enabled = false;
            this.measuringPathToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.measuringPathToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Freehand_Line_Measure_DKGray;
            this.measuringPathToolStripMenuItem.Name = "measuringPathToolStripMenuItem";
            this.measuringPathToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.measuringPathToolStripMenuItem.Text = "&Free Hand";
            this.measuringPathToolStripMenuItem.Click += new System.EventHandler(this.measuringPathToolStripMenuItem_Click);
            // 
            // measuringRectangleToolStripMenuItem
            // 
            this.measuringRectangleToolStripMenuItem.Enabled = false;
            this.measuringRectangleToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.measuringRectangleToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.SquareArea_Dark;
            this.measuringRectangleToolStripMenuItem.Name = "measuringRectangleToolStripMenuItem";
            this.measuringRectangleToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.measuringRectangleToolStripMenuItem.Text = "&Rectangle Area";
            this.measuringRectangleToolStripMenuItem.Click += new System.EventHandler(this.measuringRectangleToolStripMenuItem_Click);
            // 
            // measuringCircleToolStripMenuItem
            // 
            this.measuringCircleToolStripMenuItem.Enabled = false;
            this.measuringCircleToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.measuringCircleToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.CircleArea_Dark;
            this.measuringCircleToolStripMenuItem.Name = "measuringCircleToolStripMenuItem";
            this.measuringCircleToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.measuringCircleToolStripMenuItem.Text = "&Circular Area";
            this.measuringCircleToolStripMenuItem.Click += new System.EventHandler(this.measuringCircleToolStripMenuItem_Click);
            // 
            // measuringFreeHandToolStripMenuItem
            // 
            this.measuringFreeHandToolStripMenuItem.Enabled = false;
            this.measuringFreeHandToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.measuringFreeHandToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Pencil_Measure_Dark;
            this.measuringFreeHandToolStripMenuItem.Name = "measuringFreeHandToolStripMenuItem";
            this.measuringFreeHandToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.measuringFreeHandToolStripMenuItem.Text = "Freehand &Area";
            this.measuringFreeHandToolStripMenuItem.Click += new System.EventHandler(this.measuringFreeHandToolStripMenuItem_Click);
            // 
            // measuringGridToolStripMenuItem
            // 
            this.measuringGridToolStripMenuItem.Enabled = false;
            this.measuringGridToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.measuringGridToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Grid_Tool_Dark;
            this.measuringGridToolStripMenuItem.Name = "measuringGridToolStripMenuItem";
            this.measuringGridToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.measuringGridToolStripMenuItem.Text = "Show &Grid";
            this.measuringGridToolStripMenuItem.Click += new System.EventHandler(this.pb_Grid_Click);
            // 
            // selectChipToolStripMenuItem
            // 
            this.selectChipToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.selectChipToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Select_Rectangle_Dark;
            this.selectChipToolStripMenuItem.Name = "selectChipToolStripMenuItem";
            this.selectChipToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.selectChipToolStripMenuItem.Text = "Select &Chip";
            this.selectChipToolStripMenuItem.Click += new System.EventHandler(this.selectChipToolStripMenuItem_Click);
            // 
            // selectAreaToolStripMenuItem
            // 
            this.selectAreaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.selectAreaToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Select_Rectangle_Dark;
            this.selectAreaToolStripMenuItem.Name = "selectAreaToolStripMenuItem";
            this.selectAreaToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.selectAreaToolStripMenuItem.Text = "&Rectangle";
            this.selectAreaToolStripMenuItem.Click += new System.EventHandler(this.selectAreaToolStripMenuItem_Click);
            // 
            // selectCircleToolStripMenuItem
            // 
            this.selectCircleToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.selectCircleToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Select_Elipse_Dark;
            this.selectCircleToolStripMenuItem.Name = "selectCircleToolStripMenuItem";
            this.selectCircleToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.selectCircleToolStripMenuItem.Text = "&Ellipse";
            this.selectCircleToolStripMenuItem.Click += new System.EventHandler(this.selectCircleToolStripMenuItem_Click);
            // 
            // selectFreehandToolStripMenuItem
            // 
            this.selectFreehandToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.selectFreehandToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Select_Freehand_Shape_Dark;
            this.selectFreehandToolStripMenuItem.Name = "selectFreehandToolStripMenuItem";
            this.selectFreehandToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.selectFreehandToolStripMenuItem.Text = "&Freehand";
            this.selectFreehandToolStripMenuItem.Click += new System.EventHandler(this.selectFreehandToolStripMenuItem_Click);
            // 
            // mnuCut
            // 
            this.mnuCut.ForeColor = System.Drawing.Color.White;
            this.mnuCut.Image = global::PathCamEditor.Properties.Resources.Cut_Dark;
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.Size = new System.Drawing.Size(186, 22);
            this.mnuCut.Text = "Cut";
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.ForeColor = System.Drawing.Color.White;
            this.mnuCopy.Image = global::PathCamEditor.Properties.Resources.Copy_To_Clipboard;
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(186, 22);
            this.mnuCopy.Text = "Copy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.ForeColor = System.Drawing.Color.White;
            this.mnuPaste.Image = global::PathCamEditor.Properties.Resources.Paste;
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.Size = new System.Drawing.Size(186, 22);
            this.mnuPaste.Text = "Paste";
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.ForeColor = System.Drawing.Color.White;
            this.mnuDelete.Image = global::PathCamEditor.Properties.Resources.Trash_Dark;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.ShortcutKeyDisplayString = "";
            this.mnuDelete.Size = new System.Drawing.Size(186, 22);
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuChangeImage
            // 
            this.mnuChangeImage.ForeColor = System.Drawing.Color.White;
            this.mnuChangeImage.Image = global::PathCamEditor.Properties.Resources.Insert_Image_Dark;
            this.mnuChangeImage.Name = "mnuChangeImage";
            this.mnuChangeImage.Size = new System.Drawing.Size(186, 22);
            this.mnuChangeImage.Text = "Change Image";
            this.mnuChangeImage.Click += new System.EventHandler(this.mnuChangeImage_Click);
            // 
            // mnuCrop
            // 
            this.mnuCrop.ForeColor = System.Drawing.Color.White;
            this.mnuCrop.Image = global::PathCamEditor.Properties.Resources.Crop_Image;
            this.mnuCrop.Name = "mnuCrop";
            this.mnuCrop.Size = new System.Drawing.Size(186, 22);
            this.mnuCrop.Text = "Crop Image";
            this.mnuCrop.Click += new System.EventHandler(this.mnuCrop_Click);
            // 
            // mnuSaveSelected
            // 
            this.mnuSaveSelected.ForeColor = System.Drawing.Color.White;
            this.mnuSaveSelected.Image = global::PathCamEditor.Properties.Resources.Crop_Image;
            this.mnuSaveSelected.Name = "mnuSaveSelected";
            this.mnuSaveSelected.Size = new System.Drawing.Size(186, 22);
            this.mnuSaveSelected.Text = "Crop Image and Save";
            this.mnuSaveSelected.Click += new System.EventHandler(this.mnuSaveSelected_Click);
            // 
            // mnuCopySelection
            // 
            this.mnuCopySelection.ForeColor = System.Drawing.Color.White;
            this.mnuCopySelection.Image = global::PathCamEditor.Properties.Resources.Copy_To_Clipboard;
            this.mnuCopySelection.Name = "mnuCopySelection";
            this.mnuCopySelection.Size = new System.Drawing.Size(186, 22);
            this.mnuCopySelection.Text = "Copy Image";
            this.mnuCopySelection.Click += new System.EventHandler(this.mnuCopySelection_Click);
            // 
            // zoomPanel
            // 
            this.zoomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomPanel.Location = new System.Drawing.Point(0, 121);
            this.zoomPanel.Name = "zoomPanel";
            this.zoomPanel.Size = new System.Drawing.Size(1094, 630);
            this.zoomPanel.TabIndex = 401;
            this.zoomPanel.ContentPaint += new CommonResource.ContentPaintEventHandler(this.zoomPanel_ContentPaint);
            this.zoomPanel.ContentMouseMove += new CommonResource.ContentMouseEventHandler(this.zoomPanel_ContentMouseMove);
            this.zoomPanel.ContentMouseDown += new CommonResource.ContentMouseEventHandler(this.zoomPanel_ContentMouseDown);
            this.zoomPanel.ContentMouseUp += new CommonResource.ContentMouseEventHandler(this.zoomPanel_ContentMouseUp);
            this.zoomPanel.ContentMouseWheel += new CommonResource.ContentMouseEventHandler(this.zoomPanel_ContentMouseWheel);
            // 
            // pnl_Draw
            // 
            this.pnl_Draw.AutoScroll = true;
            this.pnl_Draw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.pnl_Draw.Controls.Add(this.pnlTableOptions);
            this.pnl_Draw.Controls.Add(this.pnlMeasurementUnits);
            this.pnl_Draw.Controls.Add(this.pnl_Sequence);
            this.pnl_Draw.Controls.Add(this.pnl_SelectOptions);
            this.pnl_Draw.Controls.Add(this.pnl_PersonalDic);
            this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
            this.pnl_Draw.Controls.Add(this.pnl_textPosition);
            this.pnl_Draw.Controls.Add(this.pnl_ArrowHead);
            this.pnl_Draw.Controls.Add(this.pnlGrid);
            this.pnl_Draw.Controls.Add(this.pnlTrans);
            this.pnl_Draw.Controls.Add(this.pnl_Image);
            this.pnl_Draw.Controls.Add(this.pnl_Pen);
            this.pnl_Draw.Controls.Add(this.pnlBottom);
            this.pnl_Draw.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Draw.Location = new System.Drawing.Point(1094, 0);
            this.pnl_Draw.Name = "pnl_Draw";
            this.pnl_Draw.Size = new System.Drawing.Size(276, 783);
            this.pnl_Draw.TabIndex = 6;
            // 
            // pnlTableOptions
            // 
            this.pnlTableOptions.BackColor = System.Drawing.Color.Transparent;
            this.pnlTableOptions.Controls.Add(this.nudTableColumns);
            this.pnlTableOptions.Controls.Add(this.lblTableColumns);
            this.pnlTableOptions.Controls.Add(this.nudTableRows);
            this.pnlTableOptions.Controls.Add(this.lblTableRows);
            this.pnlTableOptions.Controls.Add(this.lblTableOptions);
            this.pnlTableOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTableOptions.Location = new System.Drawing.Point(0, 1333);
            this.pnlTableOptions.Name = "pnlTableOptions";
            this.pnlTableOptions.Size = new System.Drawing.Size(259, 99);
            this.pnlTableOptions.TabIndex = 135;
            // 
            // nudTableColumns
            // 
            this.nudTableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTableColumns.Location = new System.Drawing.Point(142, 67);
            this.nudTableColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTableColumns.Name = "nudTableColumns";
            this.nudTableColumns.Size = new System.Drawing.Size(46, 23);
            this.nudTableColumns.TabIndex = 59;
            this.nudTableColumns.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudTableColumns.ValueChanged += new System.EventHandler(this.nudTableColumns_ValueChanged);
            // 
            // lblTableColumns
            // 
            this.lblTableColumns.AutoSize = true;
            this.lblTableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableColumns.Location = new System.Drawing.Point(73, 69);
            this.lblTableColumns.Name = "lblTableColumns";
            this.lblTableColumns.Size = new System.Drawing.Size(63, 15);
            this.lblTableColumns.TabIndex = 58;
            this.lblTableColumns.Text = "Columns";
            this.lblTableColumns.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudTableRows
            // 
            this.nudTableRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTableRows.Location = new System.Drawing.Point(142, 39);
            this.nudTableRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTableRows.Name = "nudTableRows";
            this.nudTableRows.Size = new System.Drawing.Size(46, 23);
            this.nudTableRows.TabIndex = 57;
            this.nudTableRows.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudTableRows.ValueChanged += new System.EventHandler(this.nudTableRows_ValueChanged);
            // 
            // lblTableRows
            // 
            this.lblTableRows.AutoSize = true;
            this.lblTableRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableRows.Location = new System.Drawing.Point(73, 41);
            this.lblTableRows.Name = "lblTableRows";
            this.lblTableRows.Size = new System.Drawing.Size(42, 15);
            this.lblTableRows.TabIndex = 55;
            this.lblTableRows.Text = "Rows";
            this.lblTableRows.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTableOptions
            // 
            this.lblTableOptions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTableOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTableOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblTableOptions.Location = new System.Drawing.Point(0, 0);
            this.lblTableOptions.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblTableOptions.Name = "lblTableOptions";
            this.lblTableOptions.Size = new System.Drawing.Size(259, 26);
            this.lblTableOptions.TabIndex = 31;
            this.lblTableOptions.Text = "Table Options";
            this.lblTableOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMeasurementUnits
            // 
            this.pnlMeasurementUnits.BackColor = System.Drawing.Color.Transparent;
            this.pnlMeasurementUnits.Controls.Add(this.rbMicrons);
            this.pnlMeasurementUnits.Controls.Add(this.rbInches);
            this.pnlMeasurementUnits.Controls.Add(this.rbCm);
            this.pnlMeasurementUnits.Controls.Add(this.lblMeasurementUnits);
            this.pnlMeasurementUnits.Controls.Add(this.rbMm);
            this.pnlMeasurementUnits.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeasurementUnits.Location = new System.Drawing.Point(0, 1262);
            this.pnlMeasurementUnits.Name = "pnlMeasurementUnits";
            this.pnlMeasurementUnits.Size = new System.Drawing.Size(259, 71);
            this.pnlMeasurementUnits.TabIndex = 134;
            // 
            // rbMicrons
            // 
            this.rbMicrons.AutoSize = true;
            this.rbMicrons.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rbMicrons.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.rbMicrons.Location = new System.Drawing.Point(28, 35);
            this.rbMicrons.Name = "rbMicrons";
            this.rbMicrons.Size = new System.Drawing.Size(47, 21);
            this.rbMicrons.TabIndex = 121;
            this.rbMicrons.Text = "µm";
            this.rbMicrons.UseVisualStyleBackColor = true;
            this.rbMicrons.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);
            // 
            // rbInches
            // 
            this.rbInches.AutoSize = true;
            this.rbInches.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rbInches.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.rbInches.Location = new System.Drawing.Point(192, 35);
            this.rbInches.Name = "rbInches";
            this.rbInches.Size = new System.Drawing.Size(39, 21);
            this.rbInches.TabIndex = 120;
            this.rbInches.Text = "in";
            this.rbInches.UseVisualStyleBackColor = true;
            this.rbInches.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);
            // 
            // rbCm
            // 
            this.rbCm.AutoSize = true;
            this.rbCm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rbCm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.rbCm.Location = new System.Drawing.Point(140, 35);
            this.rbCm.Name = "rbCm";
            this.rbCm.Size = new System.Drawing.Size(46, 21);
            this.rbCm.TabIndex = 119;
            this.rbCm.Text = "cm";
            this.rbCm.UseVisualStyleBackColor = true;
            this.rbCm.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);
            // 
            // lblMeasurementUnits
            // 
            this.lblMeasurementUnits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMeasurementUnits.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMeasurementUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblMeasurementUnits.Location = new System.Drawing.Point(0, 0);
            this.lblMeasurementUnits.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblMeasurementUnits.Name = "lblMeasurementUnits";
            this.lblMeasurementUnits.Size = new System.Drawing.Size(259, 26);
            this.lblMeasurementUnits.TabIndex = 31;
            this.lblMeasurementUnits.Text = "Measurement Units";
            this.lblMeasurementUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbMm
            // 
            this.rbMm.AutoSize = true;
            this.rbMm.Checked = true;
            this.rbMm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rbMm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.rbMm.Location = new System.Drawing.Point(84, 35);
            this.rbMm.Name = "rbMm";
            this.rbMm.Size = new System.Drawing.Size(50, 21);
            this.rbMm.TabIndex = 118;
            this.rbMm.TabStop = true;
            this.rbMm.Text = "mm";
            this.rbMm.UseVisualStyleBackColor = true;
            this.rbMm.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);
            // 
            // pnl_Sequence
            // 
            this.pnl_Sequence.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Sequence.Controls.Add(this.tb_Seq_Example);
            this.pnl_Sequence.Controls.Add(this.lbl_Seq_Example);
            this.pnl_Sequence.Controls.Add(this.cb_Seq_Start);
            this.pnl_Sequence.Controls.Add(this.lbl_Seq_Start);
            this.pnl_Sequence.Controls.Add(this.lbl_Seq_Format);
            this.pnl_Sequence.Controls.Add(this.cb_Seq_Format);
            this.pnl_Sequence.Controls.Add(this.tb_Seq_Postfix);
            this.pnl_Sequence.Controls.Add(this.lbl_Seq_Postfix);
            this.pnl_Sequence.Controls.Add(this.tb_Seq_Prefix);
            this.pnl_Sequence.Controls.Add(this.lbl_Seq_Prefix);
            this.pnl_Sequence.Controls.Add(this.lblSequence);
            this.pnl_Sequence.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Sequence.Location = new System.Drawing.Point(0, 1050);
            this.pnl_Sequence.Name = "pnl_Sequence";
            this.pnl_Sequence.Size = new System.Drawing.Size(259, 212);
            this.pnl_Sequence.TabIndex = 133;
            // 
            // tb_Seq_Example
            // 
            this.tb_Seq_Example.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.tb_Seq_Example.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Seq_Example.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tb_Seq_Example.Location = new System.Drawing.Point(94, 155);
            this.tb_Seq_Example.MaxLength = 10;
            this.tb_Seq_Example.Multiline = true;
            this.tb_Seq_Example.Name = "tb_Seq_Example";
            this.tb_Seq_Example.ReadOnly = true;
            this.tb_Seq_Example.Size = new System.Drawing.Size(156, 48);
            this.tb_Seq_Example.TabIndex = 57;
            // 
            // lbl_Seq_Example
            // 
            this.lbl_Seq_Example.AutoSize = true;
            this.lbl_Seq_Example.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Seq_Example.Location = new System.Drawing.Point(11, 155);
            this.lbl_Seq_Example.Name = "lbl_Seq_Example";
            this.lbl_Seq_Example.Size = new System.Drawing.Size(63, 15);
            this.lbl_Seq_Example.TabIndex = 56;
            this.lbl_Seq_Example.Text = "Example";
            this.lbl_Seq_Example.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_Seq_Start
            // 
            this.cb_Seq_Start.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Seq_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Seq_Start.FormattingEnabled = true;
            this.cb_Seq_Start.Location = new System.Drawing.Point(94, 122);
            this.cb_Seq_Start.Name = "cb_Seq_Start";
            this.cb_Seq_Start.Size = new System.Drawing.Size(156, 23);
            this.cb_Seq_Start.TabIndex = 55;
            this.cb_Seq_Start.SelectedIndexChanged += new System.EventHandler(this.cb_Seq_Start_SelectedIndexChanged);
            // 
            // lbl_Seq_Start
            // 
            this.lbl_Seq_Start.AutoSize = true;
            this.lbl_Seq_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Seq_Start.Location = new System.Drawing.Point(11, 123);
            this.lbl_Seq_Start.Name = "lbl_Seq_Start";
            this.lbl_Seq_Start.Size = new System.Drawing.Size(74, 15);
            this.lbl_Seq_Start.TabIndex = 54;
            this.lbl_Seq_Start.Text = "Start From";
            this.lbl_Seq_Start.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Seq_Format
            // 
            this.lbl_Seq_Format.AutoSize = true;
            this.lbl_Seq_Format.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Seq_Format.Location = new System.Drawing.Point(11, 94);
            this.lbl_Seq_Format.Name = "lbl_Seq_Format";
            this.lbl_Seq_Format.Size = new System.Drawing.Size(52, 15);
            this.lbl_Seq_Format.TabIndex = 53;
            this.lbl_Seq_Format.Text = "Format";
            this.lbl_Seq_Format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_Seq_Format
            // 
            this.cb_Seq_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Seq_Format.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Seq_Format.FormattingEnabled = true;
            this.cb_Seq_Format.Items.AddRange(new object[] {
            "Numeric 1..99",
            "Alphabtical a..z",
            "Alphabtical A..Z"});
            this.cb_Seq_Format.Location = new System.Drawing.Point(94, 93);
            this.cb_Seq_Format.Name = "cb_Seq_Format";
            this.cb_Seq_Format.Size = new System.Drawing.Size(156, 23);
            this.cb_Seq_Format.TabIndex = 52;
            this.cb_Seq_Format.SelectedIndexChanged += new System.EventHandler(this.cb_Seq_Format_SelectedIndexChanged);
            // 
            // tb_Seq_Postfix
            // 
            this.tb_Seq_Postfix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tb_Seq_Postfix.Location = new System.Drawing.Point(94, 66);
            this.tb_Seq_Postfix.MaxLength = 10;
            this.tb_Seq_Postfix.Name = "tb_Seq_Postfix";
            this.tb_Seq_Postfix.Size = new System.Drawing.Size(156, 21);
            this.tb_Seq_Postfix.TabIndex = 51;
            this.tb_Seq_Postfix.TextChanged += new System.EventHandler(this.tb_Seq_Postfix_TextChanged);
            // 
            // lbl_Seq_Postfix
            // 
            this.lbl_Seq_Postfix.AutoSize = true;
            this.lbl_Seq_Postfix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Seq_Postfix.Location = new System.Drawing.Point(11, 69);
            this.lbl_Seq_Postfix.Name = "lbl_Seq_Postfix";
            this.lbl_Seq_Postfix.Size = new System.Drawing.Size(43, 15);
            this.lbl_Seq_Postfix.TabIndex = 50;
            this.lbl_Seq_Postfix.Text = "Suffix";
            this.lbl_Seq_Postfix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Seq_Prefix
            // 
            this.tb_Seq_Prefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tb_Seq_Prefix.Location = new System.Drawing.Point(94, 39);
            this.tb_Seq_Prefix.MaxLength = 10;
            this.tb_Seq_Prefix.Name = "tb_Seq_Prefix";
            this.tb_Seq_Prefix.Size = new System.Drawing.Size(156, 21);
            this.tb_Seq_Prefix.TabIndex = 49;
            this.tb_Seq_Prefix.TextChanged += new System.EventHandler(this.tb_Seq_Prefix_TextChanged);
            // 
            // lbl_Seq_Prefix
            // 
            this.lbl_Seq_Prefix.AutoSize = true;
            this.lbl_Seq_Prefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Seq_Prefix.Location = new System.Drawing.Point(11, 42);
            this.lbl_Seq_Prefix.Name = "lbl_Seq_Prefix";
            this.lbl_Seq_Prefix.Size = new System.Drawing.Size(44, 15);
            this.lbl_Seq_Prefix.TabIndex = 41;
            this.lbl_Seq_Prefix.Text = "Prefix";
            this.lbl_Seq_Prefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSequence
            // 
            this.lblSequence.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSequence.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSequence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblSequence.Location = new System.Drawing.Point(0, 0);
            this.lblSequence.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblSequence.Name = "lblSequence";
            this.lblSequence.Size = new System.Drawing.Size(259, 26);
            this.lblSequence.TabIndex = 31;
            this.lblSequence.Text = "Label Format";
            this.lblSequence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_SelectOptions
            // 
            this.pnl_SelectOptions.BackColor = System.Drawing.Color.Transparent;
            this.pnl_SelectOptions.Controls.Add(this.btn_CleanSlate);
            this.pnl_SelectOptions.Controls.Add(this.btn_ClipMarkedUp);
            this.pnl_SelectOptions.Controls.Add(this.btn_SaveMarkedUp);
            this.pnl_SelectOptions.Controls.Add(this.btn_Crop);
            this.pnl_SelectOptions.Controls.Add(this.lbl_SelectOptions);
            this.pnl_SelectOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_SelectOptions.Location = new System.Drawing.Point(0, 793);
            this.pnl_SelectOptions.Name = "pnl_SelectOptions";
            this.pnl_SelectOptions.Size = new System.Drawing.Size(259, 257);
            this.pnl_SelectOptions.TabIndex = 125;
            // 
            // btn_CleanSlate
            // 
            this.btn_CleanSlate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_CleanSlate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_CleanSlate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CleanSlate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CleanSlate.ForeColor = System.Drawing.Color.White;
            this.btn_CleanSlate.Image = global::PathCamEditor.Properties.Resources.RemoveBackground;
            this.btn_CleanSlate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_CleanSlate.Location = new System.Drawing.Point(41, 198);
            this.btn_CleanSlate.Name = "btn_CleanSlate";
            this.btn_CleanSlate.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btn_CleanSlate.Size = new System.Drawing.Size(190, 50);
            this.btn_CleanSlate.TabIndex = 42;
            this.btn_CleanSlate.Text = "Remove\r\nBackground";
            this.btn_CleanSlate.UseVisualStyleBackColor = false;
            this.btn_CleanSlate.Click += new System.EventHandler(this.btn_CleanSlate_Click);
            // 
            // btn_ClipMarkedUp
            // 
            this.btn_ClipMarkedUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_ClipMarkedUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ClipMarkedUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ClipMarkedUp.ForeColor = System.Drawing.Color.White;
            this.btn_ClipMarkedUp.Image = global::PathCamEditor.Properties.Resources.Clipboard;
            this.btn_ClipMarkedUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClipMarkedUp.Location = new System.Drawing.Point(41, 144);
            this.btn_ClipMarkedUp.Name = "btn_ClipMarkedUp";
            this.btn_ClipMarkedUp.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btn_ClipMarkedUp.Size = new System.Drawing.Size(190, 50);
            this.btn_ClipMarkedUp.TabIndex = 41;
            this.btn_ClipMarkedUp.Text = "Copy\r\nSelected\r\n";
            this.btn_ClipMarkedUp.UseVisualStyleBackColor = false;
            this.btn_ClipMarkedUp.Click += new System.EventHandler(this.btn_ClipMarkedUp_Click);
            // 
            // btn_SaveMarkedUp
            // 
            this.btn_SaveMarkedUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_SaveMarkedUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SaveMarkedUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveMarkedUp.ForeColor = System.Drawing.Color.White;
            this.btn_SaveMarkedUp.Image = global::PathCamEditor.Properties.Resources.SaveSelect;
            this.btn_SaveMarkedUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_SaveMarkedUp.Location = new System.Drawing.Point(41, 90);
            this.btn_SaveMarkedUp.Name = "btn_SaveMarkedUp";
            this.btn_SaveMarkedUp.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btn_SaveMarkedUp.Size = new System.Drawing.Size(190, 50);
            this.btn_SaveMarkedUp.TabIndex = 39;
            this.btn_SaveMarkedUp.Text = "Save \r\nSelected As\r\n";
            this.btn_SaveMarkedUp.UseVisualStyleBackColor = false;
            this.btn_SaveMarkedUp.Click += new System.EventHandler(this.btn_SaveMarkedUp_Click);
            // 
            // btn_Crop
            // 
            this.btn_Crop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_Crop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Crop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Crop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Crop.ForeColor = System.Drawing.Color.White;
            this.btn_Crop.Image = global::PathCamEditor.Properties.Resources.Scissors;
            this.btn_Crop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Crop.Location = new System.Drawing.Point(41, 34);
            this.btn_Crop.Name = "btn_Crop";
            this.btn_Crop.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btn_Crop.Size = new System.Drawing.Size(190, 50);
            this.btn_Crop.TabIndex = 37;
            this.btn_Crop.Text = "Crop to\r\nSelection\r\n";
            this.btn_Crop.UseVisualStyleBackColor = false;
            this.btn_Crop.Click += new System.EventHandler(this.btn_Crop_Click);
            // 
            // lbl_SelectOptions
            // 
            this.lbl_SelectOptions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_SelectOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_SelectOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SelectOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lbl_SelectOptions.Location = new System.Drawing.Point(0, 0);
            this.lbl_SelectOptions.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbl_SelectOptions.Name = "lbl_SelectOptions";
            this.lbl_SelectOptions.Size = new System.Drawing.Size(259, 26);
            this.lbl_SelectOptions.TabIndex = 31;
            this.lbl_SelectOptions.Text = "Selection Options";
            this.lbl_SelectOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_PersonalDic
            // 
            this.pnl_PersonalDic.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PersonalDic.Controls.Add(this.btnEditWords);
            this.pnl_PersonalDic.Controls.Add(this.lblWordsTitle);
            this.pnl_PersonalDic.Controls.Add(this.cbWords);
            this.pnl_PersonalDic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PersonalDic.Location = new System.Drawing.Point(0, 719);
            this.pnl_PersonalDic.Name = "pnl_PersonalDic";
            this.pnl_PersonalDic.Size = new System.Drawing.Size(259, 74);
            this.pnl_PersonalDic.TabIndex = 128;
            // 
            // btnEditWords
            // 
            this.btnEditWords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btnEditWords.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEditWords.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditWords.Image = global::PathCamEditor.Properties.Resources.Editpng;
            this.btnEditWords.Location = new System.Drawing.Point(212, 27);
            this.btnEditWords.Name = "btnEditWords";
            this.btnEditWords.Size = new System.Drawing.Size(44, 44);
            this.btnEditWords.TabIndex = 55;
            this.btnEditWords.UseVisualStyleBackColor = false;
            this.btnEditWords.Click += new System.EventHandler(this.btnEditWords_Click);
            // 
            // lblWordsTitle
            // 
            this.lblWordsTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWordsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWordsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWordsTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblWordsTitle.Location = new System.Drawing.Point(0, 0);
            this.lblWordsTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lblWordsTitle.Name = "lblWordsTitle";
            this.lblWordsTitle.Size = new System.Drawing.Size(259, 26);
            this.lblWordsTitle.TabIndex = 56;
            this.lblWordsTitle.Text = "Personal Dictionary";
            this.lblWordsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbWords
            // 
            this.cbWords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWords.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbWords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWords.FormattingEnabled = true;
            this.cbWords.Location = new System.Drawing.Point(13, 35);
            this.cbWords.Name = "cbWords";
            this.cbWords.Size = new System.Drawing.Size(193, 23);
            this.cbWords.TabIndex = 53;
            this.cbWords.SelectedIndexChanged += new System.EventHandler(this.cbWords_SelectedIndexChanged);
            // 
            // pnl_Prop_Text
            // 
            this.pnl_Prop_Text.AutoSize = true;
            this.pnl_Prop_Text.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_Prop_Text.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Prop_Text.Controls.Add(this.pnl_FontAtrib);
            this.pnl_Prop_Text.Controls.Add(this.pnl_Size);
            this.pnl_Prop_Text.Controls.Add(this.pnl_TextBox);
            this.pnl_Prop_Text.Controls.Add(this.pnl_Font);
            this.pnl_Prop_Text.Controls.Add(this.lblTextTitle);
            this.pnl_Prop_Text.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Prop_Text.Location = new System.Drawing.Point(0, 530);
            this.pnl_Prop_Text.Name = "pnl_Prop_Text";
            this.pnl_Prop_Text.Size = new System.Drawing.Size(259, 189);
            this.pnl_Prop_Text.TabIndex = 127;
            // 
            // pnl_FontAtrib
            // 
            this.pnl_FontAtrib.Controls.Add(this.cbDrawBox);
            this.pnl_FontAtrib.Controls.Add(this.cbBold);
            this.pnl_FontAtrib.Controls.Add(this.cbItalic);
            this.pnl_FontAtrib.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_FontAtrib.Location = new System.Drawing.Point(0, 159);
            this.pnl_FontAtrib.Name = "pnl_FontAtrib";
            this.pnl_FontAtrib.Size = new System.Drawing.Size(259, 30);
            this.pnl_FontAtrib.TabIndex = 52;
            // 
            // cbDrawBox
            // 
            this.cbDrawBox.AutoSize = true;
            this.cbDrawBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDrawBox.Location = new System.Drawing.Point(169, 3);
            this.cbDrawBox.Name = "cbDrawBox";
            this.cbDrawBox.Size = new System.Drawing.Size(87, 19);
            this.cbDrawBox.TabIndex = 48;
            this.cbDrawBox.Text = "Draw Box";
            this.cbDrawBox.UseVisualStyleBackColor = true;
            this.cbDrawBox.CheckedChanged += new System.EventHandler(this.cbDrawBox_CheckedChanged);
            // 
            // cbBold
            // 
            this.cbBold.AutoSize = true;
            this.cbBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBold.Location = new System.Drawing.Point(94, 3);
            this.cbBold.Name = "cbBold";
            this.cbBold.Size = new System.Drawing.Size(55, 19);
            this.cbBold.TabIndex = 43;
            this.cbBold.Text = "Bold";
            this.cbBold.UseVisualStyleBackColor = true;
            this.cbBold.CheckedChanged += new System.EventHandler(this.cbBold_CheckedChanged);
            // 
            // cbItalic
            // 
            this.cbItalic.AutoSize = true;
            this.cbItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbItalic.Location = new System.Drawing.Point(19, 3);
            this.cbItalic.Name = "cbItalic";
            this.cbItalic.Size = new System.Drawing.Size(57, 19);
            this.cbItalic.TabIndex = 44;
            this.cbItalic.Text = "Italic";
            this.cbItalic.UseVisualStyleBackColor = true;
            this.cbItalic.CheckedChanged += new System.EventHandler(this.cbItalic_CheckedChanged);
            // 
            // pnl_Size
            // 
            this.pnl_Size.Controls.Add(this.cbFont_Size);
            this.pnl_Size.Controls.Add(this.lbl_Size);
            this.pnl_Size.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Size.Location = new System.Drawing.Point(0, 129);
            this.pnl_Size.Name = "pnl_Size";
            this.pnl_Size.Size = new System.Drawing.Size(259, 30);
            this.pnl_Size.TabIndex = 51;
            // 
            // cbFont_Size
            // 
            this.cbFont_Size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFont_Size.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbFont_Size.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFont_Size.FormattingEnabled = true;
            this.cbFont_Size.Location = new System.Drawing.Point(48, 3);
            this.cbFont_Size.Name = "cbFont_Size";
            this.cbFont_Size.Size = new System.Drawing.Size(55, 23);
            this.cbFont_Size.TabIndex = 41;
            this.cbFont_Size.SelectedIndexChanged += new System.EventHandler(this.cbFont_Size_SelectedIndexChanged);
            // 
            // lbl_Size
            // 
            this.lbl_Size.AutoSize = true;
            this.lbl_Size.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Size.Location = new System.Drawing.Point(8, 6);
            this.lbl_Size.Name = "lbl_Size";
            this.lbl_Size.Size = new System.Drawing.Size(35, 15);
            this.lbl_Size.TabIndex = 42;
            this.lbl_Size.Text = "Size";
            this.lbl_Size.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_TextBox
            // 
            this.pnl_TextBox.BackColor = System.Drawing.Color.Transparent;
            this.pnl_TextBox.Controls.Add(this.textText);
            this.pnl_TextBox.Controls.Add(this.lblText);
            this.pnl_TextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_TextBox.Location = new System.Drawing.Point(0, 67);
            this.pnl_TextBox.Name = "pnl_TextBox";
            this.pnl_TextBox.Size = new System.Drawing.Size(259, 62);
            this.pnl_TextBox.TabIndex = 49;
            // 
            // textText
            // 
            this.textText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textText.Location = new System.Drawing.Point(48, 3);
            this.textText.Name = "textText";
            this.textText.Size = new System.Drawing.Size(208, 55);
            this.textText.TabIndex = 47;
            this.textText.Text = "";
            this.textText.SelectionChanged += new System.EventHandler(this.textText_SelectionChanged);
            this.textText.TextChanged += new System.EventHandler(this.textText_TextChanged);
            this.textText.Leave += new System.EventHandler(this.textText_Leave);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(9, 5);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(34, 15);
            this.lblText.TabIndex = 38;
            this.lblText.Text = "Text";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_Font
            // 
            this.pnl_Font.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Font.Controls.Add(this.cbFont);
            this.pnl_Font.Controls.Add(this.lblFont);
            this.pnl_Font.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Font.Location = new System.Drawing.Point(0, 26);
            this.pnl_Font.Name = "pnl_Font";
            this.pnl_Font.Size = new System.Drawing.Size(259, 41);
            this.pnl_Font.TabIndex = 50;
            // 
            // cbFont
            // 
            this.cbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFont.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFont.FormattingEnabled = true;
            this.cbFont.Location = new System.Drawing.Point(48, 6);
            this.cbFont.Name = "cbFont";
            this.cbFont.Size = new System.Drawing.Size(205, 23);
            this.cbFont.TabIndex = 39;
            this.cbFont.SelectedIndexChanged += new System.EventHandler(this.cbFont_SelectedIndexChanged);
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFont.Location = new System.Drawing.Point(9, 9);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(35, 15);
            this.lblFont.TabIndex = 40;
            this.lblFont.Text = "Font";
            this.lblFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTextTitle
            // 
            this.lblTextTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTextTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTextTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(107)))));
            this.lblTextTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTextTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lblTextTitle.Name = "lblTextTitle";
            this.lblTextTitle.Size = new System.Drawing.Size(259, 26);
            this.lblTextTitle.TabIndex = 30;
            this.lblTextTitle.Text = "Text";
            this.lblTextTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_textPosition
            // 
            this.pnl_textPosition.BackColor = System.Drawing.Color.Transparent;
            this.pnl_textPosition.Controls.Add(this.lbl_textPosition);
            this.pnl_textPosition.Controls.Add(this.panel7);
            this.pnl_textPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_textPosition.Location = new System.Drawing.Point(0, 406);
            this.pnl_textPosition.Name = "pnl_textPosition";
            this.pnl_textPosition.Size = new System.Drawing.Size(259, 124);
            this.pnl_textPosition.TabIndex = 38;
            // 
            // lbl_textPosition
            // 
            this.lbl_textPosition.BackColor = System.Drawing.Color.Transparent;
            this.lbl_textPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_textPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_textPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_textPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lbl_textPosition.Location = new System.Drawing.Point(0, 0);
            this.lbl_textPosition.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbl_textPosition.Name = "lbl_textPosition";
            this.lbl_textPosition.Size = new System.Drawing.Size(259, 26);
            this.lbl_textPosition.TabIndex = 38;
            this.lbl_textPosition.Text = "Label Position";
            this.lbl_textPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btn_text_SE);
            this.panel7.Controls.Add(this.btn_text_SW);
            this.panel7.Controls.Add(this.btn_text_NE);
            this.panel7.Controls.Add(this.btn_text_NW);
            this.panel7.Controls.Add(this.btn_text_E);
            this.panel7.Controls.Add(this.btn_text_W);
            this.panel7.Controls.Add(this.btn_text_S);
            this.panel7.Controls.Add(this.btn_text_Center);
            this.panel7.Controls.Add(this.btn_text_N);
            this.panel7.Location = new System.Drawing.Point(86, 29);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(91, 89);
            this.panel7.TabIndex = 37;
            // 
            // btn_text_SE
            // 
            this.btn_text_SE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_SE.Location = new System.Drawing.Point(61, 61);
            this.btn_text_SE.Name = "btn_text_SE";
            this.btn_text_SE.Size = new System.Drawing.Size(26, 26);
            this.btn_text_SE.TabIndex = 8;
            this.btn_text_SE.Tag = "false";
            this.btn_text_SE.UseVisualStyleBackColor = true;
            this.btn_text_SE.Click += new System.EventHandler(this.btn_text_SE_Click);
            // 
            // btn_text_SW
            // 
            this.btn_text_SW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_SW.Location = new System.Drawing.Point(5, 61);
            this.btn_text_SW.Name = "btn_text_SW";
            this.btn_text_SW.Size = new System.Drawing.Size(26, 26);
            this.btn_text_SW.TabIndex = 7;
            this.btn_text_SW.Tag = "false";
            this.btn_text_SW.UseVisualStyleBackColor = true;
            this.btn_text_SW.Click += new System.EventHandler(this.btn_text_SW_Click);
            // 
            // btn_text_NE
            // 
            this.btn_text_NE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_NE.Location = new System.Drawing.Point(61, 3);
            this.btn_text_NE.Name = "btn_text_NE";
            this.btn_text_NE.Size = new System.Drawing.Size(26, 26);
            this.btn_text_NE.TabIndex = 6;
            this.btn_text_NE.Tag = "false";
            this.btn_text_NE.UseVisualStyleBackColor = true;
            this.btn_text_NE.Click += new System.EventHandler(this.btn_text_NE_Click);
            // 
            // btn_text_NW
            // 
            this.btn_text_NW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_NW.Location = new System.Drawing.Point(5, 3);
            this.btn_text_NW.Name = "btn_text_NW";
            this.btn_text_NW.Size = new System.Drawing.Size(26, 26);
            this.btn_text_NW.TabIndex = 5;
            this.btn_text_NW.Tag = "false";
            this.btn_text_NW.UseVisualStyleBackColor = true;
            this.btn_text_NW.Click += new System.EventHandler(this.btn_text_NW_Click);
            // 
            // btn_text_E
            // 
            this.btn_text_E.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_E.Location = new System.Drawing.Point(61, 32);
            this.btn_text_E.Name = "btn_text_E";
            this.btn_text_E.Size = new System.Drawing.Size(26, 26);
            this.btn_text_E.TabIndex = 4;
            this.btn_text_E.Tag = "false";
            this.btn_text_E.UseVisualStyleBackColor = true;
            this.btn_text_E.Click += new System.EventHandler(this.btn_text_E_Click);
            // 
            // btn_text_W
            // 
            this.btn_text_W.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_W.Location = new System.Drawing.Point(5, 32);
            this.btn_text_W.Name = "btn_text_W";
            this.btn_text_W.Size = new System.Drawing.Size(26, 26);
            this.btn_text_W.TabIndex = 3;
            this.btn_text_W.Tag = "false";
            this.btn_text_W.UseVisualStyleBackColor = true;
            this.btn_text_W.Click += new System.EventHandler(this.btn_text_W_Click);
            // 
            // btn_text_S
            // 
            this.btn_text_S.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_S.Location = new System.Drawing.Point(33, 61);
            this.btn_text_S.Name = "btn_text_S";
            this.btn_text_S.Size = new System.Drawing.Size(26, 26);
            this.btn_text_S.TabIndex = 2;
            this.btn_text_S.Tag = "false";
            this.btn_text_S.UseVisualStyleBackColor = true;
            this.btn_text_S.Click += new System.EventHandler(this.btn_text_S_Click);
            // 
            // btn_text_Center
            // 
            this.btn_text_Center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_Center.Location = new System.Drawing.Point(33, 32);
            this.btn_text_Center.Name = "btn_text_Center";
            this.btn_text_Center.Size = new System.Drawing.Size(26, 26);
            this.btn_text_Center.TabIndex = 1;
            this.btn_text_Center.Tag = "false";
            this.btn_text_Center.UseVisualStyleBackColor = true;
            this.btn_text_Center.Click += new System.EventHandler(this.btn_text_Center_Click);
            // 
            // btn_text_N
            // 
            this.btn_text_N.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_text_N.Location = new System.Drawing.Point(33, 3);
            this.btn_text_N.Name = "btn_text_N";
            this.btn_text_N.Size = new System.Drawing.Size(26, 26);
            this.btn_text_N.TabIndex = 0;
            this.btn_text_N.Tag = "false";
            this.btn_text_N.UseVisualStyleBackColor = true;
            this.btn_text_N.Click += new System.EventHandler(this.btn_text_N_Click);
            // 
            // pnl_ArrowHead
            // 
            this.pnl_ArrowHead.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ArrowHead.Controls.Add(this.cbArrowHead);
            this.pnl_ArrowHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_ArrowHead.Location = new System.Drawing.Point(0, 373);
            this.pnl_ArrowHead.Name = "pnl_ArrowHead";
            this.pnl_ArrowHead.Size = new System.Drawing.Size(259, 33);
            this.pnl_ArrowHead.TabIndex = 132;
            // 
            // cbArrowHead
            // 
            this.cbArrowHead.AutoSize = true;
            this.cbArrowHead.Checked = true;
            this.cbArrowHead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbArrowHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cbArrowHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.cbArrowHead.Location = new System.Drawing.Point(53, 6);
            this.cbArrowHead.Name = "cbArrowHead";
            this.cbArrowHead.Size = new System.Drawing.Size(153, 21);
            this.cbArrowHead.TabIndex = 44;
            this.cbArrowHead.Text = "Draw Arrowheads";
            this.cbArrowHead.UseVisualStyleBackColor = true;
            this.cbArrowHead.CheckedChanged += new System.EventHandler(this.cbArrowHead_CheckedChanged);
            // 
            // pnlGrid
            // 
            this.pnlGrid.AutoSize = true;
            this.pnlGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrid.Location = new System.Drawing.Point(0, 373);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(259, 0);
            this.pnlGrid.TabIndex = 129;
            // 
            // pnlTrans
            // 
            this.pnlTrans.BackColor = System.Drawing.Color.Transparent;
            this.pnlTrans.Controls.Add(this.lblTrans);
            this.pnlTrans.Controls.Add(this.sld_Trans);
            this.pnlTrans.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTrans.Location = new System.Drawing.Point(0, 302);
            this.pnlTrans.Name = "pnlTrans";
            this.pnlTrans.Size = new System.Drawing.Size(259, 71);
            this.pnlTrans.TabIndex = 123;
            // 
            // lblTrans
            // 
            this.lblTrans.BackColor = System.Drawing.Color.Transparent;
            this.lblTrans.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTrans.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrans.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblTrans.Location = new System.Drawing.Point(0, 0);
            this.lblTrans.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(259, 26);
            this.lblTrans.TabIndex = 31;
            this.lblTrans.Text = "Transparency";
            this.lblTrans.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sld_Trans
            // 
            this.sld_Trans.BackColor = System.Drawing.Color.Transparent;
            this.sld_Trans.BarPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(94)))), ((int)(((byte)(110)))));
            this.sld_Trans.BarPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(60)))), ((int)(((byte)(74)))));
            this.sld_Trans.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sld_Trans.ElapsedInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(105)))), ((int)(((byte)(9)))));
            this.sld_Trans.ElapsedPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(75)))), ((int)(((byte)(6)))));
            this.sld_Trans.ElapsedPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(75)))), ((int)(((byte)(6)))));
            this.sld_Trans.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.sld_Trans.ForeColor = System.Drawing.Color.Black;
            this.sld_Trans.LargeChange = ((uint)(1u));
            this.sld_Trans.Location = new System.Drawing.Point(10, 25);
            this.sld_Trans.MouseWheelBarPartitions = 100;
            this.sld_Trans.Name = "sld_Trans";
            this.sld_Trans.ScaleDivisions = 10;
            this.sld_Trans.ScaleSubDivisions = 5;
            this.sld_Trans.ShowDivisionsText = true;
            this.sld_Trans.ShowSmallScale = false;
            this.sld_Trans.Size = new System.Drawing.Size(250, 36);
            this.sld_Trans.SmallChange = ((uint)(1u));
            this.sld_Trans.TabIndex = 30;
            this.sld_Trans.Text = "colorSlider1";
            this.sld_Trans.ThumbInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(105)))), ((int)(((byte)(9)))));
            this.sld_Trans.ThumbPenColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(75)))), ((int)(((byte)(6)))));
            this.sld_Trans.ThumbRoundRectSize = new System.Drawing.Size(18, 18);
            this.sld_Trans.ThumbSize = new System.Drawing.Size(18, 18);
            this.sld_Trans.TickAdd = 0F;
            this.sld_Trans.TickColor = System.Drawing.Color.Black;
            this.sld_Trans.TickDivide = 1F;
            this.sld_Trans.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.sld_Trans.Value = 0;
            this.sld_Trans.ValueChanged += new System.EventHandler(this.sld_Trans_ValueChanged);
            this.sld_Trans.Leave += new System.EventHandler(this.sld_Trans_Leave);
            // 
            // pnl_Image
            // 
            this.pnl_Image.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Image.Controls.Add(this.label1);
            this.pnl_Image.Controls.Add(this.btn_ChangeImage);
            this.pnl_Image.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Image.Location = new System.Drawing.Point(0, 210);
            this.pnl_Image.Name = "pnl_Image";
            this.pnl_Image.Size = new System.Drawing.Size(259, 92);
            this.pnl_Image.TabIndex = 126;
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
            this.label1.Size = new System.Drawing.Size(259, 26);
            this.label1.TabIndex = 39;
            this.label1.Text = "Insert Options";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ChangeImage
            // 
            this.btn_ChangeImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(126)))), ((int)(((byte)(201)))));
            this.btn_ChangeImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ChangeImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ChangeImage.ForeColor = System.Drawing.Color.White;
            this.btn_ChangeImage.Image = global::PathCamEditor.Properties.Resources.InsertImage_White1;
            this.btn_ChangeImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ChangeImage.Location = new System.Drawing.Point(41, 33);
            this.btn_ChangeImage.Name = "btn_ChangeImage";
            this.btn_ChangeImage.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_ChangeImage.Size = new System.Drawing.Size(190, 50);
            this.btn_ChangeImage.TabIndex = 37;
            this.btn_ChangeImage.Text = "        Change Image";
            this.btn_ChangeImage.UseVisualStyleBackColor = false;
            this.btn_ChangeImage.Click += new System.EventHandler(this.btn_ChangeImage_Click);
            // 
            // pnl_Pen
            // 
            this.pnl_Pen.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Pen.Controls.Add(this.pnl_Colors);
            this.pnl_Pen.Controls.Add(this.pnl_MoreColors);
            this.pnl_Pen.Controls.Add(this.pnl_PenAtrib);
            this.pnl_Pen.Controls.Add(this.lblPen);
            this.pnl_Pen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Pen.Location = new System.Drawing.Point(0, 0);
            this.pnl_Pen.Name = "pnl_Pen";
            this.pnl_Pen.Size = new System.Drawing.Size(259, 210);
            this.pnl_Pen.TabIndex = 21;
            // 
            // pnl_Colors
            // 
            this.pnl_Colors.Controls.Add(this.pbSelectColorSmall);
            this.pnl_Colors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Colors.Location = new System.Drawing.Point(0, 117);
            this.pnl_Colors.Name = "pnl_Colors";
            this.pnl_Colors.Size = new System.Drawing.Size(259, 98);
            this.pnl_Colors.TabIndex = 35;
            // 
            // pbSelectColorSmall
            // 
            this.pbSelectColorSmall.BackgroundImage = global::PathCamEditor.Properties.Resources.Small_color_select;
            this.pbSelectColorSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbSelectColorSmall.Location = new System.Drawing.Point(14, 2);
            this.pbSelectColorSmall.Name = "pbSelectColorSmall";
            this.pbSelectColorSmall.Size = new System.Drawing.Size(242, 86);
            this.pbSelectColorSmall.TabIndex = 4;
            this.pbSelectColorSmall.TabStop = false;
            this.pbSelectColorSmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSelectColorSmall_MouseDown);
            // 
            // pnl_MoreColors
            // 
            this.pnl_MoreColors.Controls.Add(this.pnl_SelectedColor);
            this.pnl_MoreColors.Controls.Add(this.pnl_Filler);
            this.pnl_MoreColors.Controls.Add(this.btnMoreColors);
            this.pnl_MoreColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MoreColors.Location = new System.Drawing.Point(0, 61);
            this.pnl_MoreColors.Name = "pnl_MoreColors";
            this.pnl_MoreColors.Size = new System.Drawing.Size(259, 56);
            this.pnl_MoreColors.TabIndex = 40;
            // 
            // pnl_SelectedColor
            // 
            this.pnl_SelectedColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_SelectedColor.Location = new System.Drawing.Point(208, 3);
            this.pnl_SelectedColor.Name = "pnl_SelectedColor";
            this.pnl_SelectedColor.Size = new System.Drawing.Size(43, 45);
            this.pnl_SelectedColor.TabIndex = 40;
            // 
            // pnl_Filler
            // 
            this.pnl_Filler.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Filler.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Filler.Location = new System.Drawing.Point(251, 0);
            this.pnl_Filler.Name = "pnl_Filler";
            this.pnl_Filler.Size = new System.Drawing.Size(8, 56);
            this.pnl_Filler.TabIndex = 39;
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
            this.btnMoreColors.Size = new System.Drawing.Size(190, 50);
            this.btnMoreColors.TabIndex = 36;
            this.btnMoreColors.Text = "      More Colors";
            this.btnMoreColors.UseVisualStyleBackColor = false;
            this.btnMoreColors.Click += new System.EventHandler(this.btnMoreColors_Click);
            // 
            // pnl_PenAtrib
            // 
            this.pnl_PenAtrib.Controls.Add(this.cbFill);
            this.pnl_PenAtrib.Controls.Add(this.cmbPenWidth);
            this.pnl_PenAtrib.Controls.Add(this.lblPenWidth);
            this.pnl_PenAtrib.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PenAtrib.Location = new System.Drawing.Point(0, 26);
            this.pnl_PenAtrib.Name = "pnl_PenAtrib";
            this.pnl_PenAtrib.Size = new System.Drawing.Size(259, 35);
            this.pnl_PenAtrib.TabIndex = 39;
            // 
            // cbFill
            // 
            this.cbFill.AutoSize = true;
            this.cbFill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFill.Location = new System.Drawing.Point(207, 9);
            this.cbFill.Name = "cbFill";
            this.cbFill.Size = new System.Drawing.Size(46, 19);
            this.cbFill.TabIndex = 45;
            this.cbFill.Text = "Fill";
            this.cbFill.UseVisualStyleBackColor = true;
            this.cbFill.CheckedChanged += new System.EventHandler(this.cbFill_CheckedChanged);
            // 
            // cmbPenWidth
            // 
            this.cmbPenWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPenWidth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPenWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPenWidth.FormattingEnabled = true;
            this.cmbPenWidth.Location = new System.Drawing.Point(115, 6);
            this.cmbPenWidth.Name = "cmbPenWidth";
            this.cmbPenWidth.Size = new System.Drawing.Size(55, 23);
            this.cmbPenWidth.TabIndex = 31;
            this.cmbPenWidth.SelectedIndexChanged += new System.EventHandler(this.cmbPenWidth_SelectedIndexChanged);
            // 
            // lblPenWidth
            // 
            this.lblPenWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenWidth.Location = new System.Drawing.Point(10, 9);
            this.lblPenWidth.Name = "lblPenWidth";
            this.lblPenWidth.Size = new System.Drawing.Size(99, 17);
            this.lblPenWidth.TabIndex = 34;
            this.lblPenWidth.Text = "Line Width";
            this.lblPenWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPen
            // 
            this.lblPen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPen.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(56)))), ((int)(((byte)(96)))));
            this.lblPen.Location = new System.Drawing.Point(0, 0);
            this.lblPen.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblPen.Name = "lblPen";
            this.lblPen.Size = new System.Drawing.Size(259, 26);
            this.lblPen.TabIndex = 30;
            this.lblPen.Text = "Pen";
            this.lblPen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.lbl_Bottom);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 1432);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(259, 60);
            this.pnlBottom.TabIndex = 21;
            // 
            // lbl_Bottom
            // 
            this.lbl_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Bottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bottom.ForeColor = System.Drawing.Color.Black;
            this.lbl_Bottom.Location = new System.Drawing.Point(0, 0);
            this.lbl_Bottom.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbl_Bottom.Name = "lbl_Bottom";
            this.lbl_Bottom.Size = new System.Drawing.Size(257, 58);
            this.lbl_Bottom.TabIndex = 30;
            this.lbl_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableToolStripMenuItem
            // 
            this.tableToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.tableToolStripMenuItem.Image = global::PathCamEditor.Properties.Resources.Table_Dark;
            this.tableToolStripMenuItem.Name = "tableToolStripMenuItem";
            this.tableToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.tableToolStripMenuItem.Text = "Table";
            this.tableToolStripMenuItem.Click += new System.EventHandler(this.tableToolStripMenuItem_Click);
            // 
            // SnapshotEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Words);
            this.Controls.Add(this.zoomPanel);
            this.Controls.Add(this.pnl_Top);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pnl_Draw);
            this.Name = "SnapshotEditorControl";
            this.Size = new System.Drawing.Size(1370, 783);
            this.Resize += new System.EventHandler(this.OnResize);
            this.pnl_Words.ResumeLayout(false);
            this.PopMenu.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Pos.ResumeLayout(false);
            this.pnl_Pos.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnl_Top.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnl_Select.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnl_Measure.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.pnl_Tools.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnl_Save.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bp_AdjustImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_SelectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_SelectCircle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_SelectChip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_PathMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasurePen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasureCircle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasureSquare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_MeasureLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Sequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Enclosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_FreeHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ArrowEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Circle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Square)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ZoomIn)).EndInit();
            this.pnl_Draw.ResumeLayout(false);
            this.pnl_Draw.PerformLayout();
            this.pnlTableOptions.ResumeLayout(false);
            this.pnlTableOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableRows)).EndInit();
            this.pnlMeasurementUnits.ResumeLayout(false);
            this.pnlMeasurementUnits.PerformLayout();
            this.pnl_Sequence.ResumeLayout(false);
            this.pnl_Sequence.PerformLayout();
            this.pnl_SelectOptions.ResumeLayout(false);
            this.pnl_PersonalDic.ResumeLayout(false);
            this.pnl_Prop_Text.ResumeLayout(false);
            this.pnl_FontAtrib.ResumeLayout(false);
            this.pnl_FontAtrib.PerformLayout();
            this.pnl_Size.ResumeLayout(false);
            this.pnl_Size.PerformLayout();
            this.pnl_TextBox.ResumeLayout(false);
            this.pnl_TextBox.PerformLayout();
            this.pnl_Font.ResumeLayout(false);
            this.pnl_Font.PerformLayout();
            this.pnl_textPosition.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnl_ArrowHead.ResumeLayout(false);
            this.pnl_ArrowHead.PerformLayout();
            this.pnlTrans.ResumeLayout(false);
            this.pnl_Image.ResumeLayout(false);
            this.pnl_Pen.ResumeLayout(false);
            this.pnl_Colors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectColorSmall)).EndInit();
            this.pnl_MoreColors.ResumeLayout(false);
            this.pnl_PenAtrib.ResumeLayout(false);
            this.pnl_PenAtrib.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion          
    }
}

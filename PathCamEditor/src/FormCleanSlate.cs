/*
 * Builds a composite picture on a canvas of the requested size. The canvas is filled with a solid
 * color or a stretched board image, then the clipped bitmap is rotated by the slider angle and
 * drawn in the middle, and finally the header and footer are laid on top. The constructor pads the
 * clipped bitmap into a square once. After that, every color pick, board choice or angle change
 * calls Redraw, which repaints the single Image bitmap and shows it in the picture box. Zooming
 * only resizes the picture box, never Image. Apply or Cancel closes the form with the matching
 * DialogResult, and callers read Image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ColorSlider;
using CommonResource;
using PathCamEditor.Properties;

namespace PathCamEditor
{
    public partial class FormCleanSlate : Form
    {
        #region Data Members

        /// <summary>
        /// Padded square copy made by EnlargeCanvas rather than the caller's bitmap; Redraw uses
        /// its size both for rotation and for centering.
        /// </summary>
        private Bitmap _clippedBmp = null;
        /// <summary>
        /// Palette bitmap shown in pbSelectColorSmall; mouse clicks read pixel colors straight from
        /// it.
        /// </summary>
        private Bitmap _colorSelect;
        private Bitmap _footerBmp = null;
        private Bitmap _headerBmp = null;
        /// <summary>
        /// Stays true until the first paint scrolls the view to the middle, so later paints keep
        /// whatever scroll position the user chose.
        /// </summary>
        private bool _needToCenter = true;

        #endregion

        #region Constructor

        public FormCleanSlate(Bitmap clippedBmp, Bitmap headerBmp, Bitmap footerBmp, int imgHeight, int imgWidth)
        {
            InitializeComponent();

            // Padding is done once here so that every redraw rotates the same square without
            // cutting off corners.
            _clippedBmp = EnlargeCanvas(clippedBmp);

            _headerBmp = headerBmp;
            _footerBmp = footerBmp;

            _colorSelect = (Bitmap)pbSelectColorSmall.Image;

            // Image must exist before cmbScale.Text is set below, because that raises
            // cmbScale_TextChanged, which sizes the picture box from Image.
            Image = new Bitmap(imgWidth, imgHeight);
            pboxSnapshot.Image = Image;
            pboxSnapshot.Update();

            cmbScale.SelectedValue = "100";
            cmbScale.Text = "100%";

            // Ctrl plus the mouse wheel over the picture panel steps through the zoom list.
            pnl_pBox.MouseWheel += pnl_pBox_MouseWheel;

            Redraw();
        }
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Canvas that Redraw paints into and callers read after Apply; being get-only, the same
        /// bitmap is overwritten on every redraw.
        /// </summary>
        public Bitmap Image { get; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The slider value, from 0 to 360, is the rotation in degrees that Redraw passes to
        /// RotateImage.
        /// </summary>
        private void sld_Angle_ValueChanged(object sender, EventArgs e)
        {
            lbl_Angle.Text = sld_Angle.Value.ToString();
            lbl_Angle.Refresh();
            sld_Angle.Refresh();
            Redraw();
        }

        /// <summary>
        /// Redraw has no branch for the solid-color choice: with no board checked, only the cleared
        /// background color lies under the rotated picture.
        /// </summary>
        private void rb_Color_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        /// <summary>
        /// A radio switch raises CheckedChanged on both the button turned off and the one turned
        /// on, so Redraw runs twice; each run reads the current Checked states and gives the same
        /// picture.
        /// </summary>
        private void rb_Board01_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();

        }

        private void rb_Board02_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board03_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board04_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board05_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board06_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board07_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board08_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board09_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board10_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board11_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void rb_Board12_CheckedChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void pnl_pBox_Paint(object sender, PaintEventArgs e)
        {
            CenterImage();
        }

        /// <summary>
        /// Items run from 800% down to 12.5%, so wheel down moves to a later, smaller zoom and
        /// wheel up to a larger one, stopping at either end. Only Ctrl on its own counts. Changing
        /// SelectedIndex updates the text, which fires cmbScale_TextChanged.
        /// </summary>
        private void pnl_pBox_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta != 0 && ModifierKeys == Keys.Control)
            {
                if (e.Delta < 0)
                {
                    if (cmbScale.SelectedIndex < cmbScale.Items.Count - 1)
                        cmbScale.SelectedIndex++;
                }
                else
                {
                    if (cmbScale.SelectedIndex > 0)
                        cmbScale.SelectedIndex--;
                }
            }
        }

        /// <summary>
        /// With no owner, Icon is assigned null.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            Icon = Owner?.Icon;
            base.OnActivated(e);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called on every paint of the panel but acts only once. For a 1920×1080 Image in a
        /// 1094×1029 panel it scrolls to (413, 25). It uses Image's size, not the zoomed picture
        /// box size.
        /// </summary>
        public void CenterImage()
        {
            if (_needToCenter)
            {
                pnl_pBox.AutoScrollPosition = new Point((Image.Width - pnl_pBox.Width) / 2, (Image.Height - pnl_pBox.Height) / 2);
                _needToCenter = false;
            }
        }

        /// <summary>
        /// Redraws the displayed image.
        /// </summary>
        public void Redraw()
        {
            // A drawing failure is reported, since the canvas may then hold only part of the
            // composition. Each board is a new bitmap from the resources and is released after use.
            try
            {
                // The board is drawn starting at headerHeight so its top begins below the header
                // strip.
                int headerHeight = 0;

                if (_headerBmp != null)
                {
                    headerHeight = _headerBmp.Height;
                }

                // Layers are drawn in this order: background color, board, rotated picture,
                // header, footer. Each later layer covers the earlier ones where they overlap.
                using (var g = Graphics.FromImage(Image))
                {
                    g.Clear(pnl_SelectedColor.BackColor);

                    if (rb_Board01.Checked)//"Blue14K;
                        {
                       // Draw the image onto the canvas
                       using (var board = Resources.Blue14K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board02.Checked)//"Blue24K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.Blue24K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board03.Checked)//"Blue34K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.Blue34K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board04.Checked)//"DarkBlue14K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.DarkBlue14K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board05.Checked)//"DarkBlue24K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.DarkBlue24K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board06.Checked)//"DarkBlue34K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.DarkBlue34K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board07.Checked)//"Tan14K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.Tan14K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board08.Checked)//"Tan24K":
                        {  
                       // Draw the image onto the canvas
                       using (var board = Resources.Tan24K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board09.Checked)//"Tan34K":
                        {  
                       // Draw the image onto the canvas
                       using (var board = Resources.Tan34K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board10.Checked)//"White14K:
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.White14K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board11.Checked)//"White24K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.White24K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    else if (rb_Board12.Checked)//"White34K":
                        { 
                       // Draw the image onto the canvas
                       using (var board = Resources.White34K) g.DrawImage(board, 0, headerHeight, Image.Width, Image.Height);
                        }
                    
                    // Draw the clipped bitmap to the center of the image.
                    var rotBitmap = RotateImage(_clippedBmp, sld_Angle.Value);
                    // rotBitmap has the same size as _clippedBmp, so this centers it; a 400×400
                    // square on a 1920×1080 canvas lands at (760, 340).
                    g.DrawImage(rotBitmap, (Image.Width - _clippedBmp.Width) / 2, (Image.Height - _clippedBmp.Height) / 2);
                    rotBitmap.Dispose();

                    // Header and footer are drawn last so that neither the board nor the rotated
                    // picture can hide them.
                    if (_headerBmp != null)
                    {
                        g.DrawImage(_headerBmp, 0, 0);
                    }

                    if (_footerBmp != null)
                    {
                        // The footer is bottom-aligned: a 60-pixel footer on a 1080-pixel canvas
                        // starts at y = 1020.
                        g.DrawImage(_footerBmp, 0, Image.Height - _footerBmp.Height);
                    }

                }
                // Reassigning the image and calling Refresh makes the picture box repaint the
                // updated contents immediately.
                pboxSnapshot.Image = Image;
                pboxSnapshot.Refresh();
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }

        /// <summary>
        /// Returns a bitmap the same size as the input, rotated about its center by moving the
        /// origin to the middle, rotating, and moving back. Pixels pushed past the edges are lost,
        /// and uncovered areas stay transparent.
        /// </summary>
        private Bitmap RotateImage(Bitmap bmp, float angle)
        {
            var rotBmp = new Bitmap(bmp.Width, bmp.Height);

            using (var g = Graphics.FromImage(rotBmp))
            {
                g.TranslateTransform(bmp.Width / 2.0f, bmp.Height / 2.0f);
                g.RotateTransform(angle);
                g.TranslateTransform(-bmp.Width / 2.0f, -bmp.Height / 2.0f);
                g.DrawImage(bmp, new Point(0, 0));
            }

            return rotBmp;
        }

        /// <summary>
        /// Makes a square whose side is twice the longer edge and centers bmp in it. The bitmap's
        /// diagonal is at most √2 times the longer edge, so it fits at any angle. Example: 300×100
        /// becomes 600×600 with the image placed at (150, 250).
        /// </summary>
        private Bitmap EnlargeCanvas(Bitmap bmp)
        {
            Bitmap enlargedBmp;

            if (bmp.Width > bmp.Height)
            {
                enlargedBmp = new Bitmap(bmp.Width * 2, bmp.Width * 2);

                using (var g = Graphics.FromImage(enlargedBmp))
                {
                    g.DrawImage(bmp, bmp.Width / 2, (2 * bmp.Width - bmp.Height) / 2);
                }
            }
            else
            {
                enlargedBmp = new Bitmap(bmp.Height * 2, bmp.Height * 2);

                using (var g = Graphics.FromImage(enlargedBmp))
                {
                    g.DrawImage(bmp, (2 * bmp.Height - bmp.Width) / 2, bmp.Height / 2);
                }
            }

            return enlargedBmp;
        }

        #endregion



        /// <summary>
        /// The palette is drawn at natural size from the box's top-left corner, so mouse
        /// coordinates equal pixel coordinates. The guard ignores clicks in the part of the box
        /// beyond the bitmap.
        /// </summary>
        private void pbSelectColorSmall_MouseDown(object sender, MouseEventArgs e)
        {
            if (_colorSelect == null || e.X >= _colorSelect.Width || e.Y >= _colorSelect.Height)
                return;

            pnl_SelectedColor.BackColor = _colorSelect.GetPixel(e.X, e.Y);
            Redraw();
        }

        /// <summary>
        /// Opens the color dialog modally; the chosen color is applied and redrawn only when the
        /// dialog returns OK.
        /// </summary>
        private void btnMoreColors_Click(object sender, EventArgs e)
        {
            using (var form = new FormColors())
            {
                if (DialogResult.OK == form.ShowDialog(this))
                {
                    pnl_SelectedColor.BackColor = form.ColorSelected;
                    Redraw();
                }
            }
        }
        /// <summary>
        /// Strips the percent sign and scales the picture box from Image; for example, "66.7%" with
        /// a 1920-wide Image gives 1280.64, rounded to 1281. Text that fails to parse leaves the
        /// size unchanged. The view then scrolls to the middle of the resized box.
        /// </summary>
        private void cmbScale_TextChanged(object sender, EventArgs e)
        {
            if (decimal.TryParse(cmbScale.Text.Replace("%", ""), out var number))
            {
                pboxSnapshot.Width = (int)Math.Round(number * Image.Width / 100);
                pboxSnapshot.Height = (int)Math.Round(number * Image.Height / 100);
                pnl_pBox.AutoScrollPosition = new Point(pboxSnapshot.Width / 2 - pnl_pBox.ClientRectangle.Width / 2,
                    pboxSnapshot.Height / 2 - pnl_pBox.ClientSize.Height / 2);
            }
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PathCamEditor
{
    /// <summary>Brightness and contrast of a bitmap; after OK, Image is the adjusted copy.</summary>
    public partial class FormImageAdjustments : Form
    {
        private readonly Bitmap _source;
        private readonly Bitmap _preview;

        public FormImageAdjustments(Bitmap bitmap)
        {
            InitializeComponent();
            _source = bitmap;
            // The preview adjusts a copy no larger than the picture box, so dragging stays quick.
            float scale = Math.Min(1f, Math.Min((float)pbPreview.Width / bitmap.Width, (float)pbPreview.Height / bitmap.Height));
            _preview = new Bitmap(bitmap, Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)));
            UpdatePreview();
        }

        public Bitmap Image { get; private set; }

        private Bitmap Adjust(Bitmap bitmap)
        {
            // Both sliders run -100..100: contrast scales about mid grey (x0..x2), brightness
            // adds up to half the full range. A table maps each channel value (libgdiplus does
            // not clamp negative ColorMatrix results, so no ColorMatrix here).
            float c = (100 + tbContrast.Value) / 100f;
            var map = new byte[256];
            for (int i = 0; i < 256; i++)
                map[i] = (byte)Math.Max(0, Math.Min(255, (i - 127.5f) * c + 128f + tbBrightness.Value * 1.275f));
            var result = new Bitmap(bitmap);
            var data = result.LockBits(new Rectangle(Point.Empty, result.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            var bytes = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            for (int i = 0; i < bytes.Length; i += 4)
            {
                bytes[i] = map[bytes[i]];
                bytes[i + 1] = map[bytes[i + 1]];
                bytes[i + 2] = map[bytes[i + 2]];
            }
            Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            result.UnlockBits(data);
            return result;
        }

        private void UpdatePreview()
        {
            lblBrightnessValue.Text = tbBrightness.Value.ToString();
            lblContrastValue.Text = tbContrast.Value.ToString();
            var old = pbPreview.Image;
            pbPreview.Image = Adjust(_preview);
            old?.Dispose();
        }

        private void tb_ValueChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Image = Adjust(_source);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

// Stand-in for Emgu CV's Image<TColor, TDepth>, IColor and Bitmap.ToImage (namespace Emgu.CV), with the
// members ScaleChip calls, computed as OpenCV does for 8-bit images. Data is [row, column, channel].
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Emgu.CV
{
    public interface IColor
    {
        int Dimension { get; }
        double[] Values { get; }
    }

    public static class BitmapExtension
    {
        // Reads the bitmap as 8-bit BGR (the callers ask for Image<Bgr, byte>).
        public static unsafe Image<TColor, TDepth> ToImage<TColor, TDepth>(this Bitmap bitmap) where TColor : struct, IColor where TDepth : struct
        {
            var res = new Image<Bgr, byte>(bitmap.Size);
            var bits = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            fixed (byte* d = res.Bytes)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    byte* s = (byte*)bits.Scan0 + y * bits.Stride;
                    for (int x = 0, i = y * bitmap.Width * 3; x < bitmap.Width; x++, i += 3)
                    {
                        d[i] = s[x * 4];
                        d[i + 1] = s[x * 4 + 1];
                        d[i + 2] = s[x * 4 + 2];
                    }
                }
            }
            bitmap.UnlockBits(bits);
            // Only Bgr with byte depth gets through this cast; any other TColor or TDepth throws
            // here, while Emgu CV converts the bitmap to the requested type.
            return (Image<TColor, TDepth>)(object)res;
        }
    }

    // Only byte depth is computed.
    public class Image<TColor, TDepth> : IDisposable where TColor : struct, IColor where TDepth : struct
    {
        public Image(Size size)
        {
            Data = new TDepth[size.Height, size.Width, default(TColor).Dimension];
        }

        public TDepth[,,] Data { get; }

        internal int Width => Data.GetLength(1);
        internal int Height => Data.GetLength(0);
        internal byte[,,] Bytes => (byte[,,])(object)Data;

        /// <summary>
        /// Does nothing in this stub, while Emgu CV's Image releases its native resources on
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
        }

        // Separable Lanczos (8 taps, replicated border), whatever the interpolation type.
        public unsafe Image<TColor, TDepth> Resize(double scale, Inter interpolationType)
        {
            int sw = Width, sh = Height, c = Data.GetLength(2);
            int dw = (int)Math.Round(sw * scale), dh = (int)Math.Round(sh * scale), rw = dw * c;
            var res = new Image<TColor, TDepth>(new Size(dw, dh));
            LanczosTaps(sw, dw, out var xi, out var xw);
            LanczosTaps(sh, dh, out var yi, out var yw);
            // Horizontally resized source rows, kept in 8 slots by row number.
            var rows = new float[8 * rw];
            var rowOf = new[] { -1, -1, -1, -1, -1, -1, -1, -1 };
            var offset = new int[8];
            fixed (byte* s = Bytes, d = res.Bytes)
            fixed (float* rb = rows)
            {
                for (int y = 0; y < dh; y++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        int sy = yi[y * 8 + k];
                        offset[k] = (sy & 7) * rw;
                        if (rowOf[sy & 7] == sy)
                        {
                            continue;
                        }
                        rowOf[sy & 7] = sy;
                        float* row = rb + offset[k];
                        byte* src = s + (long)sy * sw * c;
                        for (int x = 0; x < dw; x++)
                        {
                            for (int ch = 0; ch < c; ch++)
                            {
                                float v = 0;
                                for (int t = x * 8; t < x * 8 + 8; t++)
                                {
                                    v += xw[t] * src[xi[t] * c + ch];
                                }
                                row[x * c + ch] = v;
                            }
                        }
                    }
                    byte* o = d + (long)y * rw;
                    float w0 = yw[y * 8], w1 = yw[y * 8 + 1], w2 = yw[y * 8 + 2], w3 = yw[y * 8 + 3], w4 = yw[y * 8 + 4], w5 = yw[y * 8 + 5], w6 = yw[y * 8 + 6], w7 = yw[y * 8 + 7];
                    float* r0 = rb + offset[0], r1 = rb + offset[1], r2 = rb + offset[2], r3 = rb + offset[3], r4 = rb + offset[4], r5 = rb + offset[5], r6 = rb + offset[6], r7 = rb + offset[7];
                    for (int i = 0; i < rw; i++)
                    {
                        float v = w0 * r0[i] + w1 * r1[i] + w2 * r2[i] + w3 * r3[i] + w4 * r4[i] + w5 * r5[i] + w6 * r6[i] + w7 * r7[i];
                        o[i] = (byte)(v <= 0 ? 0 : v >= 255 ? 255 : (int)(v + 0.5f));
                    }
                }
            }
            return res;
        }

        static void LanczosTaps(int src, int dst, out int[] index, out float[] weight)
        {
            index = new int[dst * 8];
            weight = new float[dst * 8];
            for (int i = 0; i < dst; i++)
            {
                double f = (i + 0.5) * src / dst - 0.5, sum = 0;
                int f0 = (int)Math.Floor(f);
                var w = new double[8];
                for (int k = 0; k < 8; k++)
                {
                    double t = Math.PI * (f - (f0 + k - 3));
                    sum += w[k] = t == 0 ? 1 : 4 * Math.Sin(t) * Math.Sin(t / 4) / (t * t);
                    index[i * 8 + k] = Math.Min(Math.Max(f0 + k - 3, 0), src - 1);
                }
                for (int k = 0; k < 8; k++)
                {
                    weight[i * 8 + k] = (float)(w[k] / sum);
                }
            }
        }

        // From Bgr to Hsv (hue 0-179) or to Gray, as OpenCV rounds them.
        public unsafe Image<TOtherColor, TOtherDepth> Convert<TOtherColor, TOtherDepth>() where TOtherColor : struct, IColor where TOtherDepth : struct
        {
            var res = new Image<TOtherColor, TOtherDepth>(new Size(Width, Height));
            // Every target other than Hsv gets the single gray value here, even one with three
            // channels, while Emgu CV converts to whichever color type is asked.
            bool hsv = typeof(TOtherColor) == typeof(Hsv);
            int n = Width * Height;
            fixed (byte* s = Bytes, d = res.Bytes)
            {
                for (int i = 0; i < n; i++)
                {
                    int b = s[i * 3], g = s[i * 3 + 1], r = s[i * 3 + 2];
                    if (!hsv)
                    {
                        d[i] = (byte)((b * 1868 + g * 9617 + r * 4899 + 8192) >> 14);
                        continue;
                    }
                    int v = Math.Max(b, Math.Max(g, r)), diff = v - Math.Min(b, Math.Min(g, r));
                    double h = diff == 0 ? 0 : v == r ? 30.0 * (g - b) / diff : v == g ? 60 + 30.0 * (b - r) / diff : 120 + 30.0 * (r - g) / diff;
                    int hi = (int)Math.Floor(h + 0.5);
                    d[i * 3] = (byte)(hi < 0 ? hi + 180 : hi);
                    d[i * 3 + 1] = (byte)(v == 0 ? 0 : (diff * 255 + v / 2) / v);
                    d[i * 3 + 2] = (byte)v;
                }
            }
            return res;
        }

        // 255 where every channel lies within [lower, higher], else 0.
        public unsafe Image<Gray, byte> InRange(TColor lower, TColor higher)
        {
            var res = new Image<Gray, byte>(new Size(Width, Height));
            double[] lo = lower.Values, hi = higher.Values;
            int n = Width * Height, c = lo.Length;
            fixed (byte* s = Bytes, d = res.Bytes)
            {
                for (int i = 0; i < n; i++)
                {
                    bool inside = true;
                    for (int ch = 0; ch < c; ch++)
                    {
                        inside &= s[i * c + ch] >= lo[ch] && s[i * c + ch] <= hi[ch];
                    }
                    d[i] = (byte)(inside ? 255 : 0);
                }
            }
            return res;
        }

        // Bitwise or, pixel by pixel and channel by channel, of two images of the same size.
        public unsafe Image<TColor, TDepth> Or(Image<TColor, TDepth> img2)
        {
            var res = new Image<TColor, TDepth>(new Size(Width, Height));
            // The length of img2 is never compared with this one, while OpenCV rejects an Or of
            // images of different sizes.
            int n = Bytes.Length;
            fixed (byte* a = Bytes, b = img2.Bytes, d = res.Bytes)
            {
                for (int i = 0; i < n; i++)
                {
                    d[i] = (byte)(a[i] | b[i]);
                }
            }
            return res;
        }

        // kernelSize x kernelSize Gaussian with OpenCV's sigma for that size, border reflected (101).
        public unsafe Image<TColor, TDepth> SmoothGaussian(int kernelSize)
        {
            int w = Width, h = Height, c = Data.GetLength(2), r = kernelSize / 2, n = w * c;
            double sigma = 0.3 * ((kernelSize - 1) * 0.5 - 1) + 0.8, sum = 0;
            var k = new float[kernelSize];
            for (int j = 0; j < kernelSize; j++)
            {
                sum += k[j] = (float)Math.Exp(-(j - r) * (j - r) / (2 * sigma * sigma));
            }
            for (int j = 0; j < kernelSize; j++)
            {
                k[j] /= (float)sum;
            }
            var tmp = new float[n * h];
            var line = new float[(w + 2 * r) * c];
            var sums = new float[n];
            var res = new Image<TColor, TDepth>(new Size(w, h));
            fixed (byte* s = Bytes, d = res.Bytes)
            fixed (float* t = tmp, l = line, a = sums)
            {
                for (int y = 0; y < h; y++)
                {
                    // The row with its reflected ends, then filtered along it.
                    for (int x = -r; x < w + r; x++)
                    {
                        for (int ch = 0; ch < c; ch++)
                        {
                            l[(x + r) * c + ch] = s[(y * w + Reflect(x, w)) * c + ch];
                        }
                    }
                    for (int j = 0; j < kernelSize; j++)
                    {
                        float* o = t + y * n, lj = l + j * c;
                        float kj = k[j];
                        for (int i = 0; i < n; i++)
                        {
                            o[i] += kj * lj[i];
                        }
                    }
                }
                for (int y = 0; y < h; y++)
                {
                    for (int i = 0; i < n; i++)
                    {
                        a[i] = 0.5f;
                    }
                    for (int j = 0; j < kernelSize; j++)
                    {
                        float* tj = t + Reflect(y + j - r, h) * n;
                        float kj = k[j];
                        for (int i = 0; i < n; i++)
                        {
                            a[i] += kj * tj[i];
                        }
                    }
                    for (int i = 0; i < n; i++)
                    {
                        d[y * n + i] = (byte)Math.Min(a[i], 255);
                    }
                }
            }
            return res;
        }

        static int Reflect(int i, int n) => i < 0 ? -i : i >= n ? 2 * n - 2 - i : i;

        // Canny on the first channel: 3x3 Sobel (replicated border), L1 magnitude, non-maximum
        // suppression and hysteresis, as OpenCV does it.
        public unsafe Image<Gray, byte> Canny(double thresh, double threshLinking)
        {
            int w = Width, h = Height, c = Data.GetLength(2), W = w + 2;
            double low = Math.Min(thresh, threshLinking), high = Math.Max(thresh, threshLinking);
            var p = new int[W * (h + 2)];
            var gx = new int[p.Length];
            var gy = new int[p.Length];
            var mag = new int[p.Length];
            var map = new byte[p.Length];
            var strong = new Stack<int>();
            var res = new Image<Gray, byte>(new Size(w, h));
            fixed (byte* s = Bytes, d = res.Bytes)
            {
                for (int y = -1; y <= h; y++)
                {
                    for (int x = -1; x <= w; x++)
                    {
                        p[(y + 1) * W + x + 1] = s[(Math.Min(Math.Max(y, 0), h - 1) * w + Math.Min(Math.Max(x, 0), w - 1)) * c];
                    }
                }
                for (int y = 1; y <= h; y++)
                {
                    for (int i = y * W + 1; i <= y * W + w; i++)
                    {
                        gx[i] = p[i - W + 1] + 2 * p[i + 1] + p[i + W + 1] - p[i - W - 1] - 2 * p[i - 1] - p[i + W - 1];
                        gy[i] = p[i + W - 1] + 2 * p[i + W] + p[i + W + 1] - p[i - W - 1] - 2 * p[i - W] - p[i - W + 1];
                        mag[i] = Math.Abs(gx[i]) + Math.Abs(gy[i]);
                    }
                }
                for (int y = 1; y <= h; y++)
                {
                    for (int i = y * W + 1; i <= y * W + w; i++)
                    {
                        int m = mag[i], ax = Math.Abs(gx[i]), ay = Math.Abs(gy[i]);
                        if (m <= low)
                        {
                            continue;
                        }
                        bool isMax;
                        if (ay < ax * 0.41421356)
                        {
                            isMax = m > mag[i - 1] && m >= mag[i + 1];
                        }
                        else if (ay > ax * 2.41421356)
                        {
                            isMax = m > mag[i - W] && m >= mag[i + W];
                        }
                        else
                        {
                            int sign = (gx[i] ^ gy[i]) < 0 ? -1 : 1;
                            isMax = m > mag[i - W - sign] && m > mag[i + W + sign];
                        }
                        if (isMax)
                        {
                            map[i] = (byte)(m > high ? 2 : 1);
                            if (m > high)
                            {
                                strong.Push(i);
                            }
                        }
                    }
                }
                // Weak edges joined to strong ones (8-connected) become edges too.
                int[] around = { 1, -1, W, -W, W + 1, W - 1, -W + 1, -W - 1 };
                while (strong.Count > 0)
                {
                    int i = strong.Pop();
                    foreach (var a in around)
                    {
                        if (map[i + a] == 1)
                        {
                            map[i + a] = 2;
                            strong.Push(i + a);
                        }
                    }
                }
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        d[y * w + x] = (byte)(map[(y + 1) * W + x + 1] == 2 ? 255 : 0);
                    }
                }
            }
            return res;
        }

        // Adaptive threshold of the first channel, as MeanC with Binary: maxValue where the pixel is
        // above the mean of its blockSize x blockSize neighbourhood (replicated border) minus param1.
        public unsafe Image<TColor, TDepth> ThresholdAdaptive(TColor maxValue, AdaptiveThresholdType adaptiveType, ThresholdType thresholdType, int blockSize, TColor param1)
        {
            int w = Width, h = Height, r = blockSize / 2, n = blockSize * blockSize;
            byte max = (byte)maxValue.Values[0];
            double delta = param1.Values[0];
            var columns = new int[w];
            var res = new Image<TColor, TDepth>(new Size(w, h));
            fixed (byte* s = Bytes, d = res.Bytes)
            {
                // Adds sign times the horizontal block sums of row y to the column sums.
                void AddRow(byte* src, int y, int sign)
                {
                    byte* row = src + Math.Min(Math.Max(y, 0), h - 1) * w;
                    int sum = 0;
                    for (int x = -r - 1; x < r; x++)
                    {
                        sum += row[Math.Min(Math.Max(x, 0), w - 1)];
                    }
                    for (int x = 0; x < w; x++)
                    {
                        sum += row[Math.Min(x + r, w - 1)] - row[Math.Max(x - r - 1, 0)];
                        columns[x] += sign * sum;
                    }
                }
                for (int y = -r; y <= r; y++)
                {
                    AddRow(s, y, 1);
                }
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        d[y * w + x] = s[y * w + x] > (columns[x] + n / 2) / n - delta ? max : (byte)0;
                    }
                    AddRow(s, y + r + 1, 1);
                    AddRow(s, y - r, -1);
                }
            }
            return res;
        }
    }
}

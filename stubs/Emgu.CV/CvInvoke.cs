// Stand-in for Emgu CV's CvInvoke (FindContours, BoundingRectangle, ContourArea), as ScaleChip calls it.
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Emgu.CV
{
    public static class CvInvoke
    {
        // Border following (Suzuki and Abe) on a copy framed with zeros. External keeps the outer borders
        // that lie in no other border, List keeps every border. ChainApproxSimple keeps the ends of
        // straight runs; LinkRuns gives every border point. The hierarchy is not computed (callers pass null).
        public static void FindContours(Image<Gray, byte> image, VectorOfVectorOfPoint contours, object hierarchy, RetrType mode, ChainApproxMethod method)
        {
            int w = image.Width + 2, h = image.Height + 2;
            var data = image.Bytes;
            var f = new int[w * h];
            for (int y = 1; y < h - 1; y++)
            {
                for (int x = 1; x < w - 1; x++)
                {
                    f[y * w + x] = data[y - 1, x - 1, 0] != 0 ? 1 : 0;
                }
            }
            // Index = border number; border 1 is the frame, a hole.
            var isOuter = new List<bool> { false, false };
            var isTop = new List<bool> { false, false };
            int nbd = 1;
            for (int y = 1; y < h - 1; y++)
            {
                int lnbd = 1;
                for (int i = y * w + 1; i < y * w + w - 1; i++)
                {
                    int v = f[i];
                    if (v == 0)
                    {
                        continue;
                    }
                    bool outer = v == 1 && f[i - 1] == 0;
                    if (outer || (v >= 1 && f[i + 1] == 0))
                    {
                        if (!outer && v > 1)
                        {
                            lnbd = v;
                        }
                        nbd++;
                        isOuter.Add(outer);
                        isTop.Add(outer && (isOuter[lnbd] ? isTop[lnbd] : lnbd == 1));
                        var points = Follow(f, w, i, outer ? 4 : 0, nbd);
                        // Every mode other than List acts like External in this stub and keeps
                        // only outermost borders, unlike OpenCV, where CComp and Tree also return
                        // every border.
                        if (mode == RetrType.List || isTop[nbd])
                        {
                            // In this stub, contours found here are appended to whatever the
                            // output vector already holds, unlike OpenCV's findContours, which
                            // replaces the output's contents.
                            contours.Items.Add(method == ChainApproxMethod.ChainApproxSimple ? Simplify(points) : points.ToArray());
                        }
                    }
                    if (f[i] != 1)
                    {
                        lnbd = Math.Abs(f[i]);
                    }
                }
            }
        }

        // Follows the border through start, whose 0-neighbour lies in direction dir, marking it with nbd.
        static List<Point> Follow(int[] f, int w, int start, int dir, int nbd)
        {
            // Neighbour offsets, counter-clockwise from east (rows grow downwards).
            int[] off = { 1, 1 - w, -w, -1 - w, -1, w - 1, w, w + 1 };
            var points = new List<Point>();
            int first = -1, cur = start;
            for (int k = 0; k < 8 && first < 0; k++)
            {
                dir = (dir + 7) & 7;
                first = f[start + off[dir]] != 0 ? start + off[dir] : -1;
            }
            if (first < 0)
            {
                f[start] = -nbd;
                points.Add(new Point(start % w - 1, start / w - 1));
                return points;
            }
            while (true)
            {
                points.Add(new Point(cur % w - 1, cur / w - 1));
                int next = 0;
                bool eastZero = false;
                for (int k = 1; k <= 8; k++)
                {
                    next = cur + off[(dir + k) & 7];
                    if (f[next] != 0)
                    {
                        dir = (dir + k + 4) & 7;
                        break;
                    }
                    eastZero |= ((dir + k) & 7) == 0;
                }
                if (eastZero)
                {
                    f[cur] = -nbd;
                }
                else if (f[cur] == 1)
                {
                    f[cur] = nbd;
                }
                if (next == start && cur == first)
                {
                    return points;
                }
                cur = next;
            }
        }

        // Keeps the points where the direction changes.
        static Point[] Simplify(List<Point> points)
        {
            int n = points.Count;
            var res = new List<Point>();
            for (int k = 0; k < n; k++)
            {
                Point a = points[(k + n - 1) % n], b = points[k], c = points[(k + 1) % n];
                if (n < 3 || b.X - a.X != c.X - b.X || b.Y - a.Y != c.Y - b.Y)
                {
                    res.Add(b);
                }
            }
            return res.ToArray();
        }

        public static Rectangle BoundingRectangle(VectorOfPoint points)
        {
            var p = points.ToArray();
            int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
            foreach (var q in p)
            {
                left = Math.Min(left, q.X);
                top = Math.Min(top, q.Y);
                right = Math.Max(right, q.X);
                bottom = Math.Max(bottom, q.Y);
            }
            return p.Length == 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        // Area enclosed by the contour (shoelace formula).
        public static double ContourArea(VectorOfPoint contour)
        {
            var p = contour.ToArray();
            double sum = 0;
            for (int k = 0; k < p.Length; k++)
            {
                var q = p[(k + 1) % p.Length];
                sum += (double)p[k].X * q.Y - (double)q.X * p[k].Y;
            }
            return Math.Abs(sum) / 2;
        }
    }
}

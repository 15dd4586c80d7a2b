/*
 * Finds a roughly round chip in a bitmap and returns its bounding rectangle in the bitmap's own
 * pixel coordinates, or null when no contour passes the filters. DetectChip matches by colour: it
 * uses a given colour, or the colour under a given point, in HSV space, traces the edges of the
 * matching mask, and picks the passing contour nearest the point. DetectChip2 ignores colour: it
 * adaptively thresholds a grey copy and keeps the largest passing contour by area. Both work on a
 * resized copy, divide the chosen rectangle by the same scale factor, and force a full garbage
 * collection on exit.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System.Drawing;
using System.Linq;

namespace PathCamEditor
{
    public static class ScaleChip
    {
        public static RectangleF? DetectChip(this Bitmap image, Color? color = null, Point? point = null)
        {
            // Exactly one of point and color must be given, so these two checks reject both being
            // set and neither being set.
            if (point != null && color != null)
            {
                throw new System.ArgumentException($"Either {nameof(point)} or {nameof(color)} is accepted");
            }
            if (point == null && color == null)
            {
                throw new System.ArgumentException($"Either {nameof(point)} or {nameof(color)} is accepted");
            }
            // Lifted comparisons against a null point are false, so this bounds check only applies
            // when a point was passed.
            if (point?.X < 0 || point?.Y < 0 || point?.X >= image.Width || point?.Y >= image.Height)
            {
                throw new System.ArgumentException($"{nameof(point)} must be within the image");
            }
            if (point != null)
            {
                // Once the point has been turned into the colour under it, later steps read only
                // color; the point is used again only to rank candidates.
                color = image.GetPixel(point.Value.X, point.Value.Y);
            }

            // The factor fits the copy inside 3000 by 3000 and can enlarge as well as shrink it; a
            // 4000 by 2000 image gives min(0.75, 1.5) = 0.75, so the copy is 3000 by 1500.
            var scale = System.Math.Min(3000 / (double)image.Width, 3000 / (double)image.Height);

            try
            {
                using (var bgrImage = image.ToImage<Bgr, byte>())
                using (var resizedImage = bgrImage.Resize(scale, Inter.Lanczos4))
                using (var hsvImage = resizedImage.Convert<Hsv, byte>())
                {
                    // Putting the colour in a one-pixel BGR image lets the same Convert call that
                    // built hsvImage produce its HSV value, so both use the same 0 to 179 hue
                    // scale.
                    using (var imageOfColor = new Image<Bgr, byte>(new Size(1, 1)) { Data = { [0, 0, 0] = color.Value.B, [0, 0, 1] = color.Value.G, [0, 0, 2] = color.Value.R } })
                    {
                        using (var hsvColor = imageOfColor.Convert<Hsv, byte>())
                        {
                            byte h = hsvColor.Data[0, 0, 0];
                            byte s = hsvColor.Data[0, 0, 1];
                            byte v = hsvColor.Data[0, 0, 2];

                            // Pixels within ±10 hue and ±60 saturation and value of the chip
                            // colour are kept. Hue runs round from 179 to 0, so the range is also
                            // taken one turn (180) further, which keeps a red chip's hues on both
                            // sides of 0. The mask is blurred and then edge-traced.
                            var turn = h < 90 ? 180 : -180;
                            using (var hueRange = hsvImage.InRange(new Hsv(h - 10, s - 60, v - 60), new Hsv(h + 10, s + 60, v + 60)))
                            using (var turnedHueRange = hsvImage.InRange(new Hsv(h - 10 + turn, s - 60, v - 60), new Hsv(h + 10 + turn, s + 60, v + 60)))
                            using (var mask = hueRange.Or(turnedHueRange))
                            using (var smoothedMask = mask.SmoothGaussian(9))
                            using (var candidateChips = smoothedMask.Canny(10, 1))
                            using (var contours = new VectorOfVectorOfPoint())
                            {
                                // External retrieval keeps only outermost contours, so an edge
                                // lying inside another traced edge is not a candidate.
                                CvInvoke.FindContours(
                                    candidateChips,
                                    contours,
                                    null,
                                    RetrType.External,
                                    ChainApproxMethod.ChainApproxSimple);

                                // Candidates need at least 32 contour points and a bounding box of
                                // at least 30 by 30 pixels whose sides differ by no more than the
                                // 0.85 ratio either way. With a point, the survivor whose box
                                // centre is nearest the point (scaled into resized coordinates)
                                // wins; with only a colour the sort key is 0, so the first
                                // survivor wins.
                                var chip = contours
                                    .ToArrayOfArray()
                                    .Where(c => c.Length >= 32)
                                    .Select(points =>
                                    {
                                        using (var vector = new VectorOfPoint(points))
                                            return new { points, rect = CvInvoke.BoundingRectangle(vector) };
                                    })
                                    .Where(x => x.rect.Width >= 30 && x.rect.Height >= 30 && x.rect.Width / (double)x.rect.Height >= 0.85 && x.rect.Height / (double)x.rect.Width >= 0.85)
                                    .Select(x =>
                                    {
                                        var halfWidth = x.rect.Width / 2f;
                                        var halfHeight = x.rect.Height / 2f;
                                        // The centre is taken from the bounding box rather than
                                        // the contour points, so each distance below is measured
                                        // from the box middle.
                                        var center = new PointF(x.rect.X + halfWidth, x.rect.Y + halfHeight);
                                        return new
                                        {
                                            x.points,
                                            x.rect,
                                            scaledRect = new RectangleF((float)(x.rect.X / scale), (float)(x.rect.Y / scale), (float)(x.rect.Width / scale), (float)(x.rect.Height / scale)),
                                            halfWidth,
                                            halfHeight,
                                            center,
                                            distances = x.points.Select(p => System.Math.Sqrt(((p.X - center.X) * (p.X - center.X)) + ((p.Y - center.Y) * (p.Y - center.Y)))).ToArray()
                                        };
                                    })
                                    .Where(x =>
                                    {
                                        // More than 90% of the points must lie within the 0.85
                                        // ratio of halfWidth either way; with halfWidth 50 that
                                        // band is 42.5 to about 58.8, so a point at 45 counts and
                                        // points at 40 or 60 do not.
                                        return x.distances.Count(d =>
                                        {
                                            var distanceToRadius = d / x.halfWidth;
                                            var radiusToDistance = x.halfWidth / d;
                                            return distanceToRadius >= 0.85 && radiusToDistance >= 0.85;
                                        }) > x.points.Length * 0.9;
                                    })
                                    .OrderBy(x => point != null ? System.Math.Sqrt(((x.center.X - (point.Value.X * scale)) * (x.center.X - (point.Value.X * scale))) + ((x.center.Y - (point.Value.Y * scale)) * (x.center.Y - (point.Value.Y * scale)))) : 0)
                                    .FirstOrDefault();

                                // The rectangle was divided by scale, so a box at x = 300 in the
                                // 0.75-scaled copy comes back at x = 400 in the original bitmap.
                                return chip?.scaledRect;
                            }
                        }
                    }
                }
            }
            finally
            {
                // A full collection is forced even when detection throws.
                System.GC.Collect(2);
            }
        }

        public static RectangleF? DetectChip2(this Bitmap image)
        {
            // The fit here is 6000 by 6000, so a 3000 by 2000 image gives min(2, 3) = 2 and is
            // processed at 6000 by 4000.
            var scale = System.Math.Min(6000 / (double)image.Width, 6000 / (double)image.Height);
            try
            {
                using (var colorImage = image.ToImage<Bgr, byte>())
                {
                    using (var resizedColorImage = colorImage.Resize(scale, Inter.Lanczos4))
                    {
                        using (var grayImage = resizedColorImage.Convert<Gray, byte>())
                        {
                            // Each pixel becomes 255 when it is brighter than the mean of its 55
                            // by 55 neighbourhood minus the constant 0, and 0 otherwise, which
                            // separates a chip from its local background under uneven lighting.
                            using (var adaptiveThresholdImage = grayImage.ThresholdAdaptive(new Gray(255), AdaptiveThresholdType.MeanC, ThresholdType.Binary, 55, new Gray(0)))
                            {
                                using (var contours = new VectorOfVectorOfPoint())
                                {
                                    // List retrieval returns every contour, nested ones included,
                                    // so a chip's outline is a candidate even if it lies inside
                                    // another shape.
                                    CvInvoke.FindContours(adaptiveThresholdImage, contours, null, RetrType.List, ChainApproxMethod.LinkRuns);
                                    // The filters mirror DetectChip with stricter bounds: more
                                    // than 60 pixels per side and an aspect ratio strictly above
                                    // 0.85. Among the survivors the one with the largest enclosed
                                    // area is chosen, not the one nearest a point.
                                    var chip = Enumerable
                                        .Range(0, contours.Size)
                                        .Select(i => contours[i])
                                        .Where(contour => contour.Size >= 32)
                                        .Select(contour => new
                                        {
                                            contour,
                                            area = CvInvoke.ContourArea(contour),
                                            rect = CvInvoke.BoundingRectangle(contour)
                                        })
                                        .Where(x => x.rect.Width > 60 && x.rect.Height > 60 && x.rect.Width / (double)x.rect.Height > 0.85 && x.rect.Height / (double)x.rect.Width > 0.85)
                                        .Select(x =>
                                        {
                                            var halfWidth = x.rect.Width / 2f;
                                            var halfHeight = x.rect.Height / 2f;
                                            var center = new PointF(x.rect.X + halfWidth, x.rect.Y + halfHeight);
                                            // The radius used in the band test is the mean of
                                            // halfWidth and halfHeight, so a 70 by 80 box gives a
                                            // radius of 37.5 and keeps points between about 31.9
                                            // and 44.1 from the centre.
                                            return new
                                            {
                                                x.contour,
                                                x.area,
                                                halfWidth,
                                                halfHeight,
                                                scaledRect = new RectangleF((float)(x.rect.X / scale), (float)(x.rect.Y / scale), (float)(x.rect.Width / scale), (float)(x.rect.Height / scale)),
                                                distances = x.contour.ToArray().Select(p => System.Math.Sqrt(((p.X - center.X) * (p.X - center.X)) + ((p.Y - center.Y) * (p.Y - center.Y)))).ToArray()
                                            };
                                        })
                                        .Where(x => x.distances.Count(d => d / ((x.halfWidth + x.halfHeight) / 2f) >= 0.85 && ((x.halfWidth + x.halfHeight) / 2f) / d >= 0.85) > x.contour.Size * 0.9)
                                        .OrderByDescending(x => x.area)
                                        .FirstOrDefault();

                                    // Null means no contour passed; otherwise the rectangle is in
                                    // original bitmap coordinates.
                                    return chip?.scaledRect;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // The collection runs after every using block has disposed its image, whether a
                // chip was found, none was found or an exception was thrown.
                System.GC.Collect(2);
            }
        }
    }
}

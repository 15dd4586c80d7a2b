// Stand-in for Emgu CV's VectorOfPoint and VectorOfVectorOfPoint (Emgu.CV.Util): point lists in managed memory.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Emgu.CV.Util
{
    public class VectorOfPoint : IDisposable
    {
        readonly Point[] points;

        public VectorOfPoint(Point[] values)
        {
            points = values;
        }

        public int Size => points.Length;

        /// <summary>
        /// ToArray returns the stored array itself, unlike Emgu CV, which copies the points out
        /// into a new array.
        /// </summary>
        public Point[] ToArray() => points;

        public void Dispose()
        {
        }
    }

    public class VectorOfVectorOfPoint : IDisposable
    {
        internal List<Point[]> Items { get; } = new List<Point[]>();

        public int Size => Items.Count;

        public VectorOfPoint this[int index] => new VectorOfPoint(Items[index]);

        public Point[][] ToArrayOfArray() => Items.ToArray();

        public void Dispose()
        {
        }
    }
}

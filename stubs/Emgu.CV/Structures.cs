// Stand-in for Emgu CV's colour types Bgr, Hsv and Gray (Emgu.CV.Structure); Values are the channels.
namespace Emgu.CV.Structure
{
    public struct Bgr : IColor
    {
        public int Dimension => 3;
        public double[] Values { get; }
    }

    public struct Hsv : IColor
    {
        public Hsv(double hue, double satuation, double value)
        {
            Values = new[] { hue, satuation, value };
        }

        public int Dimension => 3;
        public double[] Values { get; }
    }

    public struct Gray : IColor
    {
        public Gray(double intensity)
        {
            Values = new[] { intensity };
        }

        public int Dimension => 1;
        public double[] Values { get; }
    }
}

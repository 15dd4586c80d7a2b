// Stand-in for the Emgu CV enums (Emgu.CV.CvEnum) ScaleChip names, with OpenCV's values.
namespace Emgu.CV.CvEnum
{
    public enum Inter
    {
        Lanczos4 = 4
    }

    public enum RetrType
    {
        External = 0,
        List = 1
    }

    public enum ChainApproxMethod
    {
        ChainApproxSimple = 2,
        LinkRuns = 5
    }

    public enum AdaptiveThresholdType
    {
        MeanC = 0
    }

    public enum ThresholdType
    {
        Binary = 0
    }
}

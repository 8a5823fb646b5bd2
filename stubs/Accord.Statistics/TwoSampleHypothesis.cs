// Stand-in for Accord.Statistics.Testing.TwoSampleHypothesis: the alternate hypothesis of a two-sample test.
namespace Accord.Statistics.Testing
{
    public enum TwoSampleHypothesis
    {
        /// <summary>The two samples come from different distributions (two-tailed).</summary>
        ValuesAreDifferent,

        /// <summary>Values of the first sample tend to be greater than those of the second (one-tailed).</summary>
        FirstValueIsGreaterThanSecond,

        /// <summary>Values of the first sample tend to be smaller than those of the second (one-tailed).</summary>
        FirstValueIsSmallerThanSecond
    }
}

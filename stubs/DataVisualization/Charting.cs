// Replacement for System.Windows.Forms.DataVisualization.Charting. Mono ships that assembly, but its
// Chart has no DataManipulator, so the two statistical functions the program calls are computed here
// with MathNet.Numerics.
using MathNet.Numerics.Distributions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control
    {
        public DataManipulator DataManipulator { get; } = new DataManipulator();
    }

    public class DataManipulator
    {
        public StatisticFormula Statistics { get; } = new StatisticFormula();
    }

    public class StatisticFormula
    {
        // Two-tailed, like the spreadsheet TINV.
        public double InverseTDistribution(double probability, int degreeOfFreedom)
        {
            return StudentT.InvCDF(0, 1, degreeOfFreedom, 1 - probability / 2);
        }

        // Right tail, like the spreadsheet FINV.
        public double InverseFDistribution(double probability, int firstDegreeOfFreedom, int secondDegreeOfFreedom)
        {
            return FisherSnedecor.InvCDF(firstDegreeOfFreedom, secondDegreeOfFreedom, 1 - probability);
        }
    }
}

using TURBOMATCH;
using Xunit;

namespace PYTHIA.Tests
{
    public class MathTests
    {
        [Fact]
        public void MatrixSolvesALinearSystemThatNeedsPivoting()
        {
            // 0x + 2y + z = 7, x + y + z = 6, 2x + y - z = 1  ->  x = 1, y = 2, z = 3
            double[,] e = { { 0, 2, 1 }, { 1, 1, 1 }, { 2, 1, -1 } };
            double[] a = { 7, 6, 1 };
            string err = "";
            double[] x = MathFunctions.MATRIX(e, a, 3, ref err);
            Assert.Equal("", err);
            Assert.Equal(1.0, x[0], 9);
            Assert.Equal(2.0, x[1], 9);
            Assert.Equal(3.0, x[2], 9);
        }
    }
}

/*
 * Checks the standard normal helpers against known values: the CDF at 0 and 1.96, the symmetry
 * Φ(−x) = 1 − Φ(x), and the density peak 1/√(2π).
 */
using System;
using Xunit;

namespace QuantShorts.Tests
{
    public class MathExtensionsTests
    {
        [Fact]
        public void NormalAndCumulativeNormalMatchTheStandardNormal()
        {
            Assert.Equal(0.5, MathExtensions.CumulativeNormal(0), 1e-4);
            Assert.Equal(0.975, MathExtensions.CumulativeNormal(1.96), 1e-4);
            Assert.Equal(1 - MathExtensions.CumulativeNormal(0.7), MathExtensions.CumulativeNormal(-0.7), 1e-12);
            Assert.Equal(0.3989, MathExtensions.Normal(0), 1e-4);
        }
    }
}

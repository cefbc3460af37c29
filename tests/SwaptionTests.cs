using System;
using QuantShorts.Swaption;
using Xunit;

namespace QuantShorts.Tests
{
    public class SwaptionTests
    {
        [Fact]
        public void PutPriceMatchesBlack()
        {
            // alpha at F=0.05, m=2, t=5; d1 = 0.1 and d2 = -0.1
            double alpha = (1 - Math.Pow(1.025, -10)) / 0.05;

            Assert.Equal(alpha * Math.Exp(-0.05) * 0.05 * (0.5398278 - 0.4601722), new PutSwaption(5, 0.05, 0.05, 1, 0.2, 2).Price(0.05), 1e-5);
        }
    }
}

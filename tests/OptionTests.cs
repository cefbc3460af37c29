using System;
using QuantShorts.Option;
using Xunit;

namespace QuantShorts.Tests
{
    public class OptionTests
    {
        [Fact]
        public void CallPriceMatchesBlackScholes()
        {
            Assert.Equal(10.45, new CallOption(0.05, 0.2, 100, 1, 0.05).Price(100), 5e-3);
        }

        [Fact]
        public void CallMinusPutIsTheDiscountedForward()
        {
            double r = 0.08, sig = 0.25, K = 95, T = 0.75, b = 0.03, s = 100;
            double difference = new CallOption(r, sig, K, T, b).Price(s) - new PutOption(r, sig, K, T, b).Price(s);

            Assert.Equal(s * Math.Exp((b - r) * T) - K * Math.Exp(-r * T), difference, 1e-9);
        }
    }
}

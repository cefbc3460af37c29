/*
 * Checks the option classes in three ways. The call price is compared with the Black–Scholes
 * reference for an at-the-money one-year call with b equal to r. Call minus put is compared with
 * put–call parity under a cost of carry b. Each sensitivity is compared with a central difference
 * of the method one order below it.
 */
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
            // The tolerance of 5e-3 covers the reference value being rounded to two decimals.
            Assert.Equal(10.45, new CallOption(0.05, 0.2, 100, 1, 0.05).Price(100), 5e-3);
        }

        [Fact]
        public void CallMinusPutIsTheDiscountedForward()
        {
            double r = 0.08, sig = 0.25, K = 95, T = 0.75, b = 0.03, s = 100;
            double difference = new CallOption(r, sig, K, T, b).Price(s) - new PutOption(r, sig, K, T, b).Price(s);

            // Parity value s·e^((b−r)T) − K·e^(−rT); here b is 0.03 against r of 0.08, so the
            // forward term is discounted by e^(−0.05·0.75).
            Assert.Equal(s * Math.Exp((b - r) * T) - K * Math.Exp(-r * T), difference, 1e-9);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SensitivitiesMatchCentralDifferences(bool call)
        {
            double r = 0.08, sig = 0.2, K = 100, T = 0.5, b = 0.05, s = 105, h = 1e-4;
            // Builds a call or put with r, sig and T shifted; b moves together with r, so the rho
            // checked is the one where the carry follows the rate.
            IOption Make(double dr, double dsig, double dT) => call
                ? new CallOption(r + dr, sig + dsig, K, T + dT, b + dr)
                : new PutOption(r + dr, sig + dsig, K, T + dT, b + dr);
            // Central difference of f along s, r with b, sig and T, each moved by h or held
            double D(Func<IOption, Func<double, double>> f, double ds, double dr, double dsig, double dT) =>
                (f(Make(dr, dsig, dT))(s + ds) - f(Make(-dr, -dsig, -dT))(s - ds)) / (2 * h);
            IOption o = Make(0, 0, 0);

            // Theta, Charm and Veta are the change as T shrinks; Color is dGamma/dT
            var table = new (string name, double value, double difference)[]
            {
                ("Delta", o.Delta(s), D(x => x.Price, h, 0, 0, 0)),
                ("Gamma", o.Gamma(s), D(x => x.Delta, h, 0, 0, 0)),
                ("Vega", o.Vega(s), D(x => x.Price, 0, 0, h, 0)),
                ("Theta", o.Theta(s), -D(x => x.Price, 0, 0, 0, h)),
                ("Rho", o.Rho(s), D(x => x.Price, 0, h, 0, 0)),
                ("Vanna", o.Vanna(s), D(x => x.Delta, 0, 0, h, 0)),
                ("Charm", o.Charm(s), -D(x => x.Delta, 0, 0, 0, h)),
                ("Vomma", o.Vomma(s), D(x => x.Vega, 0, 0, h, 0)),
                ("Veta", o.Veta(s), -D(x => x.Vega, 0, 0, 0, h)),
                ("Speed", o.Speed(s), D(x => x.Gamma, h, 0, 0, 0)),
                ("Zomma", o.Zomma(s), D(x => x.Gamma, 0, 0, h, 0)),
                ("Color", o.Color(s), D(x => x.Gamma, 0, 0, 0, h)),
            };

            foreach (var (name, value, difference) in table)
            {
                // Relative tolerance of 0.5% of the difference: a difference of 0.6 allows the
                // value to be off by at most 0.003.
                Assert.True(Math.Abs(value - difference) <= 5e-3 * Math.Abs(difference), name + ": " + value + " against " + difference);
            }
        }
    }
}

/*
 * Checks the put swaption against a Black price computed by hand, then checks put minus call
 * against the annuity times the discounted spread F − K at three forwards.
 */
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

            // 0.5398278 and 0.4601722 are Φ(0.1) and Φ(−0.1); with F = K the bracket reduces to
            // 0.05 times their difference.
            Assert.Equal(alpha * Math.Exp(-0.05) * 0.05 * (0.5398278 - 0.4601722), new PutSwaption(5, 0.05, 0.05, 1, 0.2, 2).Price(0.05), 1e-5);
        }

        [Fact]
        public void PutMinusCallIsTheDiscountedAnnuityTimesFMinusK()
        {
            double t = 5, K = 0.05, r = 0.05, T = 1, sig = 0.2;
            int m = 2;
            ISwaption call = new CallSwaption(t, K, r, T, sig, m);
            ISwaption put = new PutSwaption(t, K, r, T, sig, m);

            foreach (double F in new[] { 0.04, 0.05, 0.06 })
            {
                // Annuity factor over t·m periods at rate F/m: for t = 5 and m = 2 that is 10
                // periods at F/2.
                double alpha = (1 - Math.Pow(1 + F / m, -t * m)) / F;
                Assert.Equal(alpha * Math.Exp(-r * T) * (F - K), put.Price(F) - call.Price(F), 1e-12);
            }
            // At F = K the spread is zero, yet the call keeps positive time value.
            Assert.True(call.Price(K) > 0);
        }
    }
}

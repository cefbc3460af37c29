using System;

namespace QuantShorts.Swaption
{
    public class CallSwaption : Swaption
    {
        // Strike: K, rate: r, tenor: t, expiry: T, payments per year: m, volatility: sig
        public CallSwaption(double t, double K, double r, double T, double sig, int m)
        {
            this.t = t;
            this.K = K;
            this.r = r;
            this.T = T;
            this.sig = sig;
            this.m = m;
        }

        public override double Price(double F)
        {
            CalcVariables(F);

            // alpha comes from CalcVariables, so that call must stay first. The result is
            // discounted over the expiry T, not over the tenor t.
            return alpha * Math.Exp(-1 * r * T) * ( K*MathExtensions.CumulativeNormal(-1 * d2) - F * MathExtensions.CumulativeNormal(-1 * d1));
        }

    }
}

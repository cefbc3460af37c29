/*
 * Takes the same six inputs as CallSwaption. Price refreshes alpha, d1 and d2 through
 * CalcVariables, then scales F*N(d1) - K*N(d2) by alpha and exp(-r * T).
 */
using System;

namespace QuantShorts.Swaption
{
    public class PutSwaption : Swaption
    {
        public PutSwaption(double t, double K, double r, double T, double sig, int m)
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

            return alpha * Math.Exp(-1 * r * T) * (F * MathExtensions.CumulativeNormal(d1) - K * MathExtensions.CumulativeNormal(d2));
        }

    }
}

/*
 * Put counterpart of CallOption. The price and the put-specific sensitivities use N(-d1) and
 * N(-d2) where the call uses N(d1) and N(d2), after calcD refreshes those terms for the given
 * spot.
 */
using System;

namespace QuantShorts.Option
{
    public class PutOption : Option
    {
        public PutOption(double r, double sig, double K, double T, double b)
        {
            this.r = r;
            this.sig = sig;
            this.K = K;
            this.T = T;
            this.b = b;
            this.optionType = OptionType.Put;
        }

        public override double Price(double s)
        {
            calcD(s);

            // Worked example with s = K = 100, b = r = 0, sig = 0.2 and T = 1: d1 = 0.1 and d2 =
            // -0.1, so the price is 100 * (N(0.1) - N(-0.1)), about 8.
            return K * Math.Exp(-r * T) * MathExtensions.CumulativeNormal(-d2) - s * Math.Exp((b - r) * T) * MathExtensions.CumulativeNormal(-d1);
        }

        public override double Delta(double s)
        {
            calcD(s);

            // The result is never positive, because the exponential and N(-d1) are both
            // non-negative.
            return -1.0 * Math.Exp((b - r) * T) * MathExtensions.CumulativeNormal(-d1);
        }

        public override double Theta(double s)
        {
            calcD(s);

            // The K term and the carry term are added, which mirrors their subtraction in the call
            // theta.
            return -1.0 * Math.Exp((b - r) * T) * s * MathExtensions.Normal(d1) * sig
                    / (2.0 * Math.Sqrt(T)) + r * K * Math.Exp(-r * T)
                    * MathExtensions.CumulativeNormal(-1.0 * d2) + (b - r)
                    * s * Math.Exp((b - r) * T) * MathExtensions.CumulativeNormal(-1.0 * d1);
        }

        public override double Rho(double s)
        {
            calcD(s);

            // The negative mirror of the call rho, built on N(-d2).
            return -1.0 * K * T * Math.Exp(-r * T) * MathExtensions.CumulativeNormal(-1.0 * d2);
        }

        public override double Charm(double s)
        {
            calcD(s);

            return (b - r) * Math.Exp((b - r) * T) * MathExtensions.CumulativeNormal(-1.0 * d1) - Math.Exp((b - r) * T) * MathExtensions.Normal(d1) * ((2.0 * b * T - d2 * sig * Math.Sqrt(T)) / (2.0 * sig * Math.Pow(T, 1.5)));
        }
    }
}

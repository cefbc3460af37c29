/*
 * Prices a call and gives its call-specific sensitivities. Each method first passes the spot s to
 * calcD, which refreshes the inherited d1 and d2 fields, and then reads them in the closed-form
 * expression.
 */
using System;

namespace QuantShorts.Option
{
    /// <summary>
    /// The details and options for a CallOption specifically
    /// </summary>
    public class CallOption : Option
    {
        /// <summary>
        /// Stores the five inputs in the base-class fields, so between calls only the spot s
        /// varies.
        /// </summary>
        public CallOption(double r, double sig, double K, double T, double b)
        {
            this.r = r;
            this.sig = sig;
            this.K = K;
            this.T = T;
            this.b = b;
        }

        public override double Price(double s)
        {
            calcD(s);

            // The spot is scaled by exp((b - r) * T) and the strike is discounted by exp(-r * T).
            // With b equal to r the first factor is 1.
            return s * Math.Exp((b - r) * T)
                    * MathExtensions.CumulativeNormal(d1) - K * Math.Exp(-r * T)
                    * (MathExtensions.CumulativeNormal(d2));
        }

        public override double Delta(double s)
        {
            calcD(s);

            return Math.Exp((b - r) * T) * MathExtensions.CumulativeNormal(d1);
        }

        public override double Theta(double s)
        {
            calcD(s);

            // The first term is the same for calls and puts. The last two take the call signs: the
            // K term is subtracted, and so is the carry term.
            return -1.0 * Math.Exp((b - r) * T) * s * MathExtensions.Normal(d1) * sig
                    / (2.0 * Math.Sqrt(T)) - r * K * Math.Exp(-r * T)
                    * MathExtensions.CumulativeNormal(d2) - (b - r)
                    * s * Math.Exp((b - r) * T) * MathExtensions.CumulativeNormal(d1);
        }

        public override double Rho(double s)
        {
            calcD(s);

            // Only d2 is used, so the strike term alone drives the result.
            return K * T * Math.Exp(-r * T) * MathExtensions.CumulativeNormal(d2);
        }

        public override double Charm(double s)
        {
            calcD(s);

            return -1.0 * (b - r) * Math.Exp((b - r) * T) * MathExtensions.CumulativeNormal(d1) - Math.Exp((b - r) * T) * MathExtensions.Normal(d1) * ((2.0 * b * T - d2 * sig * Math.Sqrt(T)) / (2.0 * sig * Math.Pow(T, 1.5)));
        }
    }
}

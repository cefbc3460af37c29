/*
 * Holds the inputs and the d1 and d2 terms shared by calls and puts, and computes the
 * sensitivities whose formula is the same for both. Every method first calls calcD(s), which
 * overwrites d1 and d2, so each result depends only on the spot passed in. Subclasses supply
 * price, delta, theta, rho and charm.
 */
using System;

namespace QuantShorts.Option
{
    /// <summary>
    /// Base class for describing options
    /// </summary>
    public abstract class Option : IOption
    {
        /// <summary>
        /// Set once by the subclass constructors and read by every formula. sig and T must be
        /// positive, because calcD divides by sig * Math.Sqrt(T).
        /// </summary>
        protected double r, sig, K, T, b;
        protected OptionType optionType;
        
        // Needed for calcualtions
        protected double d1, d2;

        public enum OptionType { Call, Put };
        public abstract double Price(double s);

        public double Vega(double s)
        {
            calcD(s);

            return s * Math.Exp((b - r) * T) * MathExtensions.Normal(d1) * Math.Sqrt(T);
        }

        public double Gamma(double s)
        {
            calcD(s);

            return MathExtensions.Normal(d1) * Math.Exp((b - r) * T) / (s * sig * Math.Sqrt(T));
        }

        public double Vanna(double s)
        {
            calcD(s);

            return -Math.Exp((b - r) * T) * MathExtensions.Normal(d1) * (d2/sig);
        }

        public double Vomma(double s)
        {
            calcD(s);


            // Vega(s) reruns calcD with the same spot, so d1 and d2 read afterwards are unchanged.
            // Speed and Zomma rely on this in the same way through Gamma.
            return Vega(s) * (d1 * d2) / sig;
        }

        public double Veta(double s)
        {
            calcD(s);

            return s * Math.Exp((b - r) * T) * MathExtensions.Normal(d1) * Math.Sqrt(T) * (r - b + b * d1 / (sig * Math.Sqrt(T)) - (1.0 + d1 * d2) / (2.0 * T));

        }

        public double Speed(double s)
        {
            calcD(s);

            return -Gamma(s) / s * (d1 / (sig * Math.Sqrt(T)) + 1.0);
        }

        public double Zomma(double s)
        {
            calcD(s);

            return Gamma(s) * ((d1 * d2 - 1.0) / sig);
        }

        public double Color(double s)
        {
            calcD(s);

            return -1.0 * Math.Exp((b - r) * T) * ( MathExtensions.Normal(d1) / (2.0 * s * sig * Math.Pow(T,1.5))) * (2.0 * (r - b) * T + 1.0 + (2.0 * b * T - d2 * sig * Math.Sqrt(T)) / (sig * Math.Sqrt(T)) * d1);
        }

        public abstract double Delta(double s);
        public abstract double Theta(double s);
        public abstract double Rho(double s);
        public abstract double Charm(double s);

        /// <summary>
        /// Worked example with s = K = 100, b = 0, sig = 0.2 and T = 1: log(1) is 0, then (0 +
        /// 0.02) * 1 / 0.2 gives d1 = 0.1, and d2 = 0.1 - 0.2 = -0.1.
        /// </summary>
        protected void calcD(double s)
        {
            double sigsqrt = sig * Math.Sqrt(T);

            d1 = (Math.Log(s / K) + (b + Math.Pow(sig, 2) * 0.5) * T) / sigsqrt;
            d2 = d1 - sigsqrt;
        }
    }
}

using System;

namespace QuantShorts
{
    /// <summary>
    /// Convenience class used for having custom functions used all over
    /// </summary>
    public class MathExtensions
    {
        public static double Normal(double x)
        {
            // 6.283 approximates 2π, so this is the standard normal density.
            double a = 1 / (Math.Sqrt(6.283));

            return a * Math.Exp(-(x * x) / 2);
        }

        // Cumulative standard normal distribution
        public static double CumulativeNormal(double x)
        {
            // These are polynomial coefficients in t. The result is only accurate to a few decimal
            // places.
            const double a1 = 0.4361836;
            const double a2 = -0.1201676;
            const double a3 = 0.937298;
            double t = 1.0 / (1.0 + 0.33267 * x);

            // Negative x uses the symmetry N(-x) = 1 - N(x). The t computed above is therefore
            // only used for non-negative x, where it stays finite.
            if (x >= 0)
                return 1.0 - Normal(x) * (a1 * t + a2 * (Math.Pow(t, 2)) + a3 * (Math.Pow(t, 3)));
            else
                return 1.0 - CumulativeNormal(-x);
        }

    }
}

/*
 * CalcVariables derives alpha, d1 and d2 from the forward F, and each subclass Price reads them
 * straight afterwards.
 */
using System;

namespace QuantShorts.Swaption
{
    public abstract class Swaption : ISwaption
    {
        // Some variables that we need to calculate the Swaption
        protected double alpha, d1, d2;
        protected double sig, t, F, m, K, T, r;
        public abstract double Price(double F);

        protected void CalcVariables(double F)
        {
            // Worked example with F = 0.05, m = 2 and t = 5: (1 - 1/1.025^10) / 0.05 is about
            // 4.376. An F of zero gives NaN.
            alpha = (1 - ( 1 / Math.Pow((1+ (F / m)), (t * m)))) / F;

            d1 = (Math.Log(F / K) + ( (Math.Pow(sig, 2) / 2) * T )) / (sig * Math.Sqrt(T));
            d2 = d1 - sig * Math.Sqrt(T);

        }

    }
}

/*
 * Runs a call and a put option through the shared IOption interface at one spot price, printing
 * the price and twelve sensitivities of each to the console. It then prices a call and a put
 * swaption through ISwaption at one forward rate. Each object is built once from its constructor
 * arguments and then only queried, with the spot or forward passed on every call.
 */
using System;
using QuantShorts.Option;
using QuantShorts.Swaption;

namespace QuantShorts.Example
{
    /// <summary>
    /// Prices a call and a put option with all their sensitivities, then a call and a put swaption.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // r, sig, K, T, b
            IOption[] options = { new CallOption(0.05, 0.2, 100, 0.5, 0.03), new PutOption(0.05, 0.2, 100, 0.5, 0.03) };
            // Spot price; at 105 against the strike of 100 the call is in the money and the put
            // out of it.
            double s = 105;

            foreach (IOption option in options)
            {
                // GetType().Name gives the runtime class name, so each block is labelled
                // CallOption or PutOption even though the loop variable is typed as the interface.
                Console.WriteLine(option.GetType().Name + " at s = " + s);
                Console.WriteLine("  Price: " + option.Price(s));
                Console.WriteLine("  Delta: " + option.Delta(s));
                Console.WriteLine("  Vega:  " + option.Vega(s));
                Console.WriteLine("  Theta: " + option.Theta(s));
                Console.WriteLine("  Rho:   " + option.Rho(s));
                Console.WriteLine("  Gamma: " + option.Gamma(s));
                Console.WriteLine("  Vanna: " + option.Vanna(s));
                Console.WriteLine("  Charm: " + option.Charm(s));
                Console.WriteLine("  Vomma: " + option.Vomma(s));
                Console.WriteLine("  Veta:  " + option.Veta(s));
                Console.WriteLine("  Speed: " + option.Speed(s));
                Console.WriteLine("  Zomma: " + option.Zomma(s));
                Console.WriteLine("  Color: " + option.Color(s));
            }

            // t, K, r, T, sig, m
            ISwaption[] swaptions = { new CallSwaption(5, 0.05, 0.05, 1, 0.2, 2), new PutSwaption(5, 0.05, 0.05, 1, 0.2, 2) };
            // Forward swap rate, set 0.005 above the 0.05 strike both swaptions share.
            double F = 0.055;

            foreach (ISwaption swaption in swaptions)
            {
                Console.WriteLine(swaption.GetType().Name + " at F = " + F + ": Price " + swaption.Price(F));
            }
        }
    }
}

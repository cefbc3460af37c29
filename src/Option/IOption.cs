/*
 * Describes an option as a set of functions of the spot s alone: a price and twelve sensitivities.
 * The other model inputs are held by the implementing type.
 */
namespace QuantShorts.Option
{
    /// <summary>
    /// Interface for Options
    /// </summary>
    public interface IOption
    {
        double Price(double s);

        double Delta(double s);
        double Vega(double s);
        double Theta(double s);
        double Rho(double s);
        double Gamma(double s);
        double Vanna(double s);
        double Charm(double s);
        double Vomma(double s);
        double Veta(double s);
        double Speed(double s);
        double Zomma(double s);
        double Color(double s);
    }
}

/*
 * A swaption is priced from the forward rate F alone.
 */
namespace QuantShorts.Swaption
{
    public interface ISwaption
    {

        double Price(double F);

    }
}

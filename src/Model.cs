/*
 * Holds the single numeric value that the view model exposes and changes.
 */
namespace PasekPostępu.Model
{
    public class Model
    {
        public double Wartość = 0;
    }
}

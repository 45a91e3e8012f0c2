/*
 * Pairs a product ID with its remaining quantity, held as a double.
 */
namespace LanvoRa.ViewModels
{
    public class PAProductsRemain
    {
        public int PID { get; set; }
        public double Remain { get; set; }
    }
}

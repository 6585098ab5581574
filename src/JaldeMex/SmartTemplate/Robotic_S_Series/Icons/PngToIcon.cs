/*
 * Declares a static MakeIcon method whose empty body performs no work.
 */
namespace JaldeMex.SmartTemplate.Robotic_S_Series.Icons
{
    public class PngToIcon
    {
        public static void MakeIcon()
        {
        }
    }
}

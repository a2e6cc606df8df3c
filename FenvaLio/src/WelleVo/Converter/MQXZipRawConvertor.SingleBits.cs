/*
 * Turns a float into its raw 32-bit int pattern and back through the shared SingleBits overlay, as
 * MQXRawConvertor does.
 */
namespace WelleVo.Converter
{
    public partial class MQXZipRawConvertor
    {
        private static int SingleToInt32Bits(float value) => new SingleBits { Single = value }.Int32;

        private static float Int32BitsToSingle(int value) => new SingleBits { Int32 = value }.Single;
    }
}

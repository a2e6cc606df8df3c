using System.Runtime.InteropServices;

namespace WelleVo.Converter
{
    public partial class MQXRawConvertor
    {
        private static int SingleToInt32Bits(float value) => new SingleBits { Single = value }.Int32;

        private static float Int32BitsToSingle(int value) => new SingleBits { Int32 = value }.Single;
    }

    /// <summary>
    /// The same 32 bits seen as a float and as an int; .NET Framework's BitConverter has no
    /// SingleToInt32Bits or Int32BitsToSingle.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct SingleBits
    {
        [FieldOffset(0)] public float Single;
        [FieldOffset(0)] public int Int32;
    }
}

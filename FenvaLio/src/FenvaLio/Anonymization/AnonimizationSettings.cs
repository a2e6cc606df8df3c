namespace FenvaLio.Anonymization
{
    public static class AnonimizationSettings
    {
        /// <summary>
        /// Mark value shared with code that tells anonymous ids apart from plain text.
        /// </summary>
        public static int IdStringMark = 127;
    }
}

namespace TorraLix.Klack.Util
{
    public static class MathsUtil
    {
        /// <summary>
        /// The value held within min and max.
        /// </summary>
        public static int Clamp(int value, int min, int max)
        {
            if (value < min) return min;
            if (value > max) return max;
            return value;
        }
    }
}

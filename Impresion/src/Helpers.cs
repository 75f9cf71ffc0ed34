namespace Impresion
{
    /// <summary>Number parsing for format rows: empty or unreadable text gives 0 (or the given default).</summary>
    internal static class Helpers
    {
        private static double Num(string s, double def) { double d; return double.TryParse(s, out d) ? d : def; }
        public static int StringToInt(string s) { return (int)Num(s, 0); }
        public static long StringToLong(string s) { return (long)Num(s, 0); }
        public static long StringToLong(string s, long def) { return (long)Num(s, def); }
        public static float StringToFloat(string s) { return (float)Num(s, 0); }
    }
}

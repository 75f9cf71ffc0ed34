/*
 * Hands out each named image as a new square bitmap whose side is read from its name. Every
 * property passes its own name to Img on each read, and Img splits that name on underscores and
 * parses the second piece.
 */
using System.Drawing;

namespace RallaTor.Tienda.Properties
{
    /// <summary>
    /// Images of the program. The image files are not in the repository, so each member gives a
    /// blank bitmap of the size its name ends with (ni0019_32: 32 x 32; 32 when the name has none).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Only parts[1] counts: ac0040_24 gives 24, and ni0043_36_verde gives 36 because the third
        /// piece is ignored. BCR (one piece) and tpv_caja_canarias (caja is no number) fall back to
        /// 32.
        /// </summary>
        private static Bitmap Img(string name)
        {
            int size;
            string[] parts = name.Split('_');
            if (parts.Length < 2 || !int.TryParse(parts[1], out size)) size = 32;
            // A new Bitmap is made on every call, so two reads of one property give two separate
            // objects, each owned and disposable by its caller.
            return new Bitmap(size, size);
        }

        /// <summary>
        /// Each property passes its own name as a string, so a renamed property must keep the size
        /// suffix in that string or its bitmap becomes 32 x 32.
        /// </summary>
        internal static Bitmap BCR { get { return Img("BCR"); } }
        internal static Bitmap BNCR { get { return Img("BNCR"); } }
        internal static Bitmap Credomatic { get { return Img("Credomatic"); } }
        internal static Bitmap Money { get { return Img("Money"); } }
        internal static Bitmap NicClaro { get { return Img("NicClaro"); } }
        internal static Bitmap ac0007_48 { get { return Img("ac0007_48"); } }
        internal static Bitmap ac0009_32 { get { return Img("ac0009_32"); } }
        internal static Bitmap ac0038_32 { get { return Img("ac0038_32"); } }
        internal static Bitmap ac0040_24 { get { return Img("ac0040_24"); } }
        internal static Bitmap ac0062_32 { get { return Img("ac0062_32"); } }
        internal static Bitmap agua { get { return Img("agua"); } }
        internal static Bitmap ec0016_32 { get { return Img("ec0016_32"); } }
        internal static Bitmap ec0016_48 { get { return Img("ec0016_48"); } }
        internal static Bitmap ec0046_24 { get { return Img("ec0046_24"); } }
        internal static Bitmap factura { get { return Img("factura"); } }
        internal static Bitmap nd0060_32 { get { return Img("nd0060_32"); } }
        internal static Bitmap nd0065_32 { get { return Img("nd0065_32"); } }
        internal static Bitmap nd0066_48 { get { return Img("nd0066_48"); } }
        internal static Bitmap nd0071_32 { get { return Img("nd0071_32"); } }
        internal static Bitmap ni0019_32 { get { return Img("ni0019_32"); } }
        internal static Bitmap ni0037_32 { get { return Img("ni0037_32"); } }
        internal static Bitmap ni0043_36_verde { get { return Img("ni0043_36_verde"); } }
        internal static Bitmap ni0052_32 { get { return Img("ni0052_32"); } }
        internal static Bitmap ni0072_32 { get { return Img("ni0072_32"); } }
        internal static Bitmap ni0113_48 { get { return Img("ni0113_48"); } }
        internal static Bitmap tpv_caja_canarias { get { return Img("tpv_caja_canarias"); } }
        internal static Bitmap up { get { return Img("up"); } }
        internal static Bitmap wi0164_48 { get { return Img("wi0164_48"); } }
        internal static Bitmap wuap { get { return Img("wuap"); } }
    }
}

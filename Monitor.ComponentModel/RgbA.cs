namespace Monitor.ComponentModel
{
    /// <summary>
    /// A chart colour: red, green, blue and alpha, each 0-255. A class, so that a colour may be absent (null).
    /// </summary>
    public class RgbA
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte A { get; set; }

        /// <summary>
        /// An opaque colour.
        /// </summary>
        public static RgbA Create(byte r, byte g, byte b)
        {
            return new RgbA { R = r, G = g, B = b, A = 255 };
        }
    }
}

/*
 * Holds one named scheme entry and converts its colour between hex text and Color: GetColor parses
 * text such as "#1E90FF", and ToString writes the entry back as "name: #RRGGBB".
 */
namespace xColorScheme
{
    using System;
    using System.Drawing;
    using System.Globalization;

    public class ColorItem
    {
        // Constructors
        public ColorItem(string text, string colorText)
        {
            this.Text = text;
            this.Color = ColorItem.GetColor(colorText);
        }

        // Properties
        public String Text
        {
            get;
            set;
        }

        public Color Color
        {
            get;
            set;
        }

        // Static methods
        public static Color GetColor(string text)
        {
            // Empty text leaves all three channels at zero, which gives black. Otherwise a leading
            // '#' is dropped and digits are read in pairs: "#1E90FF" gives R 0x1E = 30, G 0x90 =
            // 144, B 0xFF = 255. At most two hex digits per channel keeps each value within 0..255
            // for FromArgb. Non-hex characters make int.Parse throw.
            int r = 0, g = 0, b = 0;

            if (text.Length > 0)
            {
                if (text.StartsWith("#"))
                {
                    text = text.Substring(1);
                }

                if (text.Length > 7)
                {
                    text = text.Substring(0, 6);
                }

                if (text.Length >= 1)
                {
                    int size = text.Length > 1 ? 2 : 1;
                    r = int.Parse(text.Substring(0, size), NumberStyles.HexNumber);
                }

                if (text.Length >= 3)
                {
                    int size = text.Length > 3 ? 2 : 1;
                    g = int.Parse(text.Substring(2, size), NumberStyles.HexNumber);
                }

                if (text.Length >= 5)
                {
                    int size = text.Length > 5 ? 2 : 1;
                    b = int.Parse(text.Substring(4, size), NumberStyles.HexNumber);
                }
            }

            return Color.FromArgb(r, g, b);
        }

        public override string ToString()
        {
            // X2 pads each channel to two uppercase digits, so 30, 144, 255 becomes "#1E90FF";
            // Text keeps its leading spaces.
            string rgb = string.Format("#{0}{1}{2}", this.Color.R.ToString("X2"), this.Color.G.ToString("X2"), this.Color.B.ToString("X2"));
            return this.Text + ": " + rgb;
        }
    }
}

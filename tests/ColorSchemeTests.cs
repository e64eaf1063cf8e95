/*
 * Checks ColorScheme loading from a file, and ColorItem's hex parsing and line writing.
 */
namespace xColorScheme.Tests
{
    using System.Drawing;
    using System.IO;
    using Xunit;

    public class ColorSchemeTests
    {
        [Fact]
        public void LoadSetsTheNamedColorsAndSkipsCommentsAndUnknownNames()
        {
            string file = Path.GetTempFileName();
            // A semicolon comment, a blank, a name with leading spaces that still matches, and an
            // unknown name that is ignored; foreground[0] staying white shows the comment had no
            // effect.
            File.WriteAllLines(file, new[] { ";Plain Text: #010203", "", "           Strings: #102030", "Unknown Name: #405060" });
            ColorScheme scheme = new ColorScheme();

            scheme.Load(file);
            File.Delete(file);

            Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30), scheme.foreground[2].Color);
            Assert.Equal(Color.FromArgb(0xFF, 0xFF, 0xFF), scheme.foreground[0].Color);
        }

        [Theory]
        [InlineData("#FFC3C3", 255, 195, 195)]
        [InlineData("00A5CE", 0, 165, 206)]
        [InlineData("#F", 15, 0, 0)]
        [InlineData("ABCDE", 171, 205, 14)]
        public void GetColorReadsHexWithOrWithoutHashAndShortValues(string text, int r, int g, int b)
        {
            // Digits are read in pairs from the left, and a trailing single digit stands alone:
            // ABCDE gives AB 171, CD 205, E 14.
            Assert.Equal(Color.FromArgb(r, g, b), ColorItem.GetColor(text));
        }

        [Fact]
        public void ToStringWritesTheLineLoadReads()
        {
            Assert.Equal("  Plain Text: #0A0B0C", new ColorItem("  Plain Text", "#0A0B0C").ToString());
        }
    }
}

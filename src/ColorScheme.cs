/*
 * Holds default colours for every scheme entry in four groups and reads and writes them as text
 * files of "name: #RRGGBB" lines. The constructor indexes all entries by trimmed name, so Load can
 * update the matching ColorItem in place. These are the same objects the form's swatches point to,
 * so a load changes what the form shows once it repaints. Save writes the groups in a fixed order
 * under comment banners; Load accepts entries in any order.
 */
namespace xColorScheme
{
    using System;
    using IO = System.IO;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    public class ColorScheme
    {
        // Data membes
        public ColorItem[] background = new ColorItem[]
        {
            new ColorItem("        Background", "#000000"),
            new ColorItem(" Margin Background", "#000C1E"),
        };
        /// <summary>
        /// Texts are padded with leading spaces so the colons line up when Save writes them;
        /// lookups and labels use the trimmed text.
        /// </summary>
        public ColorItem[] transparent = new ColorItem[]
        {
            new ColorItem("       Line Cursor", "#00303C"),
            new ColorItem("      Debug Cursor", "#002382"),
            new ColorItem("       Marked Area", "#003078"),
        };
        /// <summary>
        /// The order within each array sets both the on-screen order and the order Save writes.
        /// </summary>
        public ColorItem[] special = new ColorItem[]
        {
            new ColorItem("Brace Highlight FC", "#FFC3C3"),
            new ColorItem("Brace Highlight BC", "#FFC3C3"),
            new ColorItem(" Column Editing FC", "#003078"),
            new ColorItem(" Column Editing BC", "#003078"),
            new ColorItem(" Item Highlight FC", "#FFA641"),
            new ColorItem(" Item Highlight BC", "#FFA641"),
        };
        /// <summary>
        /// Thirty-five entries, which the form lays out in columns of 12, 12 and 11.
        /// </summary>
        public ColorItem[] foreground = new ColorItem[]
        {
            new ColorItem("        Plain Text", "#FFFFFF"),
            new ColorItem("        Delimiters", "#C9A5FF"),
            new ColorItem("           Strings", "#FFE787"),
            new ColorItem("           Numbers", "#FF87E7"),
            new ColorItem("          Constant", "#87E7FF"),
            new ColorItem("           Control", "#69E1FF"),
            new ColorItem("         Directive", "#B787FF"),
            new ColorItem("          Function", "#87B7FF"),
            new ColorItem("            Method", "#8787FF"),
            new ColorItem("          Modifier", "#B787FF"),
            new ColorItem("          Operator", "#C9A5FF"),
            new ColorItem("          Property", "#B787FF"),
            new ColorItem("       Punctuation", "#C9A5FF"),
            new ColorItem("             Scope", "#B787FF"),
            new ColorItem("              Type", "#E787FF"),
            new ColorItem("  Type - Primitive", "#E787FF"),
            new ColorItem("          Variable", "#B787FF"),
            new ColorItem("      Preprocessor", "#C9A5FF"),
            new ColorItem("          Literals", "#FFCA8D"),
            new ColorItem("   Comments - Line", "#87FFB7"),
            new ColorItem("  Comments - Block", "#87FFB7"),
            new ColorItem("      Line Numbers", "#00A5CE"),
            new ColorItem("      Line Folding", "#787878"),
            new ColorItem("  Line Wrap Margin", "#5A5A5A"),
            new ColorItem("  Line Left Margin", "#5A5A5A"),
            new ColorItem("    Line Indenting", "#4B4B4B"),
            new ColorItem("    Reserved words", "#69E1FF"),
            new ColorItem("     User Words #1", "#87E7FF"),
            new ColorItem("     User Words #2", "#87B7FF"),
            new ColorItem("     User Words #3", "#8787FF"),
            new ColorItem("     User Words #4", "#B787FF"),
            new ColorItem("     User Words #5", "#E787FF"),
            new ColorItem("  Address - E-mail", "#C9A5FF"),
            new ColorItem("     Address - FTP", "#A5C9FF"),
            new ColorItem("     Address - URL", "#A5A5FF"),
        };
        /// <summary>
        /// Maps trimmed names to the entries of the four arrays. It holds references, so updating a
        /// value here changes the array element too. A later entry with the same trimmed name would
        /// replace an earlier key.
        /// </summary>
        private Dictionary<string, ColorItem> items = new Dictionary<string, ColorItem>();

        //  Constructors.
        public ColorScheme()
        {
            // Keys are trimmed because Load takes names from trimmed lines without the padding.
            foreach (ColorItem item in this.foreground)
            {
                this.items[item.Text.Trim()] = item;
            }

            foreach (ColorItem item in this.background)
            {
                this.items[item.Text.Trim()] = item;
            }

            foreach (ColorItem item in this.transparent)
            {
                this.items[item.Text.Trim()] = item;
            }

            foreach (ColorItem item in this.special)
            {
                this.items[item.Text.Trim()] = item;
            }
        }

        // Methods
        public void Load(string fileName)
        {
            // Captures a name made of letters, digits, '#', spaces, hyphens or parentheses, then a
            // colon, optional spaces or tabs, '#', and word characters, ignoring case. "Plain
            // Text: #FFFFFF" yields name "Plain Text" and colour "FFFFFF". The pattern is not
            // anchored, so the first such run in the line is used.
            Regex expression = new Regex(@"([a-z0-9# \-\(\)]+):[ \t]*#(\w+)", RegexOptions.IgnoreCase);

            foreach (string line in IO.File.ReadLines(fileName))
            {
                string data = line.Trim();
                // Blank lines and ';' comment lines, like the header and banners Save writes, are
                // skipped.
                if ((data.Length == 0) || data.StartsWith(";"))
                {
                    continue;
                }

                var match = expression.Match(data);
                if (match.Success)
                {
                    string name = match.Groups[1].Value;
                    // Names not in the scheme are ignored, and entries missing from the file keep
                    // their current colour. A name listed twice takes the last colour read.
                    if (this.items.ContainsKey(name))
                    {
                        string color = match.Groups[2].Value;
                        // GetColor throws on colour text with non-hex characters such as "GG0000".
                        // That ends the load, with earlier lines already applied.
                        this.items[name].Color = ColorItem.GetColor(color);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the header, then foreground, background, transparent and special entries, each
        /// group under its banner. File.Create replaces any existing file at that path.
        /// </summary>
        public void Save(string fileName)
        {
            string header = "; ===================================================================\n" +
                "; Zeus IDE Color Information File                                    \n" +
                "; ===================================================================\n" +
                ";\n" +
                "; This is a color information file for the Zeus IDE:\n" +
                ";\n" +
                ";     https://www.ide-vendor.example/index.html\n" +
                ";\n" +
                "; This file can be used to create or configure the Coloring section\n" +
                "; of the Zeus document type.\n" +
                ";\n" +
                "; The colors can be defined using any of these patterns:\n" +
                ";\n" +
                ";     Section Name: #FFFFFF\n" +
                ";     Section Name: RGB(255, 255, 255)\n" +
                ";\n" +
                "; Examples:\n" +
                ";\n" +
                ";           Plain Text: #FFFFFF\n" +
                ";     Plain Text (Alt): #E1E1E1\n" +
                ";           Delimiters: RGB(0, 0, 255)\n" +
                ";\n" +
                "; ===================================================================";
            string foreground = "\n" +
                "; -------------------------------------------------------------------\n" +
                "; Foreground Colors\n" +
                "; -------------------------------------------------------------------";
            string background = "\n" +
                "; -------------------------------------------------------------------\n" +
                "; Background Colors\n" +
                "; -------------------------------------------------------------------";
            string transparent = "\n" +
                "; -------------------------------------------------------------------\n" +
                "; Transparent Colors\n" +
                "; -------------------------------------------------------------------";
            string special = "\n" +
                "; -------------------------------------------------------------------\n" +
                "; Inverted Colors\n" +
                "; -------------------------------------------------------------------";

            using (IO.FileStream file = IO.File.Create(fileName))
            {
                using (IO.StreamWriter output = new IO.StreamWriter(file))
                {
                    // Each banner begins with a newline, so a blank line separates the sections.
                    output.WriteLine(header);
                    output.WriteLine(foreground);
                    foreach (ColorItem item in this.foreground)
                    {
                        // ToString gives lines such as "        Plain Text: #FFFFFF", which Load
                        // reads back after trimming.
                        output.WriteLine(item.ToString());
                    }

                    output.WriteLine(background);
                    foreach (ColorItem item in this.background)
                    {
                        output.WriteLine(item.ToString());
                    }

                    output.WriteLine(transparent);
                    foreach (ColorItem item in this.transparent)
                    {
                        output.WriteLine(item.ToString());
                    }

                    output.WriteLine(special);
                    foreach (ColorItem item in this.special)
                    {
                        output.WriteLine(item.ToString());
                    }
                }
            }
        }
    }
}

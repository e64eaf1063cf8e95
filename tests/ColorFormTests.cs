/*
 * Checks ColorForm through the names of its controls: slot panels and their groups, the sunken
 * border marking the active slot, capture on key C with its zoom, sampling a clicked pixel, saving
 * a named scheme and opening help. The helpers show a form at a chosen left edge, find controls by
 * name and call protected On methods by reflection to simulate user input.
 */
namespace xColorScheme.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives a ColorForm as Program starts it, through the names it gives its controls. Needs an X
    /// display whose pointer lies inside the screen (Xvfb starts it in the middle).
    /// </summary>
    public class ColorFormTests
    {
        static ColorForm Shown(int x)
        {
            // Manual start position makes Location take effect, so x decides whether the window
            // lies under the pointer for the zoom checks.
            ColorForm form = new ColorForm() { StartPosition = FormStartPosition.Manual, Location = new Point(x, 0) };
            form.Show();
            // Pumps pending messages so showing and layout finish before a test raises events.
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Find searches nested controls too, and Single fails the test when the name matches
            // none or several.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises an event that only a protected framework method raises, such as OnMouseClick.
        /// </summary>
        static void Raise(Control control, string method, EventArgs e)
        {
            // Only Control's method is looked up; invoking it on the control runs the handlers
            // attached to the matching event.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        static void Click(Control control, int x, int y)
        {
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// True when each row of the image is made of runs of size pixels of one color. Only the
        /// width is a whole multiple of both zooms.
        /// </summary>
        static bool Blocks(Bitmap image, int size)
        {
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    // Compares each pixel with the first of its run: with size 2, x 5 is checked
                    // against x 4, and any mismatch ends the scan.
                    if (image.GetPixel(x, y) != image.GetPixel(x - (x % size), y))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        [Fact]
        public void StartShowsTheDefaultSlotsInTheirGroupsWithTheFirstActive()
        {
            ColorScheme scheme = new ColorScheme();
            // Concatenated in the order the panels are numbered, so panel i must show items[i].
            ColorItem[] items = scheme.foreground.Concat(scheme.background).Concat(scheme.transparent).Concat(scheme.special).ToArray();
            using (ColorForm form = new ColorForm())
            {
                for (int index = 0; index < 46; index++)
                {
                    Panel panel = Find<Panel>(form, "panel" + index);
                    // The bounds give 35 foreground, 2 background, 3 transparent and 6 special
                    // slots, 46 in all.
                    string group = index < 35 ? "groupBoxForground" : index < 37 ? "groupBoxBackground" : index < 40 ? "groupBoxTransparent" : "groupBoxSpecial";
                    Assert.Equal(group, panel.Parent.Name);
                    Assert.Equal(items[index].Color.ToArgb(), panel.BackColor.ToArgb());
                    // Only panel0 starts sunken, marking it as the active slot.
                    Assert.Equal(index == 0 ? BorderStyle.Fixed3D : BorderStyle.None, panel.BorderStyle);
                }
            }
        }

        [Fact]
        public void ClickOnAPanelMovesTheSunkenBorderToItAlone()
        {
            using (ColorForm form = Shown(0))
            {
                Click(Find<Panel>(form, "panel7"), 5, 5);

                for (int index = 0; index < 46; index++)
                {
                    Assert.Equal(index == 7 ? BorderStyle.Fixed3D : BorderStyle.None, Find<Panel>(form, "panel" + index).BorderStyle);
                }
            }
        }

        [Fact]
        public void KeyCCapturesTheScreenZoomed2xOverTheWindowAnd8xElsewhere()
        {
            // Fails here, not in CaptureImage's message box, when the user32 stand-in is missing.
            Point pointer = ColorForm.GetCursorPosition();
            using (ColorForm over = Shown(0))
            {
                PictureBox box = Find<PictureBox>(over, "pictureBox");
                Label status = Find<Label>(over, "labelStatus");
                string hint = status.Text;

                // Modified C presses must capture nothing and leave the status hint as it was.
                Raise(over, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.C));
                Raise(over, "OnKeyUp", new KeyEventArgs(Keys.Shift | Keys.C));
                Assert.Null(box.Image);
                Assert.Equal(hint, status.Text);

                Raise(over, "OnKeyUp", new KeyEventArgs(Keys.C));
                // The capture fills the picture box exactly, and the status text moves off the
                // hint.
                Assert.Equal(box.Size, box.Image.Size);
                Assert.NotEqual(hint, status.Text);
                Assert.True(Blocks((Bitmap)box.Image, 2));
                // The False check needs some row whose color changes inside an 8-pixel run, which
                // a 2x zoom of varied screen content gives.
                Assert.False(Blocks((Bitmap)box.Image, 8));

                // Placed 10 pixels right of the pointer read earlier, so the pointer is outside
                // this window and the zoom is 8x.
                using (ColorForm away = Shown(pointer.X + 10))
                {
                    Raise(away, "OnKeyUp", new KeyEventArgs(Keys.C));
                    Bitmap image = (Bitmap)Find<PictureBox>(away, "pictureBox").Image;
                    Assert.True(Blocks(image, 8));
                    Assert.False(Blocks(image, 16));
                }
            }
        }

        [Fact]
        public void ClickOnTheCaptureSamplesTheScreenIntoTheActiveSlot()
        {
            using (ColorForm form = Shown(0))
            {
                PictureBox box = Find<PictureBox>(form, "pictureBox");
                Panel panel = Find<Panel>(form, "panel5");
                TagDetails details = (TagDetails)panel.Tag;
                Color before = panel.BackColor;
                Click(panel, 5, 5);

                // Clicking before any capture must leave both the panel and its ColorItem
                // unchanged.
                Click(box, 10, 10);
                Assert.Equal(before, panel.BackColor);
                Assert.Equal(before, details.ColorItem.Color);

                Raise(form, "OnKeyUp", new KeyEventArgs(Keys.C));
                // Refresh and DoEvents let the box finish painting before its image is read.
                box.Refresh();
                Application.DoEvents();
                Bitmap image = (Bitmap)box.Image;
                // Scans row by row for the first pixel unlike the slot's current color, so a
                // sampled change is visible; First throws when no pixel differs.
                Point point = Enumerable.Range(0, image.Width * image.Height).Select(i => new Point(i % image.Width, i / image.Width)).First(p => image.GetPixel(p.X, p.Y).ToArgb() != before.ToArgb());
                Click(box, point.X, point.Y);

                int expected = image.GetPixel(point.X, point.Y).ToArgb();
                Assert.Equal(expected, panel.BackColor.ToArgb());
                Assert.Equal(expected, details.ColorItem.Color.ToArgb());
                // A sampled slot's label turns gray.
                Assert.Equal(Color.Gray, details.Label.ForeColor);
            }
        }

        [Fact]
        public void SaveWritesTheNamedSchemeIntoANewThemesFolder()
        {
            // Mono takes the user's local application data from XDG_DATA_HOME.
            string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Sends the save to a fresh temporary folder that the finally block removes.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            try
            {
                using (ColorForm form = Shown(0))
                {
                    ((TagDetails)Find<Panel>(form, "panel3").Tag).ColorItem.Color = Color.FromArgb(1, 2, 3);
                    Find<TextBox>(form, "textBoxName").Text = "Night Sky";
                    Find<Button>(form, "buttonSave").PerformClick();
                }

                ColorScheme scheme = new ColorScheme();
                // The folder below data is chosen by ColorForm, so all subfolders are searched and
                // exactly one matching file must exist.
                scheme.Load(Directory.GetFiles(data, "Night Sky.zci", SearchOption.AllDirectories).Single());
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), scheme.foreground[3].Color.ToArgb());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
                Directory.Delete(data, true);
            }
        }

        [Fact]
        public void HelpOpensAHelpFormOwnedByTheWindow()
        {
            using (ColorForm form = Shown(0))
            {
                Find<Button>(form, "buttonHelp").PerformClick();

                // Exactly one owned HelpForm must exist, and it must be visible.
                Assert.True(form.OwnedForms.OfType<HelpForm>().Single().Visible);
            }
        }
    }
}

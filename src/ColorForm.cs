/*
 * Builds a window for editing a colour scheme, with one label and one colour swatch per scheme
 * entry, laid out in four group boxes, plus a zoomed screen capture used as a colour picker. Each
 * swatch's Tag links its label to the same ColorItem object held by the form's ColorScheme.
 * Changing a swatch therefore changes what Save writes, and ColorScheme.Load changes what
 * buttonLoad_Click repaints. Picking takes three steps: click a swatch to make it active, press C
 * to capture the screen around the cursor into the picture box, then click the picture box to copy
 * that screen pixel into the active entry. Schemes are opened from and saved to .zci files in a
 * fixed folder under the user's local application data folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using IOPath = System.IO.Path;

namespace xColorScheme
{
    public class ColorForm : Form
    {
        /// <summary>
        /// One-pixel buffer reused by every GetColorAt call. The 32-bit ARGB format lets GetPixel
        /// return the copied pixel's colour.
        /// </summary>
        private Bitmap screenPixel = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
        /// <summary>
        /// Folder the Load and Save handlers work in; both create it when it is missing.
        /// </summary>
        private string rootFolder = IOPath.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Programs\Zeus\zConfig\Themes");

        //  Data members
        private List<Panel> panels = new List<Panel>();
        /// <summary>
        /// Default scheme whose ColorItem objects are shared with the swatch tags, so each colour
        /// exists in one place only.
        /// </summary>
        ColorScheme colorScheme = new ColorScheme();
        /// <summary>
        /// Set by the first C key release. Until then, clicks on the still empty picture box sample
        /// nothing.
        /// </summary>
        bool haveCapture = false;
        /// <summary>
        /// Swatch that receives sampled colours. It starts as the index 0 swatch and afterwards
        /// changes through panel_MouseClick.
        /// </summary>
        Panel panelActive;
        /// <summary>
        /// cx and cy both hold the row pitch computed in CalculateDimensions; the Create methods
        /// advance rows by cy.
        /// </summary>
        int cx;
        int cy;
        /// <summary>
        /// Offset of the first row inside each group box, half the row pitch.
        /// </summary>
        int xStart;
        int yStart;
        Size sizeParent;
        /// <summary>
        /// Label and swatch share one cell size taken from the foreground group box, so all four
        /// boxes use the same grid.
        /// </summary>
        Size sizeLabel;
        Size sizePanel;
        ConfigData config;
        /// <summary>
        /// Name of the last loaded or saved scheme. buttonSave_Click skips the overwrite prompt
        /// when saving under this name.
        /// </summary>
        string schemeLoaded;

        //  Designer members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBoxForground;
        private System.Windows.Forms.GroupBox groupBoxBackground;
        private System.Windows.Forms.GroupBox groupBoxTransparent;
        private System.Windows.Forms.GroupBox groupBoxSpecial;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.GroupBox groupBoxDetails;

        //  Constructors.
        public ColorForm()
        {
            int index = 0;
            this.InitializeComponent();
            this.SuspendLayout();
            // Must run before the Create calls, which read the cell size, pitch and start offsets
            // it sets.
            CalculateDimensions();
            // Each Create method returns the next free index, so the default scheme gives swatches
            // 0 to 45: 35 foreground, 2 background, 3 transparent and 6 special. Foreground must
            // come first because its column wrap tests the absolute index.
            index = CreateForeground(index);
            index = CreateBackground(index);
            index = CreateTransparent(index);
            index = CreateInverted(index);
            this.ResumeLayout(false);
            this.PerformLayout();
            this.config = ConfigData.Load();
            // Starts keyboard focus on the index 0 swatch that Panel marked active.
            this.ActiveControl = panelActive;
        }

        //  Methods
        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int BitBlt(IntPtr hDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop);
        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT lpPoint);
        /// <summary>
        /// Returns the cursor position in screen coordinates, which CaptureImage centres its
        /// capture on.
        /// </summary>
        public static Point GetCursorPosition()
        {
            POINT lpPoint;
            GetCursorPos(out lpPoint);

            return lpPoint;
        }

        /// <summary>
        /// Writes the sampled colour to the active swatch and to its shared ColorItem, so the next
        /// Save stores it. The label turns gray to mark the entry as changed, and buttonLoad_Click
        /// turns it back to black. Nothing happens when no swatch is active.
        /// </summary>
        private void SetColors(Color color)
        {
            if (this.panelActive != null)
            {
                this.panelActive.BackColor = color;
                TagDetails tagDetails = this.panelActive.Tag as TagDetails;
                tagDetails.ColorItem.Color = color;
                tagDetails.Label.ForeColor = Color.Gray;
                tagDetails.Label.Focus();
            }
        }

        /// <summary>
        /// Copies the single screen pixel at location (screen coordinates) into screenPixel with
        /// BitBlt from the desktop device context, then reads it back. It reads the screen, not the
        /// picture box image, so it returns whatever is drawn there; after a capture, that is the
        /// zoomed block the user clicked.
        /// </summary>
        public Color GetColorAt(Point location)
        {
            using (Graphics gdest = Graphics.FromImage(screenPixel))
            {
                using (Graphics gsrc = Graphics.FromHwnd(IntPtr.Zero))
                {
                    IntPtr hSrcDC = gsrc.GetHdc();
                    BitBlt(gdest.GetHdc(), 0, 0, 1, 1, hSrcDC, location.X, location.Y, 0x00CC0020);
                    // Both device contexts are released before their Graphics objects are disposed
                    // and before GetPixel reads the buffer.
                    gdest.ReleaseHdc();
                    gsrc.ReleaseHdc();
                }
            }
            return screenPixel.GetPixel(0, 0);
        }

        /// <summary>
        /// Stretches source with nearest-neighbour sampling, so each captured pixel becomes a solid
        /// block and no blended colour appears that was not on screen. The caller owns the returned
        /// bitmap.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap source, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);

            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.DrawImage(source, 0, 0, width, height);
            }

            return bitmap;
        }

        /// <summary>
        /// Copies a screen region centred on the cursor and shows it enlarged in the picture box.
        /// The region is the box size divided by factor: 2 over this form's client area, 8
        /// elsewhere. With the 734×306 box and the cursor at (1000, 500) outside the form, factor 8
        /// gives a 91×38 region starting at (955, 481), shown about eight times larger. Any
        /// exception is reported in a message box.
        /// </summary>
        private void CaptureImage()
        {
            try
            {
                Point point = GetCursorPosition();
                Point clientPosition = this.PointToClient(point);
                int factor = this.ClientRectangle.Contains(clientPosition) ? 2 : 8;

                // These locals hide the layout fields of the same names.
                int cx = this.pictureBox.Size.Width / factor;
                int cy = this.pictureBox.Size.Height / factor;
                Bitmap bitmap = new Bitmap(cx, cy, PixelFormat.Format32bppArgb);
                int limitY = (point.Y - (cy / 2));
                int limitX = (point.X - (cx / 2));

                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.CopyFromScreen(limitX, limitY, 0, 0, new Size(cx, cy));
                }

                // The small capture is stretched back to the full box size, so the box shows a
                // zoomed view. The small capture and the previous image are then released.
                Image previousImage = this.pictureBox.Image;
                this.pictureBox.Image = ResizeBitmap(bitmap, this.pictureBox.Size.Width, this.pictureBox.Size.Height);
                bitmap.Dispose();
                if (previousImage != null)
                {
                    previousImage.Dispose();
                }
                this.labelStatus.Text = "Click on the image below to sample the color or press 'C' to capture another image.";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees the key even when a child
        /// control has focus. Only a plain C matches KeyData; holding Shift or Ctrl adds modifier
        /// bits, so nothing happens.
        /// </summary>
        private void keyboard_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.C)
            {
                this.haveCapture = true;
                this.CaptureImage();
            }
        }

        /// <summary>
        /// Creates a swatch filled with the item's colour and records it in panels, which
        /// panel_MouseClick and buttonLoad_Click walk. The Tag pairs the swatch with its label and
        /// shared ColorItem. Index 0 gets the 3D border and becomes active, matching the border
        /// rule in panel_MouseClick.
        /// </summary>
        private Panel Panel(int index, Point location, Size size, Label label, ColorItem item)
        {
            Panel panel = new Panel()
            {
                BackColor = item.Color,
                Location = location,
                Margin = new Padding(0, 0, 0, 0),
                Name = string.Format("panel{0}", index),
                Size = size,
                BorderStyle = index == 0 ? BorderStyle.Fixed3D : BorderStyle.None,
                TabIndex = index,
                Tag = new TagDetails() { Label = label, ColorItem = item }
            };

            this.panels.Add(panel);

            if (index == 0)
            {
                this.panelActive = panel;
            }

            panel.MouseClick += new MouseEventHandler(this.panel_MouseClick);

            return panel;
        }

        /// <summary>
        /// Text is trimmed of the leading spaces the scheme texts carry. Bottom-right alignment
        /// places the name against the swatch to its right.
        /// </summary>
        private Label Label(int index, Point location, Size size, ColorItem item)
        {
            return new Label()
            {
                AutoSize = false,
                Location = location,
                Margin = new Padding(0, 0, 0, 0),
                Name = string.Format("label{0}", index),
                Size = size,
                TabIndex = 0,
                Text = item.Text.Trim(),
                TextAlign = ContentAlignment.BottomRight
            };
        }

        /// <summary>
        /// Derives the grid from the foreground group box: a cell is a seventh of its width and a
        /// sixteenth of its height, and the row pitch is a cell height plus a quarter. With the
        /// designer size 731×307, a cell is 104×19, the pitch is 19 + 4 = 23, and the first row
        /// starts at (11, 11).
        /// </summary>
        private void CalculateDimensions()
        {
            sizeParent = groupBoxForground.Size;
            sizeLabel.Width = sizeParent.Width / 7;
            sizeLabel.Height = sizeParent.Height / 16;
            sizePanel = sizeLabel;
            cx = sizeLabel.Height + (sizeLabel.Height / 4);
            cy = sizeLabel.Height + (sizeLabel.Height / 4);
            xStart = cy / 2;
            yStart = cy / 2;
        }

        /// <summary>
        /// Lays out the background entries as one column of label and swatch rows, numbering from
        /// index and returning the next free index. Each swatch sits a quarter cell height right of
        /// its label; with the sizes above it starts at x = 11 + 104 + 4 = 119.
        /// </summary>
        private int CreateBackground(int index)
        {
            Point location = new Point(xStart, yStart);
            Point panelLocation = new Point(xStart + sizeLabel.Width + (sizeLabel.Height / 4), yStart);

            foreach (ColorItem item in this.colorScheme.background)
            {
                Label label = this.Label(index, location, sizeLabel, item);
                groupBoxBackground.Controls.Add(label);
                groupBoxBackground.Controls.Add(this.Panel(index, panelLocation, sizePanel, label, item));

                location.Y += cy;
                panelLocation.Y += cy;
                index++;
            }

            return index;
        }

        /// <summary>
        /// Same row layout as CreateBackground, but after the 12th and 24th entry it starts a new
        /// column one label plus one swatch width to the right (208 px with the sizes above).
        /// Because the test uses the absolute index, this must be called with index 0 for the 35
        /// entries to fill columns of 12, 12 and 11.
        /// </summary>
        private int CreateForeground(int index)
        {
            Point location = new Point(xStart, yStart);
            Point panelLocation = new Point(xStart + sizeLabel.Width + (sizeLabel.Height / 4), yStart);

            foreach (ColorItem item in this.colorScheme.foreground)
            {
                Label label = this.Label(index, location, sizeLabel, item);
                groupBoxForground.Controls.Add(label);
                groupBoxForground.Controls.Add(this.Panel(index, panelLocation, sizePanel, label, item));

                location.Y += cy;
                panelLocation.Y += cy;
                index++;

                if (index == 12 || index == 24)
                {
                    location.Y = yStart;
                    panelLocation.Y = yStart;
                    location.X += sizeLabel.Width + sizePanel.Width;
                    panelLocation.X += sizeLabel.Width + sizePanel.Width;
                }
            }

            return index;
        }

        /// <summary>
        /// Same single-column layout as CreateBackground, for the special entries.
        /// </summary>
        private int CreateInverted(int index)
        {
            Point location = new Point(xStart, yStart);
            Point panelLocation = new Point(xStart + sizeLabel.Width + (sizeLabel.Height / 4), yStart);

            foreach (ColorItem item in this.colorScheme.special)
            {
                Label label = this.Label(index, location, sizeLabel, item);
                groupBoxSpecial.Controls.Add(label);
                groupBoxSpecial.Controls.Add(this.Panel(index, panelLocation, sizePanel, label, item));

                location.Y += cy;
                panelLocation.Y += cy;
                index++;
            }

            return index;
        }

        /// <summary>
        /// Same single-column layout as CreateBackground, for the transparent entries.
        /// </summary>
        private int CreateTransparent(int index)
        {
            Point location = new Point(xStart, yStart);
            Point panelLocation = new Point(xStart + sizeLabel.Width + (sizeLabel.Height / 4), yStart);

            foreach (ColorItem item in this.colorScheme.transparent)
            {
                Label label = this.Label(index, location, sizeLabel, item);
                groupBoxTransparent.Controls.Add(label);
                groupBoxTransparent.Controls.Add(this.Panel(index, panelLocation, sizePanel, label, item));

                location.Y += cy;
                panelLocation.Y += cy;
                index++;
            }

            return index;
        }

        private void ColorForm_Load(object sender, FormClosingEventArgs e)
        {
        }

        // Form Event Handlers
        private void ColorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Converts the click to screen coordinates and samples the pixel shown there. Clicks
        /// before the first capture are ignored.
        /// </summary>
        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.haveCapture)
            {
                Point grabPoint = this.pictureBox.PointToScreen(e.Location);
                Color color = this.GetColorAt(grabPoint);
                this.SetColors(color);
            }
        }

        /// <summary>
        /// Keeps one swatch marked: the clicked one gets the 3D border and becomes active, and
        /// every other swatch in panels loses its border.
        /// </summary>
        private void panel_MouseClick(object sender, MouseEventArgs e)
        {
            foreach (Panel panel in this.panels)
            {
                if (panel == sender)
                {
                    panel.BorderStyle = BorderStyle.Fixed3D;
                    this.panelActive = panel;
                    (this.panelActive.Tag as TagDetails).Label.Focus();
                }
                else
                {
                    panel.BorderStyle = BorderStyle.None;
                }
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The help window is shown modeless and owned by this form.
            HelpForm helpForm = new HelpForm();
            helpForm.Owner = this;
            helpForm.Show();
        }

        /// <summary>
        /// Loads a chosen .zci file into the shared ColorItem objects. It then repaints every
        /// swatch from its item and resets the labels to black, so no entry shows as changed. File
        /// and parse errors are shown in a message box.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "Zeus Color Information Files|*.zci";

                    // Created first so the dialog can open in it before any scheme has been saved.
                    if (!System.IO.Directory.Exists(this.rootFolder))
                    {
                        System.IO.Directory.CreateDirectory(this.rootFolder);
                    }

                    dialog.InitialDirectory = this.rootFolder;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = dialog.FileName;
                        this.colorScheme.Load(fileName);
                        // Remembered so a later save under the same name does not ask before
                        // overwriting.
                        this.schemeLoaded = IOPath.GetFileNameWithoutExtension(fileName);
                        textBoxName.Text = this.schemeLoaded;

                        foreach (Panel panel in this.panels)
                        {
                            TagDetails tagDetails = panel.Tag as TagDetails;
                            panel.BackColor = tagDetails.ColorItem.Color;
                            tagDetails.Label.ForeColor = Color.Black;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Validates the trimmed name, then writes the current colours to name.zci in the scheme
        /// folder. The validation failures thrown below, like any other error, end the save and are
        /// shown in a message box.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                string name = textBoxName.Text.Trim();

                if (name.Length == 0)
                {
                    this.textBoxName.Focus();
                    throw new Exception("The scheme name must be be provided.");
                }

                // Accepts one or more letters, digits, underscores, '#', spaces or hyphens, so "My
                // Theme-2" passes and "a.b" fails.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[a-zA-Z0-9_# \\-]+$");
                if (!regex.IsMatch(name))
                {
                    throw new Exception("The scheme name can only contain letter, number, space or underscore characters.");
                }

                string path = IOPath.Combine(this.rootFolder, name + ".zci");

                // Only bother the user if the name is not the same as the loaded scheme
                if ((name != this.schemeLoaded) && System.IO.File.Exists(path) && (MessageBox.Show("A scheme with that name already exists.\n\nDo you wish to overwrite that exisiting scheme?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                {
                    // The user declined to overwrite, so nothing is written.
                    return;
                }

                // Has no effect when the folder already exists.
                System.IO.Directory.CreateDirectory(this.rootFolder);
                this.colorScheme.Save(path);
                // Later saves under this name overwrite without asking.
                this.schemeLoaded = name;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Releases the designer container's components, then lets the base form dispose itself and
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Designer events
        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxForground = new System.Windows.Forms.GroupBox();
            this.groupBoxBackground = new System.Windows.Forms.GroupBox();
            this.groupBoxTransparent = new System.Windows.Forms.GroupBox();
            this.groupBoxSpecial = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.groupBoxDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox.Location = new System.Drawing.Point(17, 582);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(734, 306);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(16, 561);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(728, 13);
            this.labelStatus.TabIndex = 5;
            this.labelStatus.Text = "Select the color to be changed and then while keeping this application in focus, " +
    "hover the cursor on a region of screen and press \'C\' to capture an image.";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(489, 16);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(2);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(89, 31);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(393, 16);
            this.buttonLoad.Margin = new System.Windows.Forms.Padding(2);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(85, 31);
            this.buttonLoad.TabIndex = 3;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(294, 16);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(89, 31);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBoxForground
            // 
            this.groupBoxForground.Location = new System.Drawing.Point(19, 71);
            this.groupBoxForground.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxForground.Name = "groupBoxForground";
            this.groupBoxForground.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxForground.Size = new System.Drawing.Size(731, 307);
            this.groupBoxForground.TabIndex = 1;
            this.groupBoxForground.TabStop = false;
            this.groupBoxForground.Text = "Foreground Colors";
            // 
            // groupBoxBackground
            // 
            this.groupBoxBackground.Location = new System.Drawing.Point(17, 387);
            this.groupBoxBackground.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxBackground.Name = "groupBoxBackground";
            this.groupBoxBackground.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxBackground.Size = new System.Drawing.Size(236, 164);
            this.groupBoxBackground.TabIndex = 2;
            this.groupBoxBackground.TabStop = false;
            this.groupBoxBackground.Text = "Background Colors";
            // 
            // groupBoxTransparent
            // 
            this.groupBoxTransparent.Location = new System.Drawing.Point(267, 387);
            this.groupBoxTransparent.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxTransparent.Name = "groupBoxTransparent";
            this.groupBoxTransparent.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxTransparent.Size = new System.Drawing.Size(236, 164);
            this.groupBoxTransparent.TabIndex = 3;
            this.groupBoxTransparent.TabStop = false;
            this.groupBoxTransparent.Text = "Transparent Colors";
            // 
            // groupBoxSpecial
            // 
            this.groupBoxSpecial.Location = new System.Drawing.Point(516, 387);
            this.groupBoxSpecial.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxSpecial.Name = "groupBoxSpecial";
            this.groupBoxSpecial.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxSpecial.Size = new System.Drawing.Size(236, 164);
            this.groupBoxSpecial.TabIndex = 4;
            this.groupBoxSpecial.TabStop = false;
            this.groupBoxSpecial.Text = "Special Colors";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(17, 25);
            this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(58, 23);
            this.textBoxName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(223, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.labelName);
            this.groupBoxDetails.Controls.Add(this.textBoxName);
            this.groupBoxDetails.Controls.Add(this.buttonSave);
            this.groupBoxDetails.Controls.Add(this.buttonLoad);
            this.groupBoxDetails.Controls.Add(this.buttonHelp);
            this.groupBoxDetails.Location = new System.Drawing.Point(19, 8);
            this.groupBoxDetails.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxDetails.Size = new System.Drawing.Size(731, 57);
            this.groupBoxDetails.TabIndex = 0;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Scheme Details";
            // 
            // ColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 900);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.groupBoxSpecial);
            this.Controls.Add(this.groupBoxTransparent);
            this.Controls.Add(this.groupBoxBackground);
            this.Controls.Add(this.groupBoxForground);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.pictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ColorForm";
            this.Text = "Zeus IDE - Color Scheme";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColorForm_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyboard_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.groupBoxDetails.ResumeLayout(false);
            this.groupBoxDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

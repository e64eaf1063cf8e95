/*
 * A fixed dialog that shows one padded label filling the window, listing the steps for picking a
 * slot, capturing, sampling, saving and loading a color scheme.
 */
using System.Windows.Forms;

namespace xColorScheme
{
    /// <summary>
    /// Tells how the color scheme window is used.
    /// </summary>
    public class HelpForm : Form
    {
        //  Designer members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelHelp;

        //  Constructors.
        public HelpForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes owned components only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Designer events
        private void InitializeComponent()
        {
            this.labelHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelHelp
            // 
            this.labelHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Padding = new System.Windows.Forms.Padding(10);
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = "1. Click on the color panel of the slot to be changed.\n\n" +
                "2. While keeping this application in focus, hover the cursor on a region of screen and press 'C' to capture an image.\n\n" +
                "3. Click on the captured image to sample its color into the slot, or press 'C' to capture another image.\n\n" +
                "4. Enter a scheme name and press Save to write it as a .zci file.\n\n" +
                "5. Press Load to open a saved .zci file.";
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.Add(this.labelHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.ShowInTaskbar = false;
            this.Text = "Color Scheme - Help";
            this.ResumeLayout(false);

        }
    }
}

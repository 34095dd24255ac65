/*
 * Builds a small About dialog in code, with two labels and an OK button.
 */
using System.Windows.Forms;

namespace Selnerex
{
    /// <summary>
    /// Shows the product name and version.
    /// </summary>
    public class AboutBox1 : Form
    {
        private Label labelProductName;
        private Label labelVersion;
        private Button okButton;

        public AboutBox1()
        {
            this.labelProductName = new Label();
            this.labelVersion = new Label();
            this.okButton = new Button();
            // Calling SuspendLayout here, then ResumeLayout(false) and PerformLayout at the end,
            // runs a single layout pass for all the property changes.
            this.SuspendLayout();
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(12, 12);
            // Both labels take their text from the assembly's metadata through Application, so
            // they follow the build.
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(12, 36);
            this.labelVersion.Text = "Version " + Application.ProductVersion;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(197, 70);
            this.okButton.Text = "&OK";
            // The button sets DialogResult and also calls Close in its Click handler. This closes
            // the form even when it is shown modelessly, where setting DialogResult alone does not
            // close it.
            this.okButton.Click += delegate { this.Close(); };
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.okButton);
            // FixedDialog, together with the removed maximize and minimize boxes, stops the user
            // from resizing the form.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + Application.ProductName;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows a fixed-size dialog with the program name and the running product version; Enter and
 * Escape both close it, since OK is the accept and cancel button.
 */
using System;
using System.Windows.Forms;

namespace IxriLor
{
    /// <summary>
    /// Dialog with the program's name and version.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the label only exists once that call has
            // created it.
            _versionLabel.Text = "Version " + Application.ProductVersion;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Designer generated code

        private void InitializeComponent()
        {
            _nameLabel = new Label();
            _versionLabel = new Label();
            _okButton = new Button();
            SuspendLayout();
            // 
            // _nameLabel
            // 
            _nameLabel.AutoSize = true;
            _nameLabel.Font = new System.Drawing.Font(Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            _nameLabel.Location = new System.Drawing.Point(12, 12);
            _nameLabel.Name = "_nameLabel";
            _nameLabel.Text = "LV Dictionary";
            // 
            // _versionLabel
            // 
            _versionLabel.AutoSize = true;
            _versionLabel.Location = new System.Drawing.Point(12, 42);
            _versionLabel.Name = "_versionLabel";
            // 
            // _okButton
            // 
            _okButton.Location = new System.Drawing.Point(173, 70);
            _okButton.Name = "_okButton";
            _okButton.Size = new System.Drawing.Size(75, 23);
            _okButton.Text = "OK";
            _okButton.UseVisualStyleBackColor = true;
            _okButton.Click += new EventHandler(OkButton_Click);
            // 
            // AboutBox
            // 
            AcceptButton = _okButton;
            CancelButton = _okButton;
            ClientSize = new System.Drawing.Size(260, 105);
            Controls.Add(_nameLabel);
            Controls.Add(_versionLabel);
            Controls.Add(_okButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Über LV Dictionary";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private Label _nameLabel;
        private Label _versionLabel;
        private Button _okButton;
    }
}

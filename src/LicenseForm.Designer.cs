namespace IxriLor
{
    partial class LicenseForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
            this.LicenseUserLabel = new System.Windows.Forms.Label();
            this.LicenseUserTextBox = new System.Windows.Forms.TextBox();
            this.LicenseCheckButton = new System.Windows.Forms.Button();
            this.LicenseLanguageDropdown = new System.Windows.Forms.ComboBox();
            this.LicenseLanguageLabel = new System.Windows.Forms.Label();
            this.LicenseCancelButton = new System.Windows.Forms.Button();
            this.LicenseKeyTextBox = new System.Windows.Forms.TextBox();
            this.LicenseKeyText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LicenseUserLabel
            // 
            this.LicenseUserLabel.AutoSize = true;
            this.LicenseUserLabel.Location = new System.Drawing.Point(12, 9);
            this.LicenseUserLabel.Name = "LicenseUserLabel";
            this.LicenseUserLabel.Size = new System.Drawing.Size(78, 13);
            this.LicenseUserLabel.TabIndex = 0;
            this.LicenseUserLabel.Text = "Benutzername:";
            // 
            // LicenseUserTextBox
            // 
            this.LicenseUserTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseUserTextBox.Location = new System.Drawing.Point(12, 25);
            this.LicenseUserTextBox.Name = "LicenseUserTextBox";
            this.LicenseUserTextBox.Size = new System.Drawing.Size(229, 20);
            this.LicenseUserTextBox.TabIndex = 1;
            // 
            // LicenseCheckButton
            // 
            this.LicenseCheckButton.Location = new System.Drawing.Point(73, 133);
            this.LicenseCheckButton.Name = "LicenseCheckButton";
            this.LicenseCheckButton.Size = new System.Drawing.Size(81, 23);
            this.LicenseCheckButton.TabIndex = 4;
            this.LicenseCheckButton.Text = "Überprüfen";
            this.LicenseCheckButton.UseVisualStyleBackColor = true;
            this.LicenseCheckButton.Click += new System.EventHandler(this.LicenseCheckButton_Click);
            // 
            // LicenseLanguageDropdown
            // 
            this.LicenseLanguageDropdown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseLanguageDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LicenseLanguageDropdown.FormattingEnabled = true;
            this.LicenseLanguageDropdown.Location = new System.Drawing.Point(12, 64);
            this.LicenseLanguageDropdown.Name = "LicenseLanguageDropdown";
            this.LicenseLanguageDropdown.Size = new System.Drawing.Size(229, 21);
            this.LicenseLanguageDropdown.TabIndex = 2;
            // 
            // LicenseLanguageLabel
            // 
            this.LicenseLanguageLabel.AutoSize = true;
            this.LicenseLanguageLabel.Location = new System.Drawing.Point(12, 48);
            this.LicenseLanguageLabel.Name = "LicenseLanguageLabel";
            this.LicenseLanguageLabel.Size = new System.Drawing.Size(47, 13);
            this.LicenseLanguageLabel.TabIndex = 4;
            this.LicenseLanguageLabel.Text = "Sprache";
            // 
            // LicenseCancelButton
            // 
            this.LicenseCancelButton.Location = new System.Drawing.Point(160, 133);
            this.LicenseCancelButton.Name = "LicenseCancelButton";
            this.LicenseCancelButton.Size = new System.Drawing.Size(81, 23);
            this.LicenseCancelButton.TabIndex = 5;
            this.LicenseCancelButton.Text = "Abbrechen";
            this.LicenseCancelButton.UseVisualStyleBackColor = true;
            this.LicenseCancelButton.Click += new System.EventHandler(this.LicenseCancelButton_Click);
            // 
            // LicenseKeyTextBox
            // 
            this.LicenseKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseKeyTextBox.Location = new System.Drawing.Point(12, 107);
            this.LicenseKeyTextBox.Name = "LicenseKeyTextBox";
            this.LicenseKeyTextBox.Size = new System.Drawing.Size(229, 20);
            this.LicenseKeyTextBox.TabIndex = 3;
            // 
            // LicenseKeyText
            // 
            this.LicenseKeyText.AutoSize = true;
            this.LicenseKeyText.Location = new System.Drawing.Point(12, 91);
            this.LicenseKeyText.Name = "LicenseKeyText";
            this.LicenseKeyText.Size = new System.Drawing.Size(83, 13);
            this.LicenseKeyText.TabIndex = 6;
            this.LicenseKeyText.Text = "Lizenzschlüssel:";
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 161);
            this.Controls.Add(this.LicenseKeyTextBox);
            this.Controls.Add(this.LicenseKeyText);
            this.Controls.Add(this.LicenseCancelButton);
            this.Controls.Add(this.LicenseLanguageLabel);
            this.Controls.Add(this.LicenseLanguageDropdown);
            this.Controls.Add(this.LicenseCheckButton);
            this.Controls.Add(this.LicenseUserTextBox);
            this.Controls.Add(this.LicenseUserLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LicenseForm";
            this.Text = "LV Dictionary";
            this.Load += new System.EventHandler(this.LicenseForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label LicenseUserLabel;
        private System.Windows.Forms.TextBox LicenseUserTextBox;
        private System.Windows.Forms.Button LicenseCheckButton;
        private System.Windows.Forms.ComboBox LicenseLanguageDropdown;
        private System.Windows.Forms.Label LicenseLanguageLabel;
        private System.Windows.Forms.Button LicenseCancelButton;
        private System.Windows.Forms.TextBox LicenseKeyTextBox;
        private System.Windows.Forms.Label LicenseKeyText;
    }
}

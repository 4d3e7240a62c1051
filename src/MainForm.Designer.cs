namespace IxriLor
{
    partial class MainForm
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
            this.MenuBar = new System.Windows.Forms.MenuStrip();
            this.SettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DirectionLabel = new System.Windows.Forms.Label();
            this.KeywordInputTextBox = new System.Windows.Forms.TextBox();
            this.KeywordTranslationBox = new IxriLor.RichTextBoxScrollDef();
            this.VerbPanel = new System.Windows.Forms.Panel();
            this.VerbInputTextBox = new System.Windows.Forms.TextBox();
            this.VerbTranslationBox = new IxriLor.RichTextBoxScrollDef();
            this.MenuBar.SuspendLayout();
            this.VerbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuBar
            // 
            this.MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsMenuItem,
            this.LanguageMenuItem,
            this.HelpMenuItem});
            this.MenuBar.Location = new System.Drawing.Point(0, 0);
            this.MenuBar.Name = "MenuBar";
            this.MenuBar.Size = new System.Drawing.Size(384, 24);
            this.MenuBar.TabIndex = 0;
            // 
            // SettingsMenuItem
            // 
            this.SettingsMenuItem.Name = "SettingsMenuItem";
            this.SettingsMenuItem.Text = "Einstellungen";
            this.SettingsMenuItem.Click += new System.EventHandler(this.SettingsMenuItem_Click);
            // 
            // LanguageMenuItem
            // 
            this.LanguageMenuItem.Name = "LanguageMenuItem";
            this.LanguageMenuItem.Text = "Sprache";
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShortcutsMenuItem,
            this.AboutMenuItem});
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.Text = "Hilfe";
            // 
            // ShortcutsMenuItem
            // 
            this.ShortcutsMenuItem.Name = "ShortcutsMenuItem";
            this.ShortcutsMenuItem.Text = "Tastenkürzel";
            this.ShortcutsMenuItem.Click += new System.EventHandler(this.ShortcutsMenuItem_Click);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Text = "Über";
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // DirectionLabel
            // 
            this.DirectionLabel.AutoSize = true;
            this.DirectionLabel.Location = new System.Drawing.Point(12, 32);
            this.DirectionLabel.Name = "DirectionLabel";
            this.DirectionLabel.Size = new System.Drawing.Size(0, 13);
            this.DirectionLabel.TabIndex = 1;
            // 
            // KeywordInputTextBox
            // 
            this.KeywordInputTextBox.Location = new System.Drawing.Point(12, 52);
            this.KeywordInputTextBox.Name = "KeywordInputTextBox";
            this.KeywordInputTextBox.Size = new System.Drawing.Size(360, 20);
            this.KeywordInputTextBox.TabIndex = 2;
            this.KeywordInputTextBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            // 
            // KeywordTranslationBox
            // 
            this.KeywordTranslationBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KeywordTranslationBox.Location = new System.Drawing.Point(12, 78);
            this.KeywordTranslationBox.Name = "KeywordTranslationBox";
            this.KeywordTranslationBox.ReadOnly = true;
            this.KeywordTranslationBox.Size = new System.Drawing.Size(360, 110);
            this.KeywordTranslationBox.TabIndex = 3;
            this.KeywordTranslationBox.Text = "";
            // 
            // VerbPanel
            // 
            this.VerbPanel.Controls.Add(this.VerbInputTextBox);
            this.VerbPanel.Controls.Add(this.VerbTranslationBox);
            this.VerbPanel.Location = new System.Drawing.Point(12, 196);
            this.VerbPanel.Name = "VerbPanel";
            this.VerbPanel.Size = new System.Drawing.Size(360, 140);
            this.VerbPanel.TabIndex = 4;
            // 
            // VerbInputTextBox
            // 
            this.VerbInputTextBox.Location = new System.Drawing.Point(0, 0);
            this.VerbInputTextBox.Name = "VerbInputTextBox";
            this.VerbInputTextBox.Size = new System.Drawing.Size(360, 20);
            this.VerbInputTextBox.TabIndex = 0;
            this.VerbInputTextBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            // 
            // VerbTranslationBox
            // 
            this.VerbTranslationBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.VerbTranslationBox.Location = new System.Drawing.Point(0, 26);
            this.VerbTranslationBox.Name = "VerbTranslationBox";
            this.VerbTranslationBox.ReadOnly = true;
            this.VerbTranslationBox.Size = new System.Drawing.Size(360, 110);
            this.VerbTranslationBox.TabIndex = 1;
            this.VerbTranslationBox.Text = "";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 346);
            this.Controls.Add(this.VerbPanel);
            this.Controls.Add(this.KeywordTranslationBox);
            this.Controls.Add(this.KeywordInputTextBox);
            this.Controls.Add(this.DirectionLabel);
            this.Controls.Add(this.MenuBar);
            this.MainMenuStrip = this.MenuBar;
            this.Name = "MainForm";
            this.Text = "LV Dictionary";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MenuBar.ResumeLayout(false);
            this.MenuBar.PerformLayout();
            this.VerbPanel.ResumeLayout(false);
            this.VerbPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip MenuBar;
        private System.Windows.Forms.ToolStripMenuItem SettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShortcutsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.Label DirectionLabel;
        private System.Windows.Forms.TextBox KeywordInputTextBox;
        private IxriLor.RichTextBoxScrollDef KeywordTranslationBox;
        private System.Windows.Forms.Panel VerbPanel;
        private System.Windows.Forms.TextBox VerbInputTextBox;
        private IxriLor.RichTextBoxScrollDef VerbTranslationBox;
    }
}

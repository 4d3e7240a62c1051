/*
 * Lists every hotkey that HotkeyController holds in a two-column table of its shown name and its
 * currently active key, filled once while the dialog is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxriLor
{
    /// <summary>
    /// Dialog that lists every hotkey with its public name and its active key.
    /// </summary>
    public class ShortcutOverview : Form
    {
        public ShortcutOverview()
        {
            InitializeComponent();

            // Fetched once before the loop; the dictionary indexer throws if a hotkey in Hotkeys
            // has no entry here, so both must cover the same names.
            Dictionary<HotkeyNames, Keys> activeHotkeys = HotkeyController.Instance.GetActiveHotkeys();
            var converter = new KeysConverter();
            foreach (Hotkey hotkey in HotkeyController.Instance.Hotkeys)
            {
                HotkeyListView.Items.Add(new ListViewItem(new[] { hotkey.PublicName, converter.ConvertToString(activeHotkeys[hotkey.HotkeyName]) }));
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Designer generated code

        private void InitializeComponent()
        {
            HotkeyListView = new ListView();
            _closeButton = new Button();
            SuspendLayout();
            // 
            // HotkeyListView
            // 
            HotkeyListView.Columns.Add("Funktion", 230);
            HotkeyListView.Columns.Add("Taste", 120);
            HotkeyListView.Dock = DockStyle.Fill;
            HotkeyListView.FullRowSelect = true;
            HotkeyListView.Name = "HotkeyListView";
            HotkeyListView.View = View.Details;
            // 
            // _closeButton
            // 
            _closeButton.Dock = DockStyle.Bottom;
            _closeButton.Name = "_closeButton";
            _closeButton.Text = "Schließen";
            _closeButton.UseVisualStyleBackColor = true;
            _closeButton.Click += new EventHandler(CloseButton_Click);
            // 
            // ShortcutOverview
            // 
            AcceptButton = _closeButton;
            CancelButton = _closeButton;
            ClientSize = new System.Drawing.Size(380, 320);
            Controls.Add(HotkeyListView);
            Controls.Add(_closeButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShortcutOverview";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tastenkürzel";
            ResumeLayout(false);
        }
        #endregion

        private ListView HotkeyListView;
        private Button _closeButton;
    }
}

using System;
using System.Windows.Forms;

namespace IxriLor
{
    /// <summary>
    /// Small modal window that runs a piece of work once it is shown and then closes itself.
    /// </summary>
    public class PleaseWaitForm : Form
    {
        private readonly Action Work;

        public PleaseWaitForm(Action work)
        {
            Work = work;
            InitializeComponent();
        }

        private void PleaseWaitForm_Shown(object sender, EventArgs e)
        {
            // Paints the message before the work blocks the window.
            Refresh();
            Work();
            Close();
        }

        #region Windows Designer generated code

        private void InitializeComponent()
        {
            _waitLabel = new Label();
            SuspendLayout();
            // 
            // _waitLabel
            // 
            _waitLabel.Dock = DockStyle.Fill;
            _waitLabel.Name = "_waitLabel";
            _waitLabel.Text = "Bitte warten …";
            _waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PleaseWaitForm
            // 
            ClientSize = new System.Drawing.Size(220, 60);
            ControlBox = false;
            Controls.Add(_waitLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "PleaseWaitForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LV Dictionary";
            Shown += new EventHandler(PleaseWaitForm_Shown);
            ResumeLayout(false);
        }
        #endregion

        private Label _waitLabel;
    }
}

using System;
using System.Windows.Forms;

namespace IxriLor
{
    class RichTextBoxScrollDef : RichTextBox
    {
        /// <summary>
        /// Wheel scroll message.
        /// </summary>
        private const int WM_MOUSEWHEEL = 0x020A;

        /// <summary>
        /// Does a default windows operation with a given message.
        /// </summary>
        /// <param name="m">Message Reference.</param>
        protected override void DefWndProc(ref Message m)
        {
            // Dropping Ctrl+wheel stops the RichTextBox's built-in zoom. The match is exact, so
            // Ctrl+Shift+wheel still reaches the base handler.
            if (m.Msg == WM_MOUSEWHEEL && ModifierKeys == Keys.Control)
            {
                Console.WriteLine(m.Msg);
                return;
            }
            
            base.DefWndProc(ref m);
        }


    }
}

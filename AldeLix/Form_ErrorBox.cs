using System;
using System.Drawing;

namespace AldeLix
{
    /// <summary>
    /// Error box: the text, OK and a Copy button; the source of the error is the caption.
    /// </summary>
    public class Form_ErrorBox : Form_MessageBox
    {
        public void ShowDialog(string Info)
        {
            Show_Error("Error", Info);
        }

        public void ShowDialog(string Source, string Info)
        {
            // Callers pass the two texts in either order, so the box shows both: the second, an
            // empty line and the first.
            Show_Error(Source, Info + Environment.NewLine + Environment.NewLine + Source);
        }

        private void Show_Error(string Caption, string Info)
        {
            BTN_Copy.Visible = true;
            Show_Box(Caption, Info, SystemIcons.Error, BTN_OK);
        }
    }
}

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
            ShowDialog("Error", Info);
        }

        public void ShowDialog(string Source, string Info)
        {
            BTN_Copy.Visible = true;
            Show_Box(Source, Info, SystemIcons.Error, BTN_OK);
        }
    }
}

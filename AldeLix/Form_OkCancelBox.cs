using System.Drawing;

namespace AldeLix
{
    /// <summary>
    /// OK/Cancel box; the caller reads DialogResult.
    /// </summary>
    public class Form_OkCancelBox : Form_MessageBox
    {
        public void ShowDialog(string Info)
        {
            Show_Box("Confirm", Info, SystemIcons.Question, BTN_OK, BTN_Cancel);
        }
    }
}

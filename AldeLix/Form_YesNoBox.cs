using System.Drawing;

namespace AldeLix
{
    /// <summary>
    /// Yes/No box; the caller reads DialogResult.
    /// </summary>
    public class Form_YesNoBox : Form_MessageBox
    {
        public void ShowDialog(string Info)
        {
            Show_Box("Question", Info, SystemIcons.Question, BTN_Yes, BTN_No);
        }
    }
}

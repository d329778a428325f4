using System.Drawing;

namespace AldeLix
{
    /// <summary>
    /// Alert box: the text with a warning look, and OK.
    /// </summary>
    public class Form_Alert : Form_MessageBox
    {
        public void ShowDialog(string Info)
        {
            Set_WarningLook();
            Show_Box("Alert", Info, SystemIcons.Warning, BTN_OK);
        }
    }
}

using System.Drawing;

namespace AldeLix
{
    /// <summary>
    /// Yes/No box with a warning look; the caller reads DialogResult.
    /// </summary>
    public class Form_YesNoWarningBox : Form_MessageBox
    {
        public void ShowDialog(string Info)
        {
            Set_WarningLook();
            Show_Box("Warning", Info, SystemIcons.Warning, BTN_Yes, BTN_No);
        }
    }
}

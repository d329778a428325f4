using System.Drawing;

namespace AldeLix
{
    /// <summary>
    /// Information box: the text, OK and a Copy button.
    /// </summary>
    public class Form_InfoBox : Form_MessageBox
    {
        public void ShowDialog(string Info)
        {
            ShowDialog(Info, "Information");
        }

        public void ShowDialog(string Info, string Header)
        {
            BTN_Copy.Visible = true;
            Show_Box(Header, Info, SystemIcons.Information, BTN_OK);
        }

        public void ShowDialog(string Info, bool DisableCopyButton)
        {
            BTN_Copy.Enabled = !DisableCopyButton;
            ShowDialog(Info);
        }

        /// <summary>
        /// The box closes by itself after SecTimer seconds.
        /// </summary>
        public void ShowDialog(string Info, int SecTimer)
        {
            TMR_Close.Interval = SecTimer * 1000;
            TMR_Close.Start();
            ShowDialog(Info);
        }
    }
}

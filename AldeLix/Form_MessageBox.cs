using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldeLix
{
    /// <summary>
    /// The one layout shared by the message boxes of ODSFormLib: the text in a read-only box, an
    /// icon, and the buttons that the box shows. Each button sets its own DialogResult.
    /// </summary>
    public partial class Form_MessageBox : Form
    {
        public Form_MessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the box; the buttons named in Buttons are shown, and the first of them is the
        /// default. The last button is the one that Escape presses.
        /// </summary>
        protected DialogResult Show_Box(string Caption, string Info, Icon BoxIcon, params Button[] Buttons)
        {
            Text = Caption;
            TXT_Info.Text = Info;
            TXT_Info.Select(0, 0);
            PIC_Icon.Image = BoxIcon.ToBitmap();
            foreach (Button Btn in Buttons)
            {
                Btn.Visible = true;
            }
            AcceptButton = Buttons[0];
            ActiveControl = Buttons[0];
            CancelButton = Buttons[Buttons.Length - 1];
            return ShowDialog();
        }

        /// <summary>
        /// The warning look of the Alert and YesNoWarning boxes.
        /// </summary>
        protected void Set_WarningLook()
        {
            BackColor = Color.LemonChiffon;
            TXT_Info.BackColor = Color.LemonChiffon;
        }

        private void BTN_Copy_Click(object sender, EventArgs e)
        {
            LBL_Copy.Text = ODSFormLib.Get_CopyClipBoardText(TXT_Info.Text, LBL_Copy.Text);
        }

        /// <summary>
        /// Closes a box that was given a number of seconds.
        /// </summary>
        private void TMR_Close_Tick(object sender, EventArgs e)
        {
            TMR_Close.Stop();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

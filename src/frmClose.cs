/*
 * Asks what closing the main window should do, applies the choice to the main form and saves it
 * through a separate Setting instance, which reads the config file when this form is created.
 */
using System;
using Google_Music_Box.Properties;
using System.Windows.Forms;

namespace Google_Music_Box
{
    public partial class frmClose : Form
    {
        frmMain main;
        public frmClose(frmMain main,int iCloseWay)
        {
            InitializeComponent();
            this.main = main;
            if (iCloseWay == 0)
                rboClose1.Checked = true;
            else
                rboClose2.Checked = true;
        }
        Setting Set = new Setting();
        private void frmClose_Load(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An unchecked box leaves bShowCloseMsg as already stored. Only the OK button reaches
            // this handler, since Cancel has none.
            if (chkNoRemClose.Checked)
            {
                Set.bShowCloseMsg = false;
                main.bShowCloseMsg = false;
            }
            if (rboClose1.Checked)
            {
                Set.iCloseWay = 0;
                main.iCloseWay = 0;
            }
            else
            {
                Set.iCloseWay = 1;
                main.iCloseWay = 1;
            }
            Set.SaveClose();
        }
    }
}

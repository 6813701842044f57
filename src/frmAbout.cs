/*
 * About dialog: the button closes the form, the address link opens a fixed address with
 * Process.Start, and the author link, hidden in the designer, has an empty handler.
 */
using Google_Music_Box.Properties;
using System;
using System.Windows.Forms;

namespace Google_Music_Box
{
    public partial class frmAbout : Form
    {

        public frmAbout()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lnkURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://player.example/");
        }

        private void lnkAuthor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
  
        }
    }
}

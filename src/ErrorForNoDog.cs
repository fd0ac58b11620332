/*
 * Shows a small fixed-size dialog with three image buttons. Each button starts an external browser
 * executable with its own fixed web address. On load the form puts back the pixel layout set in
 * the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace belnodex
{
    public partial class ErrorForNoDog : Form
    {
        public ErrorForNoDog()
        {
            InitializeComponent();
        }

        void ErrorForNoDog_Load(object sender, System.EventArgs e)
        {
            SetLocationAndSizeAgain();
        }

        /// <summary>
        /// Repeats the designer's client size and button bounds, so any size change made between
        /// construction and Load, such as font-based auto-scaling, returns to the 378x226 layout:
        /// three 65x60 buttons at x = 57, 154 and 251, which are 97 pixels apart.
        /// </summary>
        private void SetLocationAndSizeAgain()
        {
            this.ClientSize = new System.Drawing.Size(378, 226);
            BtnSite.Location = new System.Drawing.Point(57, 137);
            BtnSite.Size = new System.Drawing.Size(65, 60);
            BtnPurchase.Location = new System.Drawing.Point(154, 137);
            BtnPurchase.Size = new System.Drawing.Size(65, 60);
            BtnHelp.Location = new System.Drawing.Point(251, 137);
            BtnHelp.Size = new System.Drawing.Size(65, 60);
        }
        
        void BtnSite_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://training.example");
        }
        void BtnPurchase_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://training.example/pay");
        }
        void BtnHelp_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://training.example/help");
        }

    }
}

/*
 * A main window whose two buttons each open one zip form, ZipNormal or ZipSFX. A shared static
 * flag blocks a second form from opening until something clears it.
 */
using System;
using System.Windows.Forms;

namespace EzZip
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts at the current user's profile folder. Being static, it is shared by every form.
        /// </summary>
        public static string txtPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        public static bool DirDlgTrue;
        public static bool FileExplorer;

        public Form1()
        {
            InitializeComponent();
        }

        private void btnZipNormal_Click(object sender, EventArgs e)
        {
            // While the flag is true, clicks on either button do nothing.
            if (!DirDlgTrue)
            {
                DirDlgTrue = true;
                new ZipNormal().Show();
            }
        }

        private void btnZipSFX_Click(object sender, EventArgs e)
        {
            if (!DirDlgTrue)
            {
                DirDlgTrue = true;
                new ZipSFX().Show();
            }
        }
    }
}

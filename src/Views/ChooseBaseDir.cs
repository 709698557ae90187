using System;
using System.Windows.Forms;

namespace TESVSFU.Views
{
    /// <summary>
    /// Asks the user for a folder
    /// </summary>
    public partial class ChooseBaseDir : Form
    {
        public ChooseBaseDir()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Provides read/write access to the message shown above the folder
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// Provides read only access to the chosen folder, which ends with a separator
        /// because Storage joins the root directory to the game name directly.
        /// </summary>
        public string DirectoryPath
        {
            get { return txtDirectory.Text.EndsWith("\\") ? txtDirectory.Text : txtDirectory.Text + "\\"; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog browser = new FolderBrowserDialog())
            {
                browser.SelectedPath = txtDirectory.Text;
                if (browser.ShowDialog(this) == DialogResult.OK)
                {
                    txtDirectory.Text = browser.SelectedPath;
                }
            }
        }
    }
}

/*
 * Prompts for a directory name; OK or Cancel closes it with the matching DialogResult, and
 * DirectoryName returns the typed text as is.
 */
using System.Windows.Forms;

namespace NugetPublishWizard
{
    public partial class CreateDirectoryForm : Form
    {
        public CreateDirectoryForm()
        {
            InitializeComponent();
        }

        public string DirectoryName
        {
            get { return _directoryNameTextBox.Text; }
        }
    }
}

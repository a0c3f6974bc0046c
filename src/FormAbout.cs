/*
 * Fills the About dialog's labels with the running application's product name, version and company
 * when the form loads, and closes the dialog when OK is clicked.
 */
using System;
using System.Windows.Forms;

namespace HeadshotsExporter
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            LblProduct.Text = Application.ProductName;
            LblVersion.Text = "Version " + Application.ProductVersion;
            LblCompany.Text = Application.CompanyName;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

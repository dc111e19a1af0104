/*
 * Shows the program's title, version and company, taken from Globals.Application when the form is
 * built; the description and OK button come from the designer.
 */
using System.Windows.Forms;

namespace PetPlanner.Forms
{
    /// <summary>
    /// The program's title, version and company.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            titleLabel.Text = Globals.Application.AssemblyTitle;
            versionLabel.Text = "Έκδοση " + Globals.Application.FullAssemblyVersion;
            companyLabel.Text = Globals.Application.AssemblyCompany;
        }
    }
}

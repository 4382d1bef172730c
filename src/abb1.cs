/*
 * Builds the About dialog's caption, product label and version label from the name and version of
 * the running assembly.
 */
using System.Reflection;
using System.Windows.Forms;

namespace md5Checker
{
    public partial class abb1 : Form
    {
        public abb1()
        {
            // Must come first, because the labels only exist after this call.
            InitializeComponent();

            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();

            this.Text = "A propos de " + assembly.Name;
            laProductName.Text = assembly.Name;
            laVersion.Text = "Version " + assembly.Version;
        }
    }
}

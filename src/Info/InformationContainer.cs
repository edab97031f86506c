using System.Reflection;
using System.Windows.Forms;

namespace RENSABEX.Info
{
    public partial class InformationContainer : UserControl
    {
        /// <summary>
        /// Shows the program's name and version as the assembly carries them.
        /// </summary>
        public InformationContainer()
        {
            InitializeComponent();

            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            lbl_name.Text = assemblyName.Name;
            lbl_version.Text = "Version " + assemblyName.Version.ToString();
        }
    }
}

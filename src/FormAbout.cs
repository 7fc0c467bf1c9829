/*
 * Shows the running assembly's version in the About dialog. In English the title, version label
 * and button are relabelled; otherwise the designer texts stay and the version gets a Chinese
 * prefix.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (FormMain.GetLang() == "English")
            {
                this.Text = "About";
                lbl_Version.Text = "Version: " + version;
                btn_OK.Text = "OK";
            }
            else
            {
                lbl_Version.Text = "版本: " + version;
            }
        }
    }
}

/*
 * Chooses between Chinese (index 0) and English (index 1), preselecting the current language and
 * storing the choice through FormMain.SetLang on OK.
 */
using System;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    public partial class FormLanguage : Form
    {
        public FormLanguage()
        {
            InitializeComponent();
            if (FormMain.GetLang() == "English")
            {
                cbB_Language.SelectedIndex = 1;
                this.Text = "Language";
                lbl_Language.Text = "Language:";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
            else
            {
                cbB_Language.SelectedIndex = 0;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Any index other than 1, including -1 when nothing is selected, is saved as Chinese.
            FormMain.SetLang(cbB_Language.SelectedIndex == 1 ? "English" : "Chinese");
            this.DialogResult = DialogResult.OK;
        }
    }
}

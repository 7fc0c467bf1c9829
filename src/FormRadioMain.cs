/*
 * Keeps a reference to the DataRadioInfo it receives, in radioInfo. The constructor does nothing
 * else.
 */
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormRadioMain : Form
    {
        //对讲机信息 Radio information
        public DataRadioInfo radioInfo = null;

        public FormRadioMain(DataRadioInfo radioInfo)
        {
            InitializeComponent();
            this.radioInfo = radioInfo;
        }
    }
}

using System;
using System.Windows.Forms;

namespace FE81001_lib
{
    public partial class ADC_Chart : Form
    {
        public ADC_Chart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ADC_Diagram shows this one instance on every Show ADC click, so the user's close only
        /// hides it.
        /// </summary>
        private void ADC_Chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}

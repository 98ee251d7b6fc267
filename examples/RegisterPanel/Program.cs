using System;
using System.Drawing;
using System.Windows.Forms;

namespace RegisterPanel
{
    /// <summary>
    /// Example: register panels for three chip registers that ADC_Diagram uses, with bit names
    /// taken from its comments.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form();
            form.Text = "Register panels";
            form.ClientSize = new Size(560, 140);
            FE81001_lib.FE81001_lib inmux = AddPanel(form, 0, "INMUX", "E619",
                new string[] { "N0", "N1", "N2", "P0", "P1", "P2", "-", "bit7" });
            AddPanel(form, 1, "RMUX", "E61A",
                new string[] { "P0", "P1", "N0", "N1", "-", "-", "-", "bit7" });
            AddPanel(form, 2, "PWCFG", "E804",
                new string[] { "PW0", "PW1", "PW2", "VDD/4", "BODP", "BODN", "-", "-" });
            // The adapter is shared by every panel, so opening it once is enough.
            inmux.FTDI_INI();
            Application.Run(form);
        }

        static FE81001_lib.FE81001_lib AddPanel(Form form, int row, string name, string adr, string[] bits)
        {
            FE81001_lib.FE81001_lib panel = new FE81001_lib.FE81001_lib();
            panel.Location = new Point(5, 5 + row * 45);
            panel.Register_name = name;
            panel.Register_adr = adr;
            panel.Bit_control = bits;
            form.Controls.Add(panel);
            return panel;
        }
    }
}

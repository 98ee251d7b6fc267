/*
 * Drives a Windows Forms diagram of a converter setup whose twelve byte registers are read and
 * written over I2C through one FE81001_lib instance, kept in twelve public shadow fields. System
 * Initialize writes a fixed setup, reads the registers back into the fields and redraws the
 * controls from them with Update_Window. Load Config goes the other way: Window_2_data rebuilds
 * the fields from the controls and data_write sends them. Each diagram switch is a pair of
 * pictures with one visible at a time, and the click handlers only swap visibility, so nothing
 * reaches the chip until Load Config. ICE Initialize calls FTDI_INI, and Show ADC opens a separate
 * chart form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FE81001_lib
{
    public partial class ADC_Diagram : Form
    {
        /// <summary>
        /// Single helper instance through which every register read and write on this form goes
        /// (MCUI2C_WR and MCUI2C_RE take a device byte, a register byte and, for writes, a value).
        /// </summary>
        FE81001_lib tool = new FE81001_lib();

        /// <summary>
        /// Shadow copies of chip registers. Read_ALL_Reg fills them, Window_2_data rebuilds them
        /// from the diagram, and Update_Window and data_write only ever use these copies.
        /// </summary>
        public byte PFBCLKC0;
        public byte PWCFG;
        public byte OSR;
        public byte INMUX;
        public byte RMUX;
        public byte PGASET;
        public byte ENCFG;
        public byte ADCSET;
        public byte CONF;

        /// <summary>
        /// IGENCTRL, IGEN1 and IGEN2 sit at registers 0x05 to 0x07 of device 0xE8; the other
        /// shadows come from devices 0xE2 and 0xE6, plus PWCFG from 0xE8 register 0x04.
        /// </summary>
        public byte IGENCTRL;
        public byte IGEN1;
        public byte IGEN2;
        private PictureBox PIC_SDM_diagram;
        private Panel Panel_SDM;
        private PictureBox PIC_DAC1_P_open;
        private FlowLayoutPanel FPan_T;
        private PictureBox PIC_DAC1_P_off;
        private FlowLayoutPanel flowLayoutPanel1;
        private PictureBox PIC_DAC1_N_open;
        private PictureBox PIC_DAC1_N_off;
        private FlowLayoutPanel flowLayoutPanel2;
        private PictureBox PIC_DAC2_P_open;
        private PictureBox PIC_DAC2_P_off;
        private FlowLayoutPanel flowLayoutPanel3;
        private PictureBox PIC_INBUF_P_open;
        private PictureBox PIC_INBUF_P_off;
        private Panel panel1;
        private RadioButton Radio_VDD_Div_4;
        private RadioButton Radio_Temp;
        private Panel Pan_in_mux;
        private RadioButton Radio_AP7;
        private RadioButton Radio_AP6;
        private RadioButton Radio_AP5;
        private RadioButton Radio_AP4;
        private RadioButton Radio_AP3;
        private RadioButton Radio_AP2;
        private RadioButton Radio_AP1;
        private RadioButton Radio_AP0;
        private FlowLayoutPanel flowLayoutPanel5;
        private PictureBox PIC_REF_P_open;
        private PictureBox PIC_REF_P_off;
        private Panel Pan_VR_mux;
        private RadioButton Radio_VR3;
        private RadioButton Radio_VR2;
        private RadioButton Radio_VR1;
        private RadioButton Radio_VR0;
        private FlowLayoutPanel flowLayoutPanel4;
        private PictureBox PIC_INBUF_N_open;
        private PictureBox PIC_INBUF_N_off;
        private FlowLayoutPanel flowLayoutPanel6;
        private PictureBox PIC_DAC2_N_open;
        private PictureBox PIC_DAC2_N_off;
        private FlowLayoutPanel flowLayoutPanel8;
        private PictureBox PIC_REF_N_off;
        private PictureBox PIC_REF_N_open;
        private FlowLayoutPanel flowLayoutPanel9;
        private PictureBox PIC_PSW_off;
        private PictureBox PIC_PSW_open;
        private ComboBox Combo_PGA;
        private ComboBox Combo_VREGN;
        private ComboBox Combo_ADCGN;
        private ComboBox Combo_DCSET;
        private ComboBox Combo_OSR;
        private Button button1;
        private Panel panel3;
        private Panel panel4;
        private FlowLayoutPanel flowLayoutPanel7;
        private PictureBox PIC_ENBODP_off;
        private PictureBox PIC_ENBODP_open;
        private FlowLayoutPanel flowLayoutPanel10;
        private PictureBox PIC_ENBODN_off;
        private PictureBox PIC_ENBODN_open;
        private Label label2;
        private Label label1;
        private ComboBox Combo_IDAC2;
        private ComboBox Combo_IDAC1;
        private Label SDM_STAT;
        private Label IDAC_STAT;
        private Label FTDI_STAT;
        private Button button2;
        private Label label5;
        private Label label4;
        private Label label3;
        private Button button3;
        private Button button6;
        private Button button5;
        /// <summary>
        /// Created once with this form and reused by every Show ADC click.
        /// </summary>
        private ADC_Chart ADC_chart_form = new ADC_Chart();

        public ADC_Diagram()
        {
            // The shadow fields stay zero until System Initialize reads the chip, so the combos
            // and pictures show their designer defaults at start.
            InitializeComponent();

        }


        /// <summary>
        /// Handler for a hidden test button: it loads fixed INMUX and RMUX values and runs only the
        /// reference-mux decode from Update_Window. INMUX is set but not drawn. With RMUX 0x0E,
        /// mux_p = 0x0E &amp; 3 = 2 and mux_n = (0x0E &gt;&gt; 2) &amp; 3 = 3, so the fields differ
        /// and every VR radio is cleared.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            INMUX = 0x89;
            RMUX = 0x0E;
            byte mux_p, mux_n;
            mux_p = (byte)(RMUX & 0b11);
            mux_n = (byte)((RMUX >> 2) & 0b11);
            if (mux_p == mux_n)
            {
                switch (mux_p)
                {
                    case 0:
                        Radio_VR0.Checked = true;
                        break;
                    case 1:
                        Radio_VR1.Checked = true;
                        break;
                    case 2:
                        Radio_VR2.Checked = true;
                        break;
                    case 3:
                        Radio_VR3.Checked = true;
                        break;
                    default:
                        // The foreach casts every child of Pan_VR_mux to RadioButton, which holds
                        // only while that panel contains nothing else.
                        foreach (RadioButton r in Pan_VR_mux.Controls)
                        {
                            r.Checked = false;
                        }
                        break;
                }
            }
            else
            {
                foreach (RadioButton r in Pan_VR_mux.Controls)
                {
                    r.Checked = false;
                }
            }
        }

        /// <summary>
        /// Setting DAC1 P shows its off picture (read by Window_2_data as IGENCTRL bit 0 set) and
        /// forces DAC1 N back to its open picture. Switching on one side through clicks therefore
        /// clears the other side.
        /// </summary>
        private void PIC_DAC1_P_open_Click(object sender, EventArgs e)
        {
            PIC_DAC1_P_off.Visible = true;
            PIC_DAC1_P_open.Visible = false;
            PIC_DAC1_N_off.Visible = false;
            PIC_DAC1_N_open.Visible = true;
        }

        /// <summary>
        /// Turning DAC1 P off only restores its own open picture; the N side is left as it is.
        /// </summary>
        private void PIC_DAC1_P_off_Click(object sender, EventArgs e)
        {
            PIC_DAC1_P_off.Visible = false;
            PIC_DAC1_P_open.Visible = true;
        }

        /// <summary>
        /// Mirror of the P handler: setting N (bit 2) puts P back to open, so the clicks never
        /// leave both DAC1 bits set.
        /// </summary>
        private void PIC_DAC1_N_open_Click(object sender, EventArgs e)
        {
            PIC_DAC1_N_off.Visible = true;
            PIC_DAC1_N_open.Visible = false;
            PIC_DAC1_P_off.Visible = false;
            PIC_DAC1_P_open.Visible = true;
        }
        private void PIC_DAC1_N_off_Click(object sender, EventArgs e)
        {
            PIC_DAC1_N_off.Visible = false;
            PIC_DAC1_N_open.Visible = true;
        }

        /// <summary>
        /// Same exclusive pairing as DAC1, here for IGENCTRL bit 1 (P) and bit 3 (N).
        /// </summary>
        private void PIC_DAC2_P_open_Click(object sender, EventArgs e)
        {
            PIC_DAC2_P_off.Visible = true;
            PIC_DAC2_P_open.Visible = false;
            PIC_DAC2_N_off.Visible = false;
            PIC_DAC2_N_open.Visible = true;
        }
        private void PIC_DAC2_P_off_Click(object sender, EventArgs e)
        {
            PIC_DAC2_P_off.Visible = false;
            PIC_DAC2_P_open.Visible = true;
        }
        private void PIC_DAC2_N_open_Click(object sender, EventArgs e)
        {
            PIC_DAC2_N_off.Visible = true;
            PIC_DAC2_N_open.Visible = false;
            PIC_DAC2_P_off.Visible = false;
            PIC_DAC2_P_open.Visible = true;
        }
        private void PIC_DAC2_N_off_Click(object sender, EventArgs e)
        {
            PIC_DAC2_N_off.Visible = false;
            PIC_DAC2_N_open.Visible = true;
        }

        /// <summary>
        /// The designer wires both the P and N input-buffer pictures to this handler and its
        /// partner, so the pair always toggles together. Polarity is the reverse of the DAC
        /// switches: a visible open picture means PGASET bit 4 set, so this click clears it.
        /// </summary>
        private void PIC_INBUF_P_open_Click(object sender, EventArgs e)
        {
            PIC_INBUF_P_off.Visible = true;
            PIC_INBUF_N_off.Visible = true;
            PIC_INBUF_P_open.Visible = false;
            PIC_INBUF_N_open.Visible = false;
        }
        /// <summary>
        /// Shows both open pictures, which Window_2_data turns into PGASET bit 4 (0x10).
        /// </summary>
        private void PIC_INBUF_P_off_Click(object sender, EventArgs e)
        {
            PIC_INBUF_P_off.Visible = false;
            PIC_INBUF_N_off.Visible = false;
            PIC_INBUF_P_open.Visible = true;
            PIC_INBUF_N_open.Visible = true;
        }

        /// <summary>
        /// Both REF pictures are wired here as well. A visible open picture means PGASET bit 6
        /// (0x40) is set, so hiding the open pictures clears that bit on the next Load Config.
        /// </summary>
        private void PIC_REF_P_open_Click(object sender, EventArgs e)
        {
            PIC_REF_P_open.Visible = false;
            PIC_REF_N_open.Visible = false;
            PIC_REF_P_off.Visible = true;
            PIC_REF_N_off.Visible = true;
        }

        /// <summary>
        /// Restores both open pictures, which sets PGASET bit 6 when the fields are next built.
        /// </summary>
        private void PIC_REF_P_off_Click(object sender, EventArgs e)
        {
            PIC_REF_P_open.Visible = true;
            PIC_REF_N_open.Visible = true;
            PIC_REF_P_off.Visible = false;
            PIC_REF_N_off.Visible = false;
        }

        /// <summary>
        /// The PSW pair is independent of the others; a visible off picture maps to IGENCTRL bit 4
        /// in Window_2_data.
        /// </summary>
        private void PIC_PSW_off_Click(object sender, EventArgs e)
        {
            PIC_PSW_off.Visible = false;
            PIC_PSW_open.Visible = true;
        }
        private void PIC_PSW_open_Click(object sender, EventArgs e)
        {
            PIC_PSW_off.Visible = true;
            PIC_PSW_open.Visible = false;
        }

        /// <summary>
        /// The body switches map a visible off picture to PWCFG bit 5 (N) and bit 4 (P) in
        /// Window_2_data.
        /// </summary>
        private void PIC_ENBODN_off_Click(object sender, EventArgs e)
        {
            PIC_ENBODN_off.Visible = false;
            PIC_ENBODN_open.Visible = true;
        }
        private void PIC_ENBODN_open_Click(object sender, EventArgs e)
        {
            PIC_ENBODN_off.Visible = true;
            PIC_ENBODN_open.Visible = false;
        }
        private void PIC_ENBODP_off_Click(object sender, EventArgs e)
        {
            PIC_ENBODP_off.Visible = false;
            PIC_ENBODP_open.Visible = true;
        }
        private void PIC_ENBODP_open_Click(object sender, EventArgs e)
        {
            PIC_ENBODP_off.Visible = true;
            PIC_ENBODP_open.Visible = false;
        }
        /// <summary>
        /// Writes a fixed power-up setup. Decoded by Update_Window, it shows OSR 32768, input AP2,
        /// reference VR2, PGA x1 with buffers and reference off, ADC gain x1, VREG x1, DC 0, and
        /// the DAC1/DAC2 P switches on with both currents at 10.
        /// </summary>
        public void Write_ALL_Reg()
        {
            // This first block writes exactly the twelve registers that Read_ALL_Reg reads back,
            // so Update_Window right after it draws these values. Example: INMUX 0x92 has both
            // 3-bit fields equal to 2 (AP2), and RMUX 0x8A has both 2-bit fields equal to 2 (VR2).
            tool.MCUI2C_WR(0xE2, 0x04, 0x03);
            tool.MCUI2C_WR(0xE8, 0x04, 0x07);
            tool.MCUI2C_WR(0xE6, 0x18, 0x00);
            tool.MCUI2C_WR(0xE6, 0x19, 0x92);
            tool.MCUI2C_WR(0xE6, 0x1A, 0x8A);
            tool.MCUI2C_WR(0xE6, 0x1B, 0x00);
            tool.MCUI2C_WR(0xE6, 0x1C, 0x80);
            tool.MCUI2C_WR(0xE6, 0x1D, 0x00);
            tool.MCUI2C_WR(0xE6, 0x1E, 0x01);
            // IGENCTRL 0x03 sets the DAC1 and DAC2 P bits together with the two low bits that the
            // ANA status check in Update_Window requires.
            tool.MCUI2C_WR(0xE8, 0x05, 0x03);
            tool.MCUI2C_WR(0xE8, 0x06, 0x80);
            tool.MCUI2C_WR(0xE8, 0x07, 0x80);

            // These later writes are not mirrored in any shadow field and are never read back by
            // Read_ALL_Reg.
            tool.MCUI2C_WR(0xE2, 0x05, 0xF0);
            // Read-modify-write: the low nibble of each 0xE0 register is kept and the high nibble
            // is cleared, or for registers 0x3F and 0x44 forced to 0xF. Example: a read of 0x5A
            // becomes 0x0A, or 0xFA for those two.
            byte temp = tool.MCUI2C_RE(0xE0, 0x3E);
            temp &= 0x0F;
            tool.MCUI2C_WR(0xE0, 0x3E, temp);
            byte temp1 = tool.MCUI2C_RE(0xE0, 0x3F);
            temp1 &= 0x0F;
            temp1 |= 0xF0;
            tool.MCUI2C_WR(0xE0, 0x3F, temp1);
            byte temp2 = tool.MCUI2C_RE(0xE0, 0x42);
            temp2 &= 0x0F;
            tool.MCUI2C_WR(0xE0, 0x42, temp2);
            byte temp3 = tool.MCUI2C_RE(0xE0, 0x43);
            temp3 &= 0x0F;
            tool.MCUI2C_WR(0xE0, 0x43, temp3);
            byte temp4 = tool.MCUI2C_RE(0xE0, 0x44);
            temp4 &= 0x0F;
            temp4 |= 0xF0;
            tool.MCUI2C_WR(0xE0, 0x44, temp4);
        }
        /// <summary>
        /// Fills the shadow fields from the chip in one pass. Return codes are not checked, so
        /// whatever MCUI2C_RE returns on a failed read lands in the field.
        /// </summary>
        public void Read_ALL_Reg()
        {
            PFBCLKC0 = tool.MCUI2C_RE(0xE2, 0x04);
            PWCFG = tool.MCUI2C_RE(0xE8, 0x04);
            OSR = tool.MCUI2C_RE(0xE6, 0x18);
            INMUX = tool.MCUI2C_RE(0xE6, 0x19);
            RMUX = tool.MCUI2C_RE(0xE6, 0x1A);
            PGASET = tool.MCUI2C_RE(0xE6, 0x1B);
            ENCFG = tool.MCUI2C_RE(0xE6, 0x1C);
            ADCSET = tool.MCUI2C_RE(0xE6, 0x1D);
            CONF = tool.MCUI2C_RE(0xE6, 0x1E);
            IGENCTRL = tool.MCUI2C_RE(0xE8, 0x05);
            IGEN1 = tool.MCUI2C_RE(0xE8, 0x06);
            IGEN2 = tool.MCUI2C_RE(0xE8, 0x07);
        }

        /// <summary>
        /// Returns 0 or 1. Example: Get_Bit(0x92, 4) shifts to 0x09, then &amp; 1 gives 1.
        /// </summary>
        public byte Get_Bit(byte _data, byte _bit)
        {
            return (byte)((_data >> _bit) & 1);
        }

        private void ICE_Initialize_Click(object sender, EventArgs e)
        {
            byte ret = 0;

            // A zero return is the only case treated as success.
            ret = tool.FTDI_INI();
            if (ret != 0) FTDI_STAT.Text = "ICE STATE  : Fail";
            else          FTDI_STAT.Text = "ICE STATE  : OK";
        }
        /// <summary>
        /// Redraws every control from the shadow fields and never touches the chip; call
        /// Read_ALL_Reg first for the picture to match the hardware.
        /// </summary>
        public void Update_Window()
        {

            // The SDM label reads OK only when PFBCLKC0 bit 0, the top bits of INMUX, RMUX and
            // ENCFG, and all three low bits of PWCFG are set. Window_2_data always sets the last
            // four, so only PFBCLKC0 comes solely from the chip.
            if (Get_Bit(PFBCLKC0,0) == 0x01 && Get_Bit(INMUX,7) == 0x01 && Get_Bit(RMUX,7) == 0x01 && Get_Bit(ENCFG,7) == 0x01 && (PWCFG & 0b111) == 0x07)
                SDM_STAT.Text = "SDM STATE  : OK";
            else
                SDM_STAT.Text = "SDM STATE  : Fail";

            // The ANA label needs PFBCLKC0 bit 1, both low IGENCTRL bits, and the top bits of
            // IGEN1 and IGEN2.
            if (Get_Bit(PFBCLKC0, 1) == 0x01 && (IGENCTRL & 0b11) == 0x03 && Get_Bit(IGEN1, 7) == 0x01 && Get_Bit(IGEN2, 7) == 0x01)
                IDAC_STAT.Text = "ANA STATE : OK";
            else
                IDAC_STAT.Text = "ANA STATE : Fail";

            // OSR is used directly as an index into the nine OSR items, so it must be 0 to 8; a
            // larger value makes the SelectedIndex setter throw ArgumentOutOfRangeException.
            Combo_OSR.SelectedIndex = OSR;

            byte inp_n, inp_p;
            // INMUX holds the N input in bits 0 to 2 and the P input in bits 3 to 5. A radio is
            // checked only when the two match, e.g. 0x92 gives 2 and 2, so AP2. A mismatch clears
            // the whole group, because the diagram has one selector for both.
            inp_n = (byte)(INMUX & 0b111);
            inp_p = (byte)((INMUX >> 3) & 0b111);
            if (inp_p == inp_n)
            {
                switch (inp_p)
                {
                    case 0:
                        Radio_AP0.Checked = true;
                        break;
                    case 1:
                        Radio_AP1.Checked = true;
                        break;
                    case 2:
                        Radio_AP2.Checked = true;
                        break;
                    case 3:
                        Radio_AP3.Checked = true;
                        break;
                    case 4:
                        Radio_AP4.Checked = true;
                        break;
                    case 5:
                        Radio_AP5.Checked = true;
                        break;
                    case 6:
                        Radio_AP6.Checked = true;
                        break;
                    case 7:
                        Radio_AP7.Checked = true;
                        break;
                    default:
                        foreach (RadioButton r in Pan_in_mux.Controls)
                        {
                            r.Checked = false;
                        }
                        break;
                }
            }
            else
            {
                foreach (RadioButton r in Pan_in_mux.Controls)
                {
                    r.Checked = false;
                }
            }
            byte mux_p, mux_n;
            // RMUX uses 2-bit fields: P in bits 0 to 1 and N in bits 2 to 3, decoded the same way
            // as INMUX.
            mux_p = (byte)(RMUX & 0b11);
            mux_n = (byte)((RMUX >> 2) & 0b11);
            if (mux_p == mux_n)
            {
                switch (mux_p)
                {
                    case 0:
                        Radio_VR0.Checked = true;
                        break;
                    case 1:
                        Radio_VR1.Checked = true;
                        break;
                    case 2:
                        Radio_VR2.Checked = true;
                        break;
                    case 3:
                        Radio_VR3.Checked = true;
                        break;
                    default:
                        foreach (RadioButton r in Pan_VR_mux.Controls)
                        {
                            r.Checked = false;
                        }
                        break;
                }
            }
            else
            {
                foreach (RadioButton r in Pan_VR_mux.Controls)
                {
                    r.Checked = false;
                }
            }


            byte pga;
            // Three bits give 0 to 7, which always fits the eight PGA items.
            pga = (byte)(PGASET & 0b111);
            Combo_PGA.SelectedIndex = pga;

            byte buf_en;
            // Bit 4 set shows the open pictures, the reverse polarity of the DAC and PSW switches
            // below.
            buf_en = Get_Bit(PGASET, 4);
            if (buf_en == 1)
            {
                PIC_INBUF_P_open.Visible = true;
                PIC_INBUF_N_open.Visible = true;
                PIC_INBUF_P_off.Visible = false;
                PIC_INBUF_N_off.Visible = false;
            }
            else
            {
                PIC_INBUF_P_open.Visible = false;
                PIC_INBUF_N_open.Visible = false;
                PIC_INBUF_P_off.Visible = true;
                PIC_INBUF_N_off.Visible = true;
            }

            byte ref_en;
            ref_en = Get_Bit(PGASET, 6);
            if (ref_en == 1)
            {
                PIC_REF_P_open.Visible = true;
                PIC_REF_N_open.Visible = true;
                PIC_REF_P_off.Visible = false;
                PIC_REF_N_off.Visible = false;
            }
            else
            {
                PIC_REF_P_open.Visible = false;
                PIC_REF_N_open.Visible = false;
                PIC_REF_P_off.Visible = true;
                PIC_REF_N_off.Visible = true;
            }


            byte adc_gain;
            // The ADC gain is a thermometer code in the low nibble: 0, 1, 3, 7 and 0xF map to x1
            // through x16. Any other value, 0x02 included, leaves the combo on its previous
            // selection.
            adc_gain = (byte)(ENCFG & 0b1111);
            switch (adc_gain)
            {
                case 0x00:
                    Combo_ADCGN.SelectedIndex = 0;
                    break;
                case 0x01:
                    Combo_ADCGN.SelectedIndex = 1;
                    break;
                case 0x03:
                    Combo_ADCGN.SelectedIndex = 2;
                    break;
                case 0x07:
                    Combo_ADCGN.SelectedIndex = 3;
                    break;
                case 0x0F:
                    Combo_ADCGN.SelectedIndex = 4;
                    break;
                case 0x02:
                    break;
            }

            byte vreg_gain;
            // Two bits give 0 to 3, matching the four VREG items.
            vreg_gain = (byte)((ENCFG >> 4) & 0b11);
            Combo_VREGN.SelectedIndex = vreg_gain; 

            byte dc_set;
            // Three bits give 0 to 7, matching the eight DC items; the other ADCSET bits are
            // ignored.
            dc_set = (byte)(ADCSET & 0b111);
            Combo_DCSET.SelectedIndex = dc_set;

            byte dac1_p, dac2_p,dac1_n,dac2_n,switch_on;
            dac1_p = Get_Bit(IGENCTRL, 0);
            dac2_p = Get_Bit(IGENCTRL, 1);
            dac1_n = Get_Bit(IGENCTRL, 2);
            dac2_n = Get_Bit(IGENCTRL, 3);
            // For these five switches a set bit shows the off picture, the same convention
            // Window_2_data reads back.
            switch_on = Get_Bit(IGENCTRL, 4);
            if(dac1_p==1)
            {
                PIC_DAC1_P_off.Visible = true;
                PIC_DAC1_P_open.Visible = false;
            }
            else
            {
                PIC_DAC1_P_off.Visible = false;
                PIC_DAC1_P_open.Visible = true;
            }
            if (dac2_p == 1)
            {
                PIC_DAC2_P_off.Visible = true;
                PIC_DAC2_P_open.Visible = false;
            }
            else
            {
                PIC_DAC2_P_off.Visible = false;
                PIC_DAC2_P_open.Visible = true;
            }
            if (dac1_n == 1)
            {
                PIC_DAC1_N_off.Visible = true;
                PIC_DAC1_N_open.Visible = false;
            }
            else
            {
                PIC_DAC1_N_off.Visible = false;
                PIC_DAC1_N_open.Visible = true;
            }
            if (dac2_n == 1)
            {
                PIC_DAC2_N_off.Visible = true;
                PIC_DAC2_N_open.Visible = false;
            }
            else
            {
                PIC_DAC2_N_off.Visible = false;
                PIC_DAC2_N_open.Visible = true;
            }
            if (switch_on == 1)
            {
                PIC_PSW_off.Visible = true;
                PIC_PSW_open.Visible = false;
            }
            else
            {
                PIC_PSW_off.Visible = false;
                PIC_PSW_open.Visible = true;
            }


            byte idac1, idac2, buf_dis;
            // The low seven bits are expected to be zero, a single set bit (1 to 64) or 0x7F,
            // mapping to the nine current items in order. Example: 0x90 & 0x7F = 0x10, so index 5.
            // Other patterns leave the combo unchanged.
            idac1 = (byte)(IGEN1 & 0b1111111);
            switch (idac1)
            {
                case 0x00:
                    Combo_IDAC1.SelectedIndex = 0;
                    break;
                case 0x01:
                    Combo_IDAC1.SelectedIndex = 1;
                    break;
                case 0x02:
                    Combo_IDAC1.SelectedIndex = 2;
                    break;
                case 0x04:
                    Combo_IDAC1.SelectedIndex = 3;
                    break;
                case 0x08:
                    Combo_IDAC1.SelectedIndex = 4;
                    break;
                case 0x10:
                    Combo_IDAC1.SelectedIndex = 5;
                    break;
                case 0x20:
                    Combo_IDAC1.SelectedIndex = 6;
                    break;
                case 0x40:
                    Combo_IDAC1.SelectedIndex = 7;
                    break;
                case 0x7F:
                    Combo_IDAC1.SelectedIndex = 8;
                    break;
            }
            idac2 = (byte)(IGEN2 & 0b1111111);
            switch (idac2)
            {
                case 0x00:
                    Combo_IDAC2.SelectedIndex = 0;
                    break;
                case 0x01:
                    Combo_IDAC2.SelectedIndex = 1;
                    break;
                case 0x02:
                    Combo_IDAC2.SelectedIndex = 2;
                    break;
                case 0x04:
                    Combo_IDAC2.SelectedIndex = 3;
                    break;
                case 0x08:
                    Combo_IDAC2.SelectedIndex = 4;
                    break;
                case 0x10:
                    Combo_IDAC2.SelectedIndex = 5;
                    break;
                case 0x20:
                    Combo_IDAC2.SelectedIndex = 6;
                    break;
                case 0x40:
                    Combo_IDAC2.SelectedIndex = 7;
                    break;
                case 0x7F:
                    Combo_IDAC2.SelectedIndex = 8;
                    break;
            }

            byte meas;
            // Both measurement radios share one panel, so checking one unchecks the other and
            // exactly one ends up checked.
            meas = Get_Bit(PWCFG, 3);
            if(meas == 1)
            {
                Radio_VDD_Div_4.Checked = true;
            }
            else
            {
                Radio_Temp.Checked = true;
            }
            byte body_p, body_n;
            body_p = Get_Bit(PWCFG, 4);
            body_n = Get_Bit(PWCFG, 5);
            if (body_p == 1)
            {
                PIC_ENBODP_off.Visible = true;
                PIC_ENBODP_open.Visible = false;
            }
            else
            {
                PIC_ENBODP_off.Visible = false;
                PIC_ENBODP_open.Visible = true;
            }
            if (body_n == 1)
            {
                PIC_ENBODN_off.Visible = true;
                PIC_ENBODN_open.Visible = false;
            }
            else
            {
                PIC_ENBODN_off.Visible = false;
                PIC_ENBODN_open.Visible = true;
            }
        }

        private void System_Initialize_Click(object sender, EventArgs e)
        {
            // Order matters: the fixed setup must be written before it is read back, and the
            // window can only be drawn from the freshly read fields.
            Write_ALL_Reg(); 
            Read_ALL_Reg();  
            Update_Window();  
        }
        /// <summary>
        /// Inverse of Update_Window: it rebuilds every shadow field except PFBCLKC0 and CONF from
        /// the controls. A combo with no selection has SelectedIndex -1, and the unchecked cast to
        /// byte gives 0xFF.
        /// </summary>
        public void Window_2_data()
        {
            OSR = (byte)Combo_OSR.SelectedIndex;

            byte data_inp = 0;
            // Each AP radio writes the same index into both INMUX fields plus bit 7. Example: AP5
            // gives 0b101 | 0b101000 = 0x2D, then 0x80 | 0x2D = 0xAD. If no radio is checked,
            // INMUX keeps its previous value.
            if (Radio_AP0.Checked)
            {
                data_inp = (0b000 << 0) | (0b000 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            else if (Radio_AP1.Checked)
            {
                data_inp = (0b001 << 0) | (0b001 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            else if (Radio_AP2.Checked)
            {
                data_inp = (0b010 << 0) | (0b010 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            else if (Radio_AP3.Checked)
            {
                data_inp = (0b011 << 0) | (0b011 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            else if (Radio_AP4.Checked)
            {
                data_inp = (0b100 << 0) | (0b100 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            else if (Radio_AP5.Checked)
            {
                data_inp = (0b101 << 0) | (0b101 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            else if (Radio_AP6.Checked)
            {
                data_inp = (0b110 << 0) | (0b110 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            else if (Radio_AP7.Checked)
            {
                data_inp = (0b111 << 0) | (0b111 << 3);
                INMUX = (byte)(0x80 | data_inp);
            }
            byte data_vmux = 0;
            // VR radios write both 2-bit RMUX fields plus bit 7. Example: VR3 gives 0x03 | 0x0C =
            // 0x0F, so 0x8F. With none checked, RMUX is left unchanged.
            if (Radio_VR0.Checked)
            {
                data_vmux = (0b00 << 0) | (0b00 << 2);
                RMUX = (byte)(0x80 | data_vmux);
            }
            else if (Radio_VR1.Checked)
            {
                data_vmux = (0b01 << 0) | (0b01 << 2);
                RMUX = (byte)(0x80 | data_vmux);
            }
            else if (Radio_VR2.Checked)
            {
                data_vmux = (0b10 << 0) | (0b10 << 2);
                RMUX = (byte)(0x80 | data_vmux);
            }
            else if (Radio_VR3.Checked)
            {
                data_vmux = (0b11 << 0) | (0b11 << 2);
                RMUX = (byte)(0x80 | data_vmux);
            }

            byte gain = (byte)Combo_PGA.SelectedIndex;
            byte inbuf_en,ref_en;
            // Only the P pictures are tested; the handlers always keep the N pictures in step with
            // them.
            if (PIC_INBUF_P_open.Visible == true) inbuf_en = 0x10;
            else inbuf_en = 0x00;
            if (PIC_REF_P_open.Visible == true) ref_en = 0x40;
            else ref_en = 0x00;
           
            // PGA index in bits 0 to 2, buffer enable 0x10 and reference enable 0x40; bits 3, 5
            // and 7 stay clear.
            PGASET = (byte)(gain | inbuf_en | ref_en);

            byte adc_gain = 0;
            // Indexes 0 to 4 become the thermometer codes that Update_Window decodes; any other
            // index leaves adc_gain at 0.
            switch (Combo_ADCGN.SelectedIndex)
            {
                case 0: 
                    adc_gain = 0b0000; 
                    break;
                case 1: 
                    adc_gain = 0b0001; 
                    break;
                case 2: 
                    adc_gain = 0b0011; 
                    break;
                case 3: 
                    adc_gain = 0b0111; 
                    break;
                case 4: 
                    adc_gain = 0b1111; 
                    break;
            }
            byte vreg_rat = (byte)Combo_VREGN.SelectedIndex;
            // Example: ADC x8 (index 3) gives 0b0111, and VREG x3/4 (index 2) shifted by 4 gives
            // 0x20, so ENCFG = 0x80 | 0x07 | 0x20 = 0xA7.
            ENCFG = (byte)(0x80 | adc_gain | (vreg_rat << 4));


            byte dc_set = (byte)Combo_DCSET.SelectedIndex;
            // Only the DC index is stored, so the upper ADCSET bits are written as zero.
            ADCSET = dc_set;


            byte dac1_p,dac2_p, dac1_n, dac2_n,sw_on;
            // A visible "off" picture means the bit is set, matching how Update_Window draws it.
            if(PIC_DAC1_P_off.Visible==true)
            {
                dac1_p = 0b0000_0001;
            }
            else
            {
                dac1_p = 0b0000_0000;
            }
            if (PIC_DAC2_P_off.Visible == true)
            {
                dac2_p = 0b0000_0010;
            }
            else
            {
                dac2_p = 0b0000_0000;
            }
            if (PIC_DAC1_N_off.Visible == true)
            {
                dac1_n = 0b0000_0100;
            }
            else
            {
                dac1_n = 0b0000_0000;
            }
            if (PIC_DAC2_N_off.Visible == true)
            {
                dac2_n = 0b0000_1000;
            }
            else
            {
                dac2_n = 0b0000_0000;
            }
            if (PIC_PSW_off.Visible == true)
            {
                sw_on = 0b0001_0000;
            }
            else
            {
                sw_on = 0b0000_0000;
            }
            // Bits 0 to 4 come from the five switch pictures; bits 5 to 7 are always zero.
            IGENCTRL = (byte)(dac1_p | dac2_p | dac1_n | dac2_n | sw_on);


            byte idac1, idac2;
            // The item index becomes zero, a single bit or 0x7F, the codes Update_Window decodes.
            // Example: index 5 gives 16, so IGEN1 = 0x80 | 0x10 = 0x90.
            switch (Combo_IDAC1.SelectedIndex)
            {
                case 0:
                    idac1 = 0;
                    break;
                case 1:
                    idac1 = 1;
                    break;
                case 2:
                    idac1 = 2;
                    break;
                case 3:
                    idac1 = 4;
                    break;
                case 4:
                    idac1 = 8;
                    break;
                case 5:
                    idac1 = 16;
                    break;
                case 6:
                    idac1 = 32;
                    break;
                case 7:
                    idac1 = 64;
                    break;
                case 8:
                    idac1 = 127;
                    break;
                default:
                    idac1 = 0;
                    break;
            }
            IGEN1 = (byte)(0x80 | idac1);
            switch (Combo_IDAC2.SelectedIndex)
            {
                case 0:
                    idac2 = 0;
                    break;
                case 1:
                    idac2 = 1;
                    break;
                case 2:
                    idac2 = 2;
                    break;
                case 3:
                    idac2 = 4;
                    break;
                case 4:
                    idac2 = 8;
                    break;
                case 5:
                    idac2 = 16;
                    break;
                case 6:
                    idac2 = 32;
                    break;
                case 7:
                    idac2 = 64;
                    break;
                case 8:
                    idac2 = 127;
                    break;
                default:
                    idac2 = 0;
                    break;
            }
            IGEN2 = (byte)(0x80 | idac2);

            byte meas_vdd;
            if (Radio_VDD_Div_4.Checked == true) meas_vdd = 0b0000_1000;
            else meas_vdd = 0b0000_0000;

            byte body_p, body_n;
            if (PIC_ENBODP_off.Visible == true) body_p = 0b0001_0000;
            else body_p = 0b0000_0000;
            if (PIC_ENBODN_off.Visible == true) body_n = 0b0010_0000;
            else body_n = 0b0000_0000;
            // The low three bits are always set to 7, which satisfies the PWCFG part of the SDM
            // status check.
            PWCFG = (byte)(meas_vdd | body_p | body_n | 7);
        }


        /// <summary>
        /// Sends ten shadow fields, PFBCLKC0 and CONF excepted, in a fixed order. Each status is
        /// ORed in, so the result is zero only if every write returned zero. A failure does not
        /// stop the later writes.
        /// </summary>
        public byte data_write()
        {
            byte ret = 0;
            ret |= tool.MCUI2C_WR(0xE8, 0x04, PWCFG);
            ret |= tool.MCUI2C_WR(0xE6, 0x18, OSR);
            ret |= tool.MCUI2C_WR(0xE6, 0x19, INMUX);
            ret |= tool.MCUI2C_WR(0xE6, 0x1A, RMUX);
            ret |= tool.MCUI2C_WR(0xE6, 0x1B, PGASET);
            ret |= tool.MCUI2C_WR(0xE6, 0x1C, ENCFG);
            ret |= tool.MCUI2C_WR(0xE6, 0x1D, ADCSET);

            ret |= tool.MCUI2C_WR(0xE8, 0x05, IGENCTRL);
            ret |= tool.MCUI2C_WR(0xE8, 0x06, IGEN1);
            ret |= tool.MCUI2C_WR(0xE8, 0x07, IGEN2);
            return (ret);
        }

        /// <summary>
        /// Nothing is read back here, so the status labels keep their last values unless a write
        /// fails, which shows both as Fail.
        /// </summary>
        private void LoadConfig_Click(object sender, EventArgs e)
        {
            Window_2_data();
            if (data_write() != 0)
            {
                SDM_STAT.Text = "SDM STATE  : Fail";
                IDAC_STAT.Text = "ANA STATE : Fail";
            }
        }

        /// <summary>
        /// Places the chart from this form's position using integer division. Example: X = 100 and
        /// width 1635 give right_edge 1735, so X = 867 - 300 = 567; Y = 50 gives 25 + 250 = 275.
        /// </summary>
        private void Show_ADC_Click(object sender, EventArgs e)
        {
            ADC_chart_form.Show();
            int right_edge = this.Location.X + this.Size.Width;
            int top_edge = this.Location.Y ;
            ADC_chart_form.Location = new System.Drawing.Point(right_edge/2-300, top_edge/2+250);
            ADC_chart_form.BringToFront();
        }
    }
}

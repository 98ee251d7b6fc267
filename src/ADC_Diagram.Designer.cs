namespace FE81001_lib
{
    partial class ADC_Diagram
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADC_Diagram));
            this.PIC_SDM_diagram = new System.Windows.Forms.PictureBox();
            this.Panel_SDM = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Combo_VREGN = new System.Windows.Forms.ComboBox();
            this.Combo_DCSET = new System.Windows.Forms.ComboBox();
            this.Combo_OSR = new System.Windows.Forms.ComboBox();
            this.Combo_IDAC2 = new System.Windows.Forms.ComboBox();
            this.Combo_IDAC1 = new System.Windows.Forms.ComboBox();
            this.Combo_ADCGN = new System.Windows.Forms.ComboBox();
            this.Combo_PGA = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_REF_N_open = new System.Windows.Forms.PictureBox();
            this.PIC_REF_N_off = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_ENBODN_off = new System.Windows.Forms.PictureBox();
            this.PIC_ENBODN_open = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_ENBODP_off = new System.Windows.Forms.PictureBox();
            this.PIC_ENBODP_open = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_PSW_off = new System.Windows.Forms.PictureBox();
            this.PIC_PSW_open = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_REF_P_open = new System.Windows.Forms.PictureBox();
            this.PIC_REF_P_off = new System.Windows.Forms.PictureBox();
            this.Pan_VR_mux = new System.Windows.Forms.Panel();
            this.Radio_VR3 = new System.Windows.Forms.RadioButton();
            this.Radio_VR2 = new System.Windows.Forms.RadioButton();
            this.Radio_VR1 = new System.Windows.Forms.RadioButton();
            this.Radio_VR0 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Radio_VDD_Div_4 = new System.Windows.Forms.RadioButton();
            this.Radio_Temp = new System.Windows.Forms.RadioButton();
            this.Pan_in_mux = new System.Windows.Forms.Panel();
            this.Radio_AP7 = new System.Windows.Forms.RadioButton();
            this.Radio_AP6 = new System.Windows.Forms.RadioButton();
            this.Radio_AP5 = new System.Windows.Forms.RadioButton();
            this.Radio_AP4 = new System.Windows.Forms.RadioButton();
            this.Radio_AP3 = new System.Windows.Forms.RadioButton();
            this.Radio_AP2 = new System.Windows.Forms.RadioButton();
            this.Radio_AP1 = new System.Windows.Forms.RadioButton();
            this.Radio_AP0 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_INBUF_N_open = new System.Windows.Forms.PictureBox();
            this.PIC_INBUF_N_off = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_INBUF_P_open = new System.Windows.Forms.PictureBox();
            this.PIC_INBUF_P_off = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_DAC2_N_open = new System.Windows.Forms.PictureBox();
            this.PIC_DAC2_N_off = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_DAC2_P_open = new System.Windows.Forms.PictureBox();
            this.PIC_DAC2_P_off = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_DAC1_N_open = new System.Windows.Forms.PictureBox();
            this.PIC_DAC1_N_off = new System.Windows.Forms.PictureBox();
            this.FPan_T = new System.Windows.Forms.FlowLayoutPanel();
            this.PIC_DAC1_P_open = new System.Windows.Forms.PictureBox();
            this.PIC_DAC1_P_off = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SDM_STAT = new System.Windows.Forms.Label();
            this.IDAC_STAT = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FTDI_STAT = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_SDM_diagram)).BeginInit();
            this.Panel_SDM.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_N_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_N_off)).BeginInit();
            this.flowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODN_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODN_open)).BeginInit();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODP_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODP_open)).BeginInit();
            this.flowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_PSW_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_PSW_open)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_P_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_P_off)).BeginInit();
            this.Pan_VR_mux.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Pan_in_mux.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_N_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_N_off)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_P_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_P_off)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_N_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_N_off)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_P_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_P_off)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_N_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_N_off)).BeginInit();
            this.FPan_T.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_P_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_P_off)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // PIC_SDM_diagram
            // 
            this.PIC_SDM_diagram.BackColor = System.Drawing.Color.White;
            this.PIC_SDM_diagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PIC_SDM_diagram.Image = ((System.Drawing.Image)(resources.GetObject("PIC_SDM_diagram.Image")));
            this.PIC_SDM_diagram.Location = new System.Drawing.Point(0, 0);
            this.PIC_SDM_diagram.Name = "PIC_SDM_diagram";
            this.PIC_SDM_diagram.Size = new System.Drawing.Size(1306, 830);
            this.PIC_SDM_diagram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIC_SDM_diagram.TabIndex = 1;
            this.PIC_SDM_diagram.TabStop = false;
            // 
            // Panel_SDM
            // 
            this.Panel_SDM.Controls.Add(this.button6);
            this.Panel_SDM.Controls.Add(this.button5);
            this.Panel_SDM.Controls.Add(this.button2);
            this.Panel_SDM.Controls.Add(this.label2);
            this.Panel_SDM.Controls.Add(this.label1);
            this.Panel_SDM.Controls.Add(this.Combo_VREGN);
            this.Panel_SDM.Controls.Add(this.Combo_DCSET);
            this.Panel_SDM.Controls.Add(this.Combo_OSR);
            this.Panel_SDM.Controls.Add(this.Combo_IDAC2);
            this.Panel_SDM.Controls.Add(this.Combo_IDAC1);
            this.Panel_SDM.Controls.Add(this.Combo_ADCGN);
            this.Panel_SDM.Controls.Add(this.Combo_PGA);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel8);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel10);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel7);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel9);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel5);
            this.Panel_SDM.Controls.Add(this.Pan_VR_mux);
            this.Panel_SDM.Controls.Add(this.panel1);
            this.Panel_SDM.Controls.Add(this.Pan_in_mux);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel4);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel3);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel6);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel2);
            this.Panel_SDM.Controls.Add(this.flowLayoutPanel1);
            this.Panel_SDM.Controls.Add(this.FPan_T);
            this.Panel_SDM.Controls.Add(this.PIC_SDM_diagram);
            this.Panel_SDM.Location = new System.Drawing.Point(247, 137);
            this.Panel_SDM.Name = "Panel_SDM";
            this.Panel_SDM.Size = new System.Drawing.Size(1306, 830);
            this.Panel_SDM.TabIndex = 2;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(1005, 57);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(215, 33);
            this.button6.TabIndex = 12;
            this.button6.Text = "Load Config";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.LoadConfig_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(1005, 126);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(215, 33);
            this.button5.TabIndex = 12;
            this.button5.Text = "Show ADC";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.Show_ADC_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(589, 23);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS Reference Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(483, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 24);
            this.label2.TabIndex = 10;
            this.label2.Text = "uA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS Reference Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(483, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "uA";
            // 
            // Combo_VREGN
            // 
            this.Combo_VREGN.BackColor = System.Drawing.Color.White;
            this.Combo_VREGN.FormattingEnabled = true;
            this.Combo_VREGN.Items.AddRange(new object[] {
            "x1",
            "x1/2",
            "x3/4",
            "x1/4"});
            this.Combo_VREGN.Location = new System.Drawing.Point(809, 515);
            this.Combo_VREGN.Name = "Combo_VREGN";
            this.Combo_VREGN.Size = new System.Drawing.Size(73, 23);
            this.Combo_VREGN.TabIndex = 9;
            this.Combo_VREGN.Text = "x1";
            // 
            // Combo_DCSET
            // 
            this.Combo_DCSET.BackColor = System.Drawing.Color.White;
            this.Combo_DCSET.FormattingEnabled = true;
            this.Combo_DCSET.Items.AddRange(new object[] {
            "0 x Vref",
            "1/16 x Vref",
            "2/16 x Vref",
            "3/16 x Vref",
            "4/16 x Vref",
            "5/16 x Vref",
            "6/16 x Vref",
            "7/16 x Vref"});
            this.Combo_DCSET.Location = new System.Drawing.Point(840, 351);
            this.Combo_DCSET.Name = "Combo_DCSET";
            this.Combo_DCSET.Size = new System.Drawing.Size(97, 23);
            this.Combo_DCSET.TabIndex = 9;
            this.Combo_DCSET.Text = "1/16 x Vref";
            // 
            // Combo_OSR
            // 
            this.Combo_OSR.BackColor = System.Drawing.Color.White;
            this.Combo_OSR.FormattingEnabled = true;
            this.Combo_OSR.Items.AddRange(new object[] {
            "32768",
            "16384",
            "8192",
            "4096",
            "2048",
            "1024",
            "512",
            "256",
            "128"});
            this.Combo_OSR.Location = new System.Drawing.Point(1019, 351);
            this.Combo_OSR.Name = "Combo_OSR";
            this.Combo_OSR.Size = new System.Drawing.Size(68, 23);
            this.Combo_OSR.TabIndex = 9;
            this.Combo_OSR.Text = "32768";
            // 
            // Combo_IDAC2
            // 
            this.Combo_IDAC2.BackColor = System.Drawing.Color.White;
            this.Combo_IDAC2.FormattingEnabled = true;
            this.Combo_IDAC2.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "50",
            "100",
            "180",
            "330",
            "600",
            "1200"});
            this.Combo_IDAC2.Location = new System.Drawing.Point(419, 149);
            this.Combo_IDAC2.Name = "Combo_IDAC2";
            this.Combo_IDAC2.Size = new System.Drawing.Size(58, 23);
            this.Combo_IDAC2.TabIndex = 9;
            this.Combo_IDAC2.Text = "10";
            // 
            // Combo_IDAC1
            // 
            this.Combo_IDAC1.BackColor = System.Drawing.Color.White;
            this.Combo_IDAC1.FormattingEnabled = true;
            this.Combo_IDAC1.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "50",
            "100",
            "180",
            "330",
            "600",
            "1200"});
            this.Combo_IDAC1.Location = new System.Drawing.Point(419, 54);
            this.Combo_IDAC1.Name = "Combo_IDAC1";
            this.Combo_IDAC1.Size = new System.Drawing.Size(58, 23);
            this.Combo_IDAC1.TabIndex = 9;
            this.Combo_IDAC1.Text = "10";
            // 
            // Combo_ADCGN
            // 
            this.Combo_ADCGN.BackColor = System.Drawing.Color.White;
            this.Combo_ADCGN.FormattingEnabled = true;
            this.Combo_ADCGN.Items.AddRange(new object[] {
            "x1",
            "x2",
            "x4",
            "x8",
            "x16"});
            this.Combo_ADCGN.Location = new System.Drawing.Point(722, 351);
            this.Combo_ADCGN.Name = "Combo_ADCGN";
            this.Combo_ADCGN.Size = new System.Drawing.Size(58, 23);
            this.Combo_ADCGN.TabIndex = 9;
            this.Combo_ADCGN.Text = "x1";
            // 
            // Combo_PGA
            // 
            this.Combo_PGA.BackColor = System.Drawing.Color.White;
            this.Combo_PGA.FormattingEnabled = true;
            this.Combo_PGA.Items.AddRange(new object[] {
            "x1",
            "x2",
            "x4",
            "x8",
            "x16",
            "x32",
            "x64",
            "x128"});
            this.Combo_PGA.Location = new System.Drawing.Point(353, 426);
            this.Combo_PGA.Name = "Combo_PGA";
            this.Combo_PGA.Size = new System.Drawing.Size(60, 23);
            this.Combo_PGA.TabIndex = 9;
            this.Combo_PGA.Text = "x1";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel8.Controls.Add(this.PIC_REF_N_open);
            this.flowLayoutPanel8.Controls.Add(this.PIC_REF_N_off);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(947, 615);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(41, 63);
            this.flowLayoutPanel8.TabIndex = 5;
            // 
            // PIC_REF_N_open
            // 
            this.PIC_REF_N_open.BackColor = System.Drawing.Color.White;
            this.PIC_REF_N_open.ErrorImage = ((System.Drawing.Image)(resources.GetObject("PIC_REF_N_open.ErrorImage")));
            this.PIC_REF_N_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_REF_N_open.Image")));
            this.PIC_REF_N_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_REF_N_open.Name = "PIC_REF_N_open";
            this.PIC_REF_N_open.Size = new System.Drawing.Size(44, 60);
            this.PIC_REF_N_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_REF_N_open.TabIndex = 0;
            this.PIC_REF_N_open.TabStop = false;
            this.PIC_REF_N_open.Click += new System.EventHandler(this.PIC_REF_P_open_Click);
            // 
            // PIC_REF_N_off
            // 
            this.PIC_REF_N_off.BackColor = System.Drawing.Color.White;
            this.PIC_REF_N_off.ErrorImage = ((System.Drawing.Image)(resources.GetObject("PIC_REF_N_off.ErrorImage")));
            this.PIC_REF_N_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_REF_N_off.Image")));
            this.PIC_REF_N_off.Location = new System.Drawing.Point(3, 69);
            this.PIC_REF_N_off.Name = "PIC_REF_N_off";
            this.PIC_REF_N_off.Size = new System.Drawing.Size(44, 60);
            this.PIC_REF_N_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_REF_N_off.TabIndex = 0;
            this.PIC_REF_N_off.TabStop = false;
            this.PIC_REF_N_off.Click += new System.EventHandler(this.PIC_REF_P_off_Click);
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel10.Controls.Add(this.PIC_ENBODN_off);
            this.flowLayoutPanel10.Controls.Add(this.PIC_ENBODN_open);
            this.flowLayoutPanel10.Location = new System.Drawing.Point(280, 509);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(36, 65);
            this.flowLayoutPanel10.TabIndex = 5;
            // 
            // PIC_ENBODN_off
            // 
            this.PIC_ENBODN_off.BackColor = System.Drawing.Color.White;
            this.PIC_ENBODN_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_ENBODN_off.Image")));
            this.PIC_ENBODN_off.Location = new System.Drawing.Point(3, 3);
            this.PIC_ENBODN_off.Name = "PIC_ENBODN_off";
            this.PIC_ENBODN_off.Size = new System.Drawing.Size(36, 65);
            this.PIC_ENBODN_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_ENBODN_off.TabIndex = 0;
            this.PIC_ENBODN_off.TabStop = false;
            this.PIC_ENBODN_off.Click += new System.EventHandler(this.PIC_ENBODN_off_Click);
            // 
            // PIC_ENBODN_open
            // 
            this.PIC_ENBODN_open.BackColor = System.Drawing.Color.White;
            this.PIC_ENBODN_open.ErrorImage = ((System.Drawing.Image)(resources.GetObject("PIC_ENBODN_open.ErrorImage")));
            this.PIC_ENBODN_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_ENBODN_open.Image")));
            this.PIC_ENBODN_open.Location = new System.Drawing.Point(3, 74);
            this.PIC_ENBODN_open.Name = "PIC_ENBODN_open";
            this.PIC_ENBODN_open.Size = new System.Drawing.Size(36, 65);
            this.PIC_ENBODN_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_ENBODN_open.TabIndex = 0;
            this.PIC_ENBODN_open.TabStop = false;
            this.PIC_ENBODN_open.Click += new System.EventHandler(this.PIC_ENBODN_open_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel7.Controls.Add(this.PIC_ENBODP_off);
            this.flowLayoutPanel7.Controls.Add(this.PIC_ENBODP_open);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(280, 320);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(36, 65);
            this.flowLayoutPanel7.TabIndex = 5;
            // 
            // PIC_ENBODP_off
            // 
            this.PIC_ENBODP_off.BackColor = System.Drawing.Color.White;
            this.PIC_ENBODP_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_ENBODP_off.Image")));
            this.PIC_ENBODP_off.Location = new System.Drawing.Point(3, 3);
            this.PIC_ENBODP_off.Name = "PIC_ENBODP_off";
            this.PIC_ENBODP_off.Size = new System.Drawing.Size(36, 65);
            this.PIC_ENBODP_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_ENBODP_off.TabIndex = 0;
            this.PIC_ENBODP_off.TabStop = false;
            this.PIC_ENBODP_off.Click += new System.EventHandler(this.PIC_ENBODP_off_Click);
            // 
            // PIC_ENBODP_open
            // 
            this.PIC_ENBODP_open.BackColor = System.Drawing.Color.White;
            this.PIC_ENBODP_open.ErrorImage = ((System.Drawing.Image)(resources.GetObject("PIC_ENBODP_open.ErrorImage")));
            this.PIC_ENBODP_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_ENBODP_open.Image")));
            this.PIC_ENBODP_open.Location = new System.Drawing.Point(3, 74);
            this.PIC_ENBODP_open.Name = "PIC_ENBODP_open";
            this.PIC_ENBODP_open.Size = new System.Drawing.Size(36, 65);
            this.PIC_ENBODP_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_ENBODP_open.TabIndex = 0;
            this.PIC_ENBODP_open.TabStop = false;
            this.PIC_ENBODP_open.Click += new System.EventHandler(this.PIC_ENBODP_open_Click);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel9.Controls.Add(this.PIC_PSW_off);
            this.flowLayoutPanel9.Controls.Add(this.PIC_PSW_open);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(122, 663);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(36, 65);
            this.flowLayoutPanel9.TabIndex = 5;
            // 
            // PIC_PSW_off
            // 
            this.PIC_PSW_off.BackColor = System.Drawing.Color.White;
            this.PIC_PSW_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_PSW_off.Image")));
            this.PIC_PSW_off.Location = new System.Drawing.Point(3, 3);
            this.PIC_PSW_off.Name = "PIC_PSW_off";
            this.PIC_PSW_off.Size = new System.Drawing.Size(36, 65);
            this.PIC_PSW_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_PSW_off.TabIndex = 0;
            this.PIC_PSW_off.TabStop = false;
            this.PIC_PSW_off.Click += new System.EventHandler(this.PIC_PSW_off_Click);
            // 
            // PIC_PSW_open
            // 
            this.PIC_PSW_open.BackColor = System.Drawing.Color.White;
            this.PIC_PSW_open.ErrorImage = ((System.Drawing.Image)(resources.GetObject("PIC_PSW_open.ErrorImage")));
            this.PIC_PSW_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_PSW_open.Image")));
            this.PIC_PSW_open.Location = new System.Drawing.Point(3, 74);
            this.PIC_PSW_open.Name = "PIC_PSW_open";
            this.PIC_PSW_open.Size = new System.Drawing.Size(36, 65);
            this.PIC_PSW_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_PSW_open.TabIndex = 0;
            this.PIC_PSW_open.TabStop = false;
            this.PIC_PSW_open.Click += new System.EventHandler(this.PIC_PSW_open_Click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel5.Controls.Add(this.PIC_REF_P_open);
            this.flowLayoutPanel5.Controls.Add(this.PIC_REF_P_off);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(666, 618);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(45, 63);
            this.flowLayoutPanel5.TabIndex = 5;
            // 
            // PIC_REF_P_open
            // 
            this.PIC_REF_P_open.BackColor = System.Drawing.Color.White;
            this.PIC_REF_P_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_REF_P_open.Image")));
            this.PIC_REF_P_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_REF_P_open.Name = "PIC_REF_P_open";
            this.PIC_REF_P_open.Size = new System.Drawing.Size(44, 60);
            this.PIC_REF_P_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_REF_P_open.TabIndex = 0;
            this.PIC_REF_P_open.TabStop = false;
            this.PIC_REF_P_open.Click += new System.EventHandler(this.PIC_REF_P_open_Click);
            // 
            // PIC_REF_P_off
            // 
            this.PIC_REF_P_off.BackColor = System.Drawing.Color.White;
            this.PIC_REF_P_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_REF_P_off.Image")));
            this.PIC_REF_P_off.Location = new System.Drawing.Point(3, 69);
            this.PIC_REF_P_off.Name = "PIC_REF_P_off";
            this.PIC_REF_P_off.Size = new System.Drawing.Size(44, 60);
            this.PIC_REF_P_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_REF_P_off.TabIndex = 0;
            this.PIC_REF_P_off.TabStop = false;
            this.PIC_REF_P_off.Click += new System.EventHandler(this.PIC_REF_P_off_Click);
            // 
            // Pan_VR_mux
            // 
            this.Pan_VR_mux.BackColor = System.Drawing.Color.White;
            this.Pan_VR_mux.Controls.Add(this.Radio_VR3);
            this.Pan_VR_mux.Controls.Add(this.Radio_VR2);
            this.Pan_VR_mux.Controls.Add(this.Radio_VR1);
            this.Pan_VR_mux.Controls.Add(this.Radio_VR0);
            this.Pan_VR_mux.Location = new System.Drawing.Point(657, 726);
            this.Pan_VR_mux.Name = "Pan_VR_mux";
            this.Pan_VR_mux.Size = new System.Drawing.Size(148, 24);
            this.Pan_VR_mux.TabIndex = 4;
            // 
            // Radio_VR3
            // 
            this.Radio_VR3.AutoSize = true;
            this.Radio_VR3.Location = new System.Drawing.Point(124, 4);
            this.Radio_VR3.Name = "Radio_VR3";
            this.Radio_VR3.Size = new System.Drawing.Size(17, 16);
            this.Radio_VR3.TabIndex = 0;
            this.Radio_VR3.TabStop = true;
            this.Radio_VR3.UseVisualStyleBackColor = true;
            // 
            // Radio_VR2
            // 
            this.Radio_VR2.AutoSize = true;
            this.Radio_VR2.Location = new System.Drawing.Point(86, 4);
            this.Radio_VR2.Name = "Radio_VR2";
            this.Radio_VR2.Size = new System.Drawing.Size(17, 16);
            this.Radio_VR2.TabIndex = 0;
            this.Radio_VR2.TabStop = true;
            this.Radio_VR2.UseVisualStyleBackColor = true;
            // 
            // Radio_VR1
            // 
            this.Radio_VR1.AutoSize = true;
            this.Radio_VR1.Location = new System.Drawing.Point(46, 4);
            this.Radio_VR1.Name = "Radio_VR1";
            this.Radio_VR1.Size = new System.Drawing.Size(17, 16);
            this.Radio_VR1.TabIndex = 0;
            this.Radio_VR1.TabStop = true;
            this.Radio_VR1.UseVisualStyleBackColor = true;
            // 
            // Radio_VR0
            // 
            this.Radio_VR0.AutoSize = true;
            this.Radio_VR0.Location = new System.Drawing.Point(7, 4);
            this.Radio_VR0.Name = "Radio_VR0";
            this.Radio_VR0.Size = new System.Drawing.Size(17, 16);
            this.Radio_VR0.TabIndex = 0;
            this.Radio_VR0.TabStop = true;
            this.Radio_VR0.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Radio_VDD_Div_4);
            this.panel1.Controls.Add(this.Radio_Temp);
            this.panel1.Location = new System.Drawing.Point(78, 550);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(28, 75);
            this.panel1.TabIndex = 4;
            // 
            // Radio_VDD_Div_4
            // 
            this.Radio_VDD_Div_4.AutoSize = true;
            this.Radio_VDD_Div_4.Location = new System.Drawing.Point(5, 46);
            this.Radio_VDD_Div_4.Name = "Radio_VDD_Div_4";
            this.Radio_VDD_Div_4.Size = new System.Drawing.Size(17, 16);
            this.Radio_VDD_Div_4.TabIndex = 0;
            this.Radio_VDD_Div_4.TabStop = true;
            this.Radio_VDD_Div_4.UseVisualStyleBackColor = true;
            // 
            // Radio_Temp
            // 
            this.Radio_Temp.AutoSize = true;
            this.Radio_Temp.Location = new System.Drawing.Point(4, 4);
            this.Radio_Temp.Name = "Radio_Temp";
            this.Radio_Temp.Size = new System.Drawing.Size(17, 16);
            this.Radio_Temp.TabIndex = 0;
            this.Radio_Temp.TabStop = true;
            this.Radio_Temp.UseVisualStyleBackColor = true;
            // 
            // Pan_in_mux
            // 
            this.Pan_in_mux.BackColor = System.Drawing.Color.White;
            this.Pan_in_mux.Controls.Add(this.Radio_AP7);
            this.Pan_in_mux.Controls.Add(this.Radio_AP6);
            this.Pan_in_mux.Controls.Add(this.Radio_AP5);
            this.Pan_in_mux.Controls.Add(this.Radio_AP4);
            this.Pan_in_mux.Controls.Add(this.Radio_AP3);
            this.Pan_in_mux.Controls.Add(this.Radio_AP2);
            this.Pan_in_mux.Controls.Add(this.Radio_AP1);
            this.Pan_in_mux.Controls.Add(this.Radio_AP0);
            this.Pan_in_mux.Location = new System.Drawing.Point(164, 335);
            this.Pan_in_mux.Name = "Pan_in_mux";
            this.Pan_in_mux.Size = new System.Drawing.Size(28, 229);
            this.Pan_in_mux.TabIndex = 4;
            // 
            // Radio_AP7
            // 
            this.Radio_AP7.AutoSize = true;
            this.Radio_AP7.Location = new System.Drawing.Point(4, 210);
            this.Radio_AP7.Name = "Radio_AP7";
            this.Radio_AP7.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP7.TabIndex = 0;
            this.Radio_AP7.TabStop = true;
            this.Radio_AP7.UseVisualStyleBackColor = true;
            // 
            // Radio_AP6
            // 
            this.Radio_AP6.AutoSize = true;
            this.Radio_AP6.Location = new System.Drawing.Point(4, 179);
            this.Radio_AP6.Name = "Radio_AP6";
            this.Radio_AP6.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP6.TabIndex = 0;
            this.Radio_AP6.TabStop = true;
            this.Radio_AP6.UseVisualStyleBackColor = true;
            // 
            // Radio_AP5
            // 
            this.Radio_AP5.AutoSize = true;
            this.Radio_AP5.Location = new System.Drawing.Point(4, 150);
            this.Radio_AP5.Name = "Radio_AP5";
            this.Radio_AP5.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP5.TabIndex = 0;
            this.Radio_AP5.TabStop = true;
            this.Radio_AP5.UseVisualStyleBackColor = true;
            // 
            // Radio_AP4
            // 
            this.Radio_AP4.AutoSize = true;
            this.Radio_AP4.Location = new System.Drawing.Point(4, 123);
            this.Radio_AP4.Name = "Radio_AP4";
            this.Radio_AP4.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP4.TabIndex = 0;
            this.Radio_AP4.TabStop = true;
            this.Radio_AP4.UseVisualStyleBackColor = true;
            // 
            // Radio_AP3
            // 
            this.Radio_AP3.AutoSize = true;
            this.Radio_AP3.Location = new System.Drawing.Point(4, 93);
            this.Radio_AP3.Name = "Radio_AP3";
            this.Radio_AP3.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP3.TabIndex = 0;
            this.Radio_AP3.TabStop = true;
            this.Radio_AP3.UseVisualStyleBackColor = true;
            // 
            // Radio_AP2
            // 
            this.Radio_AP2.AutoSize = true;
            this.Radio_AP2.Location = new System.Drawing.Point(4, 63);
            this.Radio_AP2.Name = "Radio_AP2";
            this.Radio_AP2.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP2.TabIndex = 0;
            this.Radio_AP2.TabStop = true;
            this.Radio_AP2.UseVisualStyleBackColor = true;
            // 
            // Radio_AP1
            // 
            this.Radio_AP1.AutoSize = true;
            this.Radio_AP1.Location = new System.Drawing.Point(4, 33);
            this.Radio_AP1.Name = "Radio_AP1";
            this.Radio_AP1.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP1.TabIndex = 0;
            this.Radio_AP1.TabStop = true;
            this.Radio_AP1.UseVisualStyleBackColor = true;
            // 
            // Radio_AP0
            // 
            this.Radio_AP0.AutoSize = true;
            this.Radio_AP0.Location = new System.Drawing.Point(4, 4);
            this.Radio_AP0.Name = "Radio_AP0";
            this.Radio_AP0.Size = new System.Drawing.Size(17, 16);
            this.Radio_AP0.TabIndex = 0;
            this.Radio_AP0.TabStop = true;
            this.Radio_AP0.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel4.Controls.Add(this.PIC_INBUF_N_open);
            this.flowLayoutPanel4.Controls.Add(this.PIC_INBUF_N_off);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(416, 525);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(70, 28);
            this.flowLayoutPanel4.TabIndex = 3;
            // 
            // PIC_INBUF_N_open
            // 
            this.PIC_INBUF_N_open.BackColor = System.Drawing.Color.White;
            this.PIC_INBUF_N_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_INBUF_N_open.Image")));
            this.PIC_INBUF_N_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_INBUF_N_open.Name = "PIC_INBUF_N_open";
            this.PIC_INBUF_N_open.Size = new System.Drawing.Size(70, 28);
            this.PIC_INBUF_N_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_INBUF_N_open.TabIndex = 2;
            this.PIC_INBUF_N_open.TabStop = false;
            this.PIC_INBUF_N_open.Click += new System.EventHandler(this.PIC_INBUF_P_open_Click);
            // 
            // PIC_INBUF_N_off
            // 
            this.PIC_INBUF_N_off.BackColor = System.Drawing.Color.White;
            this.PIC_INBUF_N_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_INBUF_N_off.Image")));
            this.PIC_INBUF_N_off.Location = new System.Drawing.Point(3, 37);
            this.PIC_INBUF_N_off.Name = "PIC_INBUF_N_off";
            this.PIC_INBUF_N_off.Size = new System.Drawing.Size(70, 28);
            this.PIC_INBUF_N_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_INBUF_N_off.TabIndex = 2;
            this.PIC_INBUF_N_off.TabStop = false;
            this.PIC_INBUF_N_off.Click += new System.EventHandler(this.PIC_INBUF_P_off_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel3.Controls.Add(this.PIC_INBUF_P_open);
            this.flowLayoutPanel3.Controls.Add(this.PIC_INBUF_P_off);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(419, 324);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(70, 28);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // PIC_INBUF_P_open
            // 
            this.PIC_INBUF_P_open.BackColor = System.Drawing.Color.White;
            this.PIC_INBUF_P_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_INBUF_P_open.Image")));
            this.PIC_INBUF_P_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_INBUF_P_open.Name = "PIC_INBUF_P_open";
            this.PIC_INBUF_P_open.Size = new System.Drawing.Size(70, 28);
            this.PIC_INBUF_P_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_INBUF_P_open.TabIndex = 2;
            this.PIC_INBUF_P_open.TabStop = false;
            this.PIC_INBUF_P_open.Click += new System.EventHandler(this.PIC_INBUF_P_open_Click);
            // 
            // PIC_INBUF_P_off
            // 
            this.PIC_INBUF_P_off.BackColor = System.Drawing.Color.White;
            this.PIC_INBUF_P_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_INBUF_P_off.Image")));
            this.PIC_INBUF_P_off.Location = new System.Drawing.Point(3, 37);
            this.PIC_INBUF_P_off.Name = "PIC_INBUF_P_off";
            this.PIC_INBUF_P_off.Size = new System.Drawing.Size(70, 28);
            this.PIC_INBUF_P_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_INBUF_P_off.TabIndex = 2;
            this.PIC_INBUF_P_off.TabStop = false;
            this.PIC_INBUF_P_off.Click += new System.EventHandler(this.PIC_INBUF_P_off_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel6.Controls.Add(this.PIC_DAC2_N_open);
            this.flowLayoutPanel6.Controls.Add(this.PIC_DAC2_N_off);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(168, 165);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(74, 38);
            this.flowLayoutPanel6.TabIndex = 3;
            // 
            // PIC_DAC2_N_open
            // 
            this.PIC_DAC2_N_open.BackColor = System.Drawing.Color.White;
            this.PIC_DAC2_N_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC2_N_open.Image")));
            this.PIC_DAC2_N_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_DAC2_N_open.Name = "PIC_DAC2_N_open";
            this.PIC_DAC2_N_open.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC2_N_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC2_N_open.TabIndex = 2;
            this.PIC_DAC2_N_open.TabStop = false;
            this.PIC_DAC2_N_open.Click += new System.EventHandler(this.PIC_DAC2_N_open_Click);
            // 
            // PIC_DAC2_N_off
            // 
            this.PIC_DAC2_N_off.BackColor = System.Drawing.Color.White;
            this.PIC_DAC2_N_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC2_N_off.Image")));
            this.PIC_DAC2_N_off.Location = new System.Drawing.Point(3, 37);
            this.PIC_DAC2_N_off.Name = "PIC_DAC2_N_off";
            this.PIC_DAC2_N_off.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC2_N_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC2_N_off.TabIndex = 2;
            this.PIC_DAC2_N_off.TabStop = false;
            this.PIC_DAC2_N_off.Click += new System.EventHandler(this.PIC_DAC2_N_off_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.Controls.Add(this.PIC_DAC2_P_open);
            this.flowLayoutPanel2.Controls.Add(this.PIC_DAC2_P_off);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(168, 115);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(74, 38);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // PIC_DAC2_P_open
            // 
            this.PIC_DAC2_P_open.BackColor = System.Drawing.Color.White;
            this.PIC_DAC2_P_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC2_P_open.Image")));
            this.PIC_DAC2_P_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_DAC2_P_open.Name = "PIC_DAC2_P_open";
            this.PIC_DAC2_P_open.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC2_P_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC2_P_open.TabIndex = 2;
            this.PIC_DAC2_P_open.TabStop = false;
            this.PIC_DAC2_P_open.Click += new System.EventHandler(this.PIC_DAC2_P_open_Click);
            // 
            // PIC_DAC2_P_off
            // 
            this.PIC_DAC2_P_off.BackColor = System.Drawing.Color.White;
            this.PIC_DAC2_P_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC2_P_off.Image")));
            this.PIC_DAC2_P_off.Location = new System.Drawing.Point(3, 37);
            this.PIC_DAC2_P_off.Name = "PIC_DAC2_P_off";
            this.PIC_DAC2_P_off.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC2_P_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC2_P_off.TabIndex = 2;
            this.PIC_DAC2_P_off.TabStop = false;
            this.PIC_DAC2_P_off.Click += new System.EventHandler(this.PIC_DAC2_P_off_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.PIC_DAC1_N_open);
            this.flowLayoutPanel1.Controls.Add(this.PIC_DAC1_N_off);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(169, 67);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(74, 38);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // PIC_DAC1_N_open
            // 
            this.PIC_DAC1_N_open.BackColor = System.Drawing.Color.White;
            this.PIC_DAC1_N_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC1_N_open.Image")));
            this.PIC_DAC1_N_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_DAC1_N_open.Name = "PIC_DAC1_N_open";
            this.PIC_DAC1_N_open.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC1_N_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC1_N_open.TabIndex = 2;
            this.PIC_DAC1_N_open.TabStop = false;
            this.PIC_DAC1_N_open.Click += new System.EventHandler(this.PIC_DAC1_N_open_Click);
            // 
            // PIC_DAC1_N_off
            // 
            this.PIC_DAC1_N_off.BackColor = System.Drawing.Color.White;
            this.PIC_DAC1_N_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC1_N_off.Image")));
            this.PIC_DAC1_N_off.Location = new System.Drawing.Point(3, 37);
            this.PIC_DAC1_N_off.Name = "PIC_DAC1_N_off";
            this.PIC_DAC1_N_off.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC1_N_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC1_N_off.TabIndex = 2;
            this.PIC_DAC1_N_off.TabStop = false;
            this.PIC_DAC1_N_off.Click += new System.EventHandler(this.PIC_DAC1_N_off_Click);
            // 
            // FPan_T
            // 
            this.FPan_T.BackColor = System.Drawing.Color.White;
            this.FPan_T.Controls.Add(this.PIC_DAC1_P_open);
            this.FPan_T.Controls.Add(this.PIC_DAC1_P_off);
            this.FPan_T.Location = new System.Drawing.Point(169, 16);
            this.FPan_T.Name = "FPan_T";
            this.FPan_T.Size = new System.Drawing.Size(74, 38);
            this.FPan_T.TabIndex = 3;
            // 
            // PIC_DAC1_P_open
            // 
            this.PIC_DAC1_P_open.BackColor = System.Drawing.Color.White;
            this.PIC_DAC1_P_open.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC1_P_open.Image")));
            this.PIC_DAC1_P_open.Location = new System.Drawing.Point(3, 3);
            this.PIC_DAC1_P_open.Name = "PIC_DAC1_P_open";
            this.PIC_DAC1_P_open.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC1_P_open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC1_P_open.TabIndex = 2;
            this.PIC_DAC1_P_open.TabStop = false;
            this.PIC_DAC1_P_open.Click += new System.EventHandler(this.PIC_DAC1_P_open_Click);
            // 
            // PIC_DAC1_P_off
            // 
            this.PIC_DAC1_P_off.BackColor = System.Drawing.Color.White;
            this.PIC_DAC1_P_off.Image = ((System.Drawing.Image)(resources.GetObject("PIC_DAC1_P_off.Image")));
            this.PIC_DAC1_P_off.Location = new System.Drawing.Point(3, 37);
            this.PIC_DAC1_P_off.Name = "PIC_DAC1_P_off";
            this.PIC_DAC1_P_off.Size = new System.Drawing.Size(70, 28);
            this.PIC_DAC1_P_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_DAC1_P_off.TabIndex = 2;
            this.PIC_DAC1_P_off.TabStop = false;
            this.PIC_DAC1_P_off.Click += new System.EventHandler(this.PIC_DAC1_P_off_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Aquamarine;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(206, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(213, 32);
            this.button1.TabIndex = 3;
            this.button1.Text = "      ICE Initialize";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.ICE_Initialize_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(51, 51, 76);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(147, 986);
            this.panel3.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.panel4.Controls.Add(this.SDM_STAT);
            this.panel4.Controls.Add(this.IDAC_STAT);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.FTDI_STAT);
            this.panel4.Controls.Add(this.button3);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(147, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1470, 131);
            this.panel4.TabIndex = 5;
            // 
            // SDM_STAT
            // 
            this.SDM_STAT.AutoSize = true;
            this.SDM_STAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
            this.SDM_STAT.ForeColor = System.Drawing.Color.Aquamarine;
            this.SDM_STAT.Location = new System.Drawing.Point(495, 86);
            this.SDM_STAT.Name = "SDM_STAT";
            this.SDM_STAT.Size = new System.Drawing.Size(232, 29);
            this.SDM_STAT.TabIndex = 4;
            this.SDM_STAT.Text = "SDM STATE  : Fail";
            // 
            // IDAC_STAT
            // 
            this.IDAC_STAT.AutoSize = true;
            this.IDAC_STAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
            this.IDAC_STAT.ForeColor = System.Drawing.Color.Aquamarine;
            this.IDAC_STAT.Location = new System.Drawing.Point(495, 49);
            this.IDAC_STAT.Name = "IDAC_STAT";
            this.IDAC_STAT.Size = new System.Drawing.Size(220, 29);
            this.IDAC_STAT.TabIndex = 4;
            this.IDAC_STAT.Text = "ANA STATE : Fail";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(243)))), ((int)(((byte)(226)))));
            this.label5.Location = new System.Drawing.Point(1321, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 29);
            this.label5.TabIndex = 4;
            this.label5.Text = "ext. 0000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(243)))), ((int)(((byte)(226)))));
            this.label4.Location = new System.Drawing.Point(1321, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 29);
            this.label4.TabIndex = 4;
            this.label4.Text = "Alex";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(243)))), ((int)(((byte)(226)))));
            this.label3.Location = new System.Drawing.Point(1320, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 29);
            this.label3.TabIndex = 4;
            this.label3.Text = "SOLDELIX-BD3";
            // 
            // FTDI_STAT
            // 
            this.FTDI_STAT.AutoSize = true;
            this.FTDI_STAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FTDI_STAT.ForeColor = System.Drawing.Color.Aquamarine;
            this.FTDI_STAT.Location = new System.Drawing.Point(495, 12);
            this.FTDI_STAT.Name = "FTDI_STAT";
            this.FTDI_STAT.Size = new System.Drawing.Size(218, 29);
            this.FTDI_STAT.TabIndex = 4;
            this.FTDI_STAT.Text = "ICE STATE  : Fail";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.Aquamarine;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(206, 68);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(213, 32);
            this.button3.TabIndex = 3;
            this.button3.Text = "      System Initialize";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.System_Initialize_Click);
            // 
            // ADC_Diagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1617, 986);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Panel_SDM);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1635, 1033);
            this.Name = "ADC_Diagram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ADC_Diagram";
            ((System.ComponentModel.ISupportInitialize)(this.PIC_SDM_diagram)).EndInit();
            this.Panel_SDM.ResumeLayout(false);
            this.Panel_SDM.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_N_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_N_off)).EndInit();
            this.flowLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODN_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODN_open)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODP_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_ENBODP_open)).EndInit();
            this.flowLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_PSW_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_PSW_open)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_P_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_REF_P_off)).EndInit();
            this.Pan_VR_mux.ResumeLayout(false);
            this.Pan_VR_mux.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Pan_in_mux.ResumeLayout(false);
            this.Pan_in_mux.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_N_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_N_off)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_P_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_INBUF_P_off)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_N_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_N_off)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_P_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC2_P_off)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_N_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_N_off)).EndInit();
            this.FPan_T.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_P_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_DAC1_P_off)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

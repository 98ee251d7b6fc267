using FTD2XX_NET;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace FE81001_lib
{
    public class FE81001_lib : UserControl
    {
        public string[] bit_control = new string[8];
        public string register_adr = "register";
        public string register_name = "register_name";
        public UInt16 reg_hex = 0;
        public byte H_byte = 0;
        public byte L_byte = 0;

        /// <summary>
        /// Everything static, including the FTDI handle and the buffers, is shared by every panel
        /// instance. FTDIisopen is per instance, so calls from different panels must not overlap.
        /// </summary>
        static UInt32 NumBytesToSend = 0;            /* Number of bytes to send in a transaction */
        static UInt32 NumBytesToRead = 0;            /* Number of bytes to receive in a transaction */
        static UInt32 NumBytesSent = 0, NumBytesRead = 0;
        static byte[] MPSSEbuffer = new byte[500];  /* Buffer to hold MPSSE commands and data to be sent to FT232H */
        static byte[] InputBuffer = new byte[500];  /* Buffer to hold Data bytes to be read from FT232H */
        static byte[] InputBuffer2 = new byte[500];  /* Buffer to hold Data bytes to be read from FT232H */
        static UInt32 BytesAvailable;
        static Boolean I2C_Ack;
        static byte AppStatus, I2C_Status;
        static Boolean DeviceOpen = false;
        static byte GPIO_Low_Dat = 0, GPIO_Low_Dir = 0, ADbusReadVal = 0;
        static byte ACbusReadVal = 0;
        static FTDI myFtdiDevice = new FTDI(); /* Create a new instance of the FTDI device class */

        const byte I2C_Dir_SDAin_SCLin = 0;
        const byte I2C_Dir_SDAin_SCLout = 1;
        const byte I2C_Dir_SDAout_SCLout = 3;
        const byte I2C_Dir_SDAout_SCLin = 2;
        const byte I2C_Data_SDAhi_SCLhi = 3;
        const byte I2C_Data_SDAlo_SCLhi = 1;
        const byte I2C_Data_SDAlo_SCLlo = 0;
        const byte I2C_Data_SDAhi_SCLlo = 2;

        const byte MSB_FALLING_EDGE_CLOCK_BYTE_IN = 0x24;
        const byte MSB_RISING_EDGE_CLOCK_BYTE_IN = 0x20;
        const byte MSB_FALLING_EDGE_CLOCK_BYTE_OUT = 0x11;
        const byte MSB_FALLING_EDGE_CLOCK_BIT_IN = 0x26;
        const byte MSB_RISING_EDGE_CLOCK_BYTE_OUT = 0x10;
        const byte MSB_RISING_EDGE_CLOCK_BIT_IN = 0x22;
        const byte MSB_FALLING_EDGE_CLOCK_BIT_OUT = 0x13;
        const UInt32 ClockDivisor = 0x31;

        private Point MouseDownLocation;

        private Label lbl_07;
        private Label lbl_06;
        private Label lbl_05;
        private Label lbl_04;
        private Label lbl_03;
        private Label lbl_02;
        private Label lbl_01;
        private Label lbl_00;
        private CheckBox CB_07;
        private Label lbl_reg_adrr;
        private Label lbl_reg_name;
        private CheckBox CB_06;
        private CheckBox CB_05;
        private CheckBox CB_04;
        private CheckBox CB_03;
        private CheckBox CB_02;
        private CheckBox CB_01;
        private CheckBox CB_00;
        public TextBox TXT_01;
        private Button Btn_W;
        private Button Btn_R;

        private System.ComponentModel.IContainer components = null;

        FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;      /* Status code returned from FTDI device driver functions */

        uint devcount = 0;          /* number of devices attached to the PC  */

        Boolean FTDIisopen = false;           	/* True when the FTDI device is open */

        public bool Running;                /* Running set to false to exit program */

        public FE81001_lib()
        {
            InitializeComponent();
            Running = true;
        }      

        private void FE81001_lib_Load(object sender, EventArgs e)
        {
           
        }

        //FTDI Open port init
        public byte FTDI_INI()
        {
            // Determine the number of FTDI devices connected to the machine  
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref devcount);
            // OpenByIndex(0) always takes the first FTDI device found, whatever the device count
            // is.
            if (!FTDIisopen)
            {
                // Open device by index
                ftStatus = myFtdiDevice.OpenByIndex(0);
                // Check if status is okay
                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                    FTDIisopen = true;
                // Clear outputs of MPSSE
                AppStatus = I2C_ConfigureMpsse();  /* Configure I2C for MPSSE communication */
            }
            // When the device is already open this returns whatever AppStatus the last operation
            // left, not a fresh check.
            return (AppStatus);

        }

        //byte array Bit_control define
        public string[] Bit_control
        {
            get { return bit_control; }
            set
            {
                bit_control = value;
                // The array needs at least 8 entries. Index 7 feeds lbl_07, so entry n names bit
                // n.
                lbl_07.Text = bit_control[7];
                lbl_06.Text = bit_control[6];
                lbl_05.Text = bit_control[5];
                lbl_04.Text = bit_control[4];
                lbl_03.Text = bit_control[3];
                lbl_02.Text = bit_control[2];
                lbl_01.Text = bit_control[1];
                lbl_00.Text = bit_control[0];
            }
        }

        //string define Register Address and convert H_Byte L_Byte
        public string Register_adr
        {
            get { return register_adr; }
            set
            {
                register_adr = value;
                lbl_reg_adrr.Text = "0x" + register_adr;
                // Pass the address as bare hex digits. Non-hex text or a value above FFFF throws
                // here. By then register_adr and the label are already set, but reg_hex, H_byte
                // and L_byte are not.
                reg_hex = Convert.ToUInt16(register_adr, 16);
                // ">>" binds tighter than "&", so this is (reg_hex >> 8) & 0xFF. Example: "1A3F"
                // gives H_byte 0x1A and L_byte 0x3F.
                H_byte = Convert.ToByte(reg_hex >> 8 & 0xFF);
                L_byte = Convert.ToByte(reg_hex & 0xFF);
            }
        }

        //string define Register name
        public string Register_name
        {
            get { return register_name; }
            set
            {
                register_name = value;
                lbl_reg_name.Text = register_name;
            }
        }

        //check box function (flash register)
        public void checkbox_refresh(byte input_data)
        {

            // Each box n mirrors bit n, the same mapping chekbox_caculate uses in reverse. So a
            // read followed by a write sends back the same value.
            if (check_bit(input_data, 0) == 1)
                CB_00.Checked = true;
            else
                CB_00.Checked = false;


            if (check_bit(input_data, 1) == 1)
                CB_01.Checked = true;
            else
                CB_01.Checked = false;


            if (check_bit(input_data, 2) == 1)
                CB_02.Checked = true;
            else
                CB_02.Checked = false;

            if (check_bit(input_data, 3) == 1)
                CB_03.Checked = true;
            else
                CB_03.Checked = false;


            if (check_bit(input_data, 4) == 1)
                CB_04.Checked = true;
            else
                CB_04.Checked = false;


            if (check_bit(input_data, 5) == 1)
                CB_05.Checked = true;
            else
                CB_05.Checked = false;


            if (check_bit(input_data, 6) == 1)
                CB_06.Checked = true;
            else
                CB_06.Checked = false;


            if (check_bit(input_data, 7) == 1)
                CB_07.Checked = true;
            else
                CB_07.Checked = false;



        }
        public byte chekbox_caculate()
        {
            byte temp = 0;

            // Math.Pow returns a double, so each sum is cast back to byte. The total stays at or
            // below 255, for example bits 0 and 3 give 1 + 8 = 9.
            temp = (byte)((CB_00.Checked ? temp + Math.Pow(2, 0) : temp));
            temp = (byte)((CB_01.Checked ? temp + Math.Pow(2, 1) : temp));
            temp = (byte)((CB_02.Checked ? temp + Math.Pow(2, 2) : temp));
            temp = (byte)((CB_03.Checked ? temp + Math.Pow(2, 3) : temp));
            temp = (byte)((CB_04.Checked ? temp + Math.Pow(2, 4) : temp));
            temp = (byte)((CB_05.Checked ? temp + Math.Pow(2, 5) : temp));
            temp = (byte)((CB_06.Checked ? temp + Math.Pow(2, 6) : temp));
            temp = (byte)((CB_07.Checked ? temp + Math.Pow(2, 7) : temp));
            return temp;
        }

        public byte check_bit(byte data_, byte bit_)
        {
            // data_ is promoted to int before the shift, so only bit_ values 0 to 7 say anything
            // about the byte. Example: check_bit(0x09, 3) is 1.
            return (byte)((data_ >> bit_) & 1);
        }

        //only high Address 8 bit write process and low Address 8 bit  and data
        // Returns 0, or 1 if any step failed or the chip did not acknowledge a byte.
        public byte MCUI2C_WR(byte addrH, byte addrL, byte data)
        {
            // The first transaction sends command 0x01 to device 0x48 followed by the register
            // address. The low byte goes first, the reverse of the parameter order.
            AppStatus = I2C_SetStart();
            //MCU id (0x48)
            AppStatus |= I2C_SendDeviceAddrAndCheckACK(0x48, false);
            //0x01 (Low Address)
            AppStatus |= I2C_SendByteAndCheckACK(0x01);
            //Address low
            AppStatus |= I2C_SendByteAndCheckACK(addrL);
            //Address High
            AppStatus |= I2C_SendByteAndCheckACK(addrH);

            AppStatus |= I2C_SetStop();

            // The second transaction carries command 0x10 and the data byte. A Stop always
            // separates it from the address transaction.
            AppStatus |= I2C_SetStart();
            //MCU id (0x48)
            AppStatus |= I2C_SendDeviceAddrAndCheckACK(0x48, false);
            //0x10 (data release? command)
            AppStatus |= I2C_SendByteAndCheckACK(0x10);
            //DATA
            AppStatus |= I2C_SendByteAndCheckACK(data);



            AppStatus |= I2C_SetStop();
            return (AppStatus);
        }

        //only high Address 8 bit read process and low Address 8 bit 
        public byte MCUI2C_RE(byte addrH, byte addrL)
        {
            byte re_data = 0;
            AppStatus = I2C_SetStart();
            //MCU id (0x48)
            AppStatus |= I2C_SendDeviceAddrAndCheckACK(0x48, false);
            //0x01 (Low Address)
            AppStatus |= I2C_SendByteAndCheckACK(0x01);
            //Address low
            AppStatus |= I2C_SendByteAndCheckACK(addrL);
            //Address High
            AppStatus |= I2C_SendByteAndCheckACK(addrH);

            AppStatus |= I2C_SetStop();

            // The data request uses a repeated Start with no Stop before it, so the device is
            // switched to read within the same transaction.
            AppStatus |= I2C_SetStart();
            //MCU id (0x48)
            AppStatus |= I2C_SendDeviceAddrAndCheckACK(0x48, false);
            //0x20 (data request? command)
            AppStatus |= I2C_SendByteAndCheckACK(0x20);
            //Repeat start
            AppStatus |= I2C_SetStart();
            //MCU id (0x48, read)
            AppStatus |= I2C_SendDeviceAddrAndCheckACK(0x48, true);

            // This is the only byte read, so it ends with a NAK to tell the device to stop
            // sending.
            AppStatus |= I2C_ReadByte(false);



            AppStatus |= I2C_SetStop();
            // Receive_Data always fills InputBuffer2 from index 0, so the byte just read is at
            // [0]. If any step failed, 0 is returned and AppStatus is left nonzero.
            if (AppStatus == 0)
                re_data = InputBuffer2[0];
            return re_data;
        }
     
        /// <summary>
        /// Configure FT232H for I2C serial protocol
        /// 
        /// This function performs as following
        /// 1) Make all GPIO's inputs (delete as appropriate) and set all outputs low
        /// 2) Disable divide by 5 (60Mhz to 12Mhz)
        /// 3) Set 400khz clock frequency
        /// 
        /// </summary>
        /// <returns> 0 - success; 1 - fail</returns>
        public byte I2C_ConfigureMpsse()
        {
            byte ADbusVal = 0, ADbusDir = 0;

            // Reset variables
            NumBytesToSend = 0; /* Reset output buffer pointer */

            ftStatus = FTDI.FT_STATUS.FT_OK;
            // FT_OK is 0, so OR-ing the statuses leaves FT_OK only if every call succeeded.
            ftStatus |= myFtdiDevice.SetTimeouts(5000, 5000);
            ftStatus |= myFtdiDevice.SetLatency(2);
            ftStatus |= myFtdiDevice.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_RTS_CTS, 0, 0);
            // Reset controller
            ftStatus |= myFtdiDevice.SetBitMode(0x0, 0);
            // Enable MPSSE
            ftStatus |= myFtdiDevice.SetBitMode(0x0, 0x02);

            // Check MPSSE config
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
                return (1);

            // This clears bytes left from an earlier session so that the sync echo below is read
            // at the right offset.
            I2C_Status = FlushBuffer();

            // Sync MPSSE
            NumBytesToSend = 0;
            // 0xAA is not a valid MPSSE opcode, so the chip answers with 0xFA followed by the same
            // byte. That echo proves the command stream is in step before any real command is
            // sent.
            MPSSEbuffer[NumBytesToSend++] = 0xAA; // Add BAD command
            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);
            NumBytesToRead = 2;
            I2C_Status = Receive_Data(2);
            if (I2C_Status != 0)
                return (1);
            // The check depends on FlushBuffer having emptied the receive queue first; otherwise
            // stale bytes would sit in InputBuffer2[0..1].
            if (InputBuffer2[0] == 0xFA && InputBuffer2[1] == 0xAA)
            {
                /* Echo OK goahead and sync with next command */
            }
            else
            {
                /* Error - return error code */
                return (1);
            }

            // Sync MPSSE
            NumBytesToSend = 0;
            // This second sync uses a different bad opcode, so an echo left over from the first
            // sync cannot pass this check.
            MPSSEbuffer[NumBytesToSend++] = 0xAB; // Add BAD command
            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);
            NumBytesToRead = 2;
            I2C_Status = Receive_Data(2);
            if (I2C_Status != 0)
                return (1);
            if (InputBuffer2[0] == 0xFA && InputBuffer2[1] == 0xAB)
            {
                /* Echo OK goahead and sync with next command */
            }
            else
            {
                /* Error - return error code */
                return (1);
            }

            // Send configure command for I2C
            NumBytesToSend = 0;
            //Disable Clock devide-by-5 for 60Mhz MPSSE clock
            MPSSEbuffer[NumBytesToSend++] = 0x8A;
            // turn off adaptive clocking
            MPSSEbuffer[NumBytesToSend++] = 0x97;
            // make 3-phase data clock
            MPSSEbuffer[NumBytesToSend++] = 0x8C;
            // Set Divisor for 400KHz
            MPSSEbuffer[NumBytesToSend++] = 0x86;
            // 0x86 takes the divisor low byte then high byte. With the divide-by-5 off the clock
            // is 60 MHz, so 0x0031 gives 60 MHz / ((1 + 49) * 2) = 600 kHz. The 3-phase clocking
            // set just above stretches each period by half again, giving 400 kHz.
            MPSSEbuffer[NumBytesToSend++] = (byte)(ClockDivisor & 0xFF);
            MPSSEbuffer[NumBytesToSend++] = (byte)((ClockDivisor >> 8) & 0xFF);
            //Disable loopback 
            MPSSEbuffer[NumBytesToSend++] = 0x85;
            // enable drive-zero mode on the I2C lines
            MPSSEbuffer[NumBytesToSend++] = 0x9E;
            // The mask 0x07 selects bits 0 to 2 of the low byte. Those lines are only ever driven
            // low and float high otherwise, as the I2C bus needs.
            MPSSEbuffer[NumBytesToSend++] = 0x07;
            MPSSEbuffer[NumBytesToSend++] = 0x00;

            // Make outputs do what we expect them to do!!
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLhi;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);
            return (0);
        }

        public byte I2C_ReadByte(Boolean ACK)
        {
            byte ADbusVal, ADbusDir;
            NumBytesToSend = 0;
            // Clock Data Byte (data comes from slave)
            MPSSEbuffer[NumBytesToSend++] = MSB_RISING_EDGE_CLOCK_BYTE_IN;
            // MPSSE lengths are count minus one, so 0x00 0x00 here means exactly one byte.
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = 0x00;

            // Send ACK or NAK bit to the slave
            MPSSEbuffer[NumBytesToSend++] = MSB_FALLING_EDGE_CLOCK_BIT_OUT;	// Command to clock data bits out
            MPSSEbuffer[NumBytesToSend++] = 0x00;		// Length of 1 bit
            // Only the MSB goes out in a one-bit transfer. 0x00 holds SDA low (ACK, the slave
            // keeps sending), and 0xFF leaves it high (NAK, the slave stops).
            if (ACK == true)	// Send ACK or NAK
                MPSSEbuffer[NumBytesToSend++] = 0x00;	// Send ACK (continue reading)
            else
                MPSSEbuffer[NumBytesToSend++] = 0xFF;	// Send NAK (stop reading)

            // This returns SDA high with SCL low after the ACK/NAK bit, which is the idle state
            // the next Start or Stop expects.
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLlo;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            // Send command to PC immediately
            MPSSEbuffer[NumBytesToSend++] = 0x87;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
            {
                return (1); // If it fails return 1
            }
            else
            {
                I2C_Status = Receive_Data(1);
                if (I2C_Status != 0)
                {
                    return (1); // If it fails return 1
                }
            }
            return (0);     // Return success
        }

        public byte I2C_Read2BytesWithAddr(byte Address)
        {
            byte ADbusVal, ADbusDir;
            NumBytesToSend = 0;     // Reset output buffer pointer

            // Send slave address with R/W bit set to read
            Address = (byte)(Address << 1);   // Make space for R/W bit
            // Example: address 0x48 is shifted to 0x90, and the read bit makes it 0x91.
            Address |= 0x01;                // Set R/W bit to read (slave will send data)

            // Send command to FT232H (in the following order)

            // Lock Data In States Voilatile States Between Send Any One Of These State Reading Maybe Wrong     
            // Send slave address

            // Clock Address (1 byte)
            MPSSEbuffer[NumBytesToSend++] = MSB_FALLING_EDGE_CLOCK_BYTE_OUT;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = Address;
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLlo;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            MPSSEbuffer[NumBytesToSend++] = MSB_RISING_EDGE_CLOCK_BIT_IN;
            MPSSEbuffer[NumBytesToSend++] = 0x00;

            // Skip 1 ACK Bit
            // Clock Data Byte (data comes from slave)
            MPSSEbuffer[NumBytesToSend++] = MSB_RISING_EDGE_CLOCK_BYTE_IN;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = MSB_FALLING_EDGE_CLOCK_BIT_OUT;	// Command to clock data bits out
            MPSSEbuffer[NumBytesToSend++] = 0x00;		// Length of 1 bit	
            MPSSEbuffer[NumBytesToSend++] = 0x00;	// Send ACK (continue reading)

            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLlo;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;

            // Read the next byte

            // Clock Data Byte (data comes from slave)
            MPSSEbuffer[NumBytesToSend++] = MSB_RISING_EDGE_CLOCK_BYTE_IN;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = 0x00;

            // Send NAK bit to the slave
            MPSSEbuffer[NumBytesToSend++] = MSB_FALLING_EDGE_CLOCK_BIT_OUT;	// Command to clock data bits out
            MPSSEbuffer[NumBytesToSend++] = 0x00;		// Length of 1 bit
            MPSSEbuffer[NumBytesToSend++] = 0xFF;	// Send NAK (stop reading)

            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLlo;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            // Send command to PC immediately
            MPSSEbuffer[NumBytesToSend++] = 0x87;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
            {
                return (1); // If it fails return 1
            }
            else
            {
                // Three bytes come back in order: the address ACK bit, the first data byte, and
                // the second data byte.
                I2C_Status = Receive_Data(3);
                if (I2C_Status != 0)
                {
                    return (1); // If it fails return 1
                }
                else
                {
                    // Check low bit of first received bytes for I2C ACK
                    if ((InputBuffer2[0] & 0x01) == 0)
                    {
                        I2C_Ack = true;
                    }
                    else
                    {
                        I2C_Ack = false;
                    }
                    // These shifts move the two data bytes down so callers find them at
                    // InputBuffer2[0] and [1]. The ACK byte is lost after I2C_Ack is set.
                    InputBuffer2[0] = InputBuffer2[1];
                    InputBuffer2[1] = InputBuffer2[2];
                }
            }
            return (0);     // Return success
        }

        public byte I2C_SendDeviceAddrAndCheckACK(byte Address, Boolean Read)
        {
            byte ADbusVal, ADbusDir;
            NumBytesToSend = 0;     // Reset output buffer pointer

            // Send slave address with R/W bit set to write			
            Address = (byte)(Address << 1);	// Make space for R/W bit
            // The 7-bit address is shifted left and bit 0 carries R/W. So 0x48 goes out as 0x90 to
            // write and 0x91 to read.
            if (Read)
                Address |= 0x01;				// Set R/W bit to read (slave will send data)

            // Send command to FT232H (in the following order)
            // Send slave address

            // Clock Data Byte out on -ve clock edge MSB first (Skip sending ACK bit)
            MPSSEbuffer[NumBytesToSend++] = MSB_FALLING_EDGE_CLOCK_BYTE_OUT;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = Address;
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLlo;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            // Opcode 0x22 with length 0x00 clocks one bit in on the rising edge, which is the
            // slave's ACK slot. It follows the 0x80 that left SDA high with SCL low, so the slave
            // can pull SDA low.
            MPSSEbuffer[NumBytesToSend++] = MSB_RISING_EDGE_CLOCK_BIT_IN;
            MPSSEbuffer[NumBytesToSend++] = 0x00;

            // Send command to PC immediately
            MPSSEbuffer[NumBytesToSend++] = 0x87;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
            {
                return (1); // If it fails return 1
            }
            else
            {
                // One byte comes back holding the ACK bit. The code reads bit 0 of it, where 0
                // means the slave pulled SDA low and acknowledged.
                I2C_Status = Receive_Data(1);
                if (I2C_Status != 0)
                {
                    return (1); // If it fails return 1
                }
                else
                {
                    // Check low bit of first received bytes for I2C ACK
                    if ((InputBuffer2[0] & 0x01) == 0)
                    {
                        I2C_Ack = true;
                    }
                    else
                    {
                        I2C_Ack = false;
                    }
                }
            }
            return ((byte)(I2C_Ack ? 0 : 1));     // Return success, or 1 if the slave did not acknowledge
        }

        public byte I2C_SendByteAndCheckACK(byte DataByteToSend)
        {
            byte ADbusVal, ADbusDir;
            NumBytesToSend = 0;     // Reset output buffer pointer

            // Send command to FT232H (in the following order)
            // Send data byte

            // Clock Data Byte out on -ve clock edge MSB first (Skip sending ACK bit)
            MPSSEbuffer[NumBytesToSend++] = MSB_FALLING_EDGE_CLOCK_BYTE_OUT;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = 0x00;
            MPSSEbuffer[NumBytesToSend++] = DataByteToSend;
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLlo;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            // Same one-bit ACK read as in the address send. Without it the next byte would start
            // one clock early.
            MPSSEbuffer[NumBytesToSend++] = MSB_RISING_EDGE_CLOCK_BIT_IN;
            MPSSEbuffer[NumBytesToSend++] = 0x00;

            // Send command to PC immediately
            MPSSEbuffer[NumBytesToSend++] = 0x87;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
            {
                return (1); // If it fails return 1
            }
            else
            {
                I2C_Status = Receive_Data(1);
                if (I2C_Status != 0)
                {
                    return (1); // If it fails return 1
                }
                else
                {
                    // Check low bit of first received bytes for I2C ACK
                    if ((InputBuffer2[0] & 0x01) == 0)
                    {
                        I2C_Ack = true;
                    }
                    else
                    {
                        I2C_Ack = false;
                    }
                }
            }
            return ((byte)(I2C_Ack ? 0 : 1));     // Return success, or 1 if the slave did not acknowledge
        }

        public byte I2C_SetStart()
        {
            byte ix, ADbusVal, ADbusDir;

            NumBytesToSend = 0; /* Reset output buffer pointer */

            // Masking with 0xF8 keeps the cached states of bits 3 to 7 and replaces only bits 0 to
            // 2. So the I2C writes never disturb the other low-byte pins.
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLhi;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            // Each state is written six times because every 0x80 command takes time to run. The
            // repeats stretch the setup and hold time of each edge.
            for (ix = 0; ix < 6; ix++)
            {
                MPSSEbuffer[NumBytesToSend++] = 0x80;
                MPSSEbuffer[NumBytesToSend++] = ADbusVal;
                MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            }

            // Drop data line while clock line remains high
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            // A Start is SDA falling while SCL stays high. Keep this step after the both-high
            // block.
            ADbusVal |= I2C_Data_SDAlo_SCLhi;
            for (ix = 0; ix < 6; ix++)
            {
                MPSSEbuffer[NumBytesToSend++] = 0x80;
                MPSSEbuffer[NumBytesToSend++] = ADbusVal;
                MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            }

            // Drop clock line while the data line remains low
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAlo_SCLlo;
            for (ix = 0; ix < 6; ix++)
            {
                MPSSEbuffer[NumBytesToSend++] = 0x80;
                MPSSEbuffer[NumBytesToSend++] = ADbusVal;
                MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            }

            // Return lines to idel state			
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLlo;
            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);
            return (0);
        }

        public byte I2C_SetStop()
        {
            byte ix, ADbusVal, ADbusDir;

            NumBytesToSend = 0; /* Reset output buffer pointer */

            // Drop data line while clock line remains low
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAlo_SCLlo;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            // A Stop is SDA rising while SCL is high. So SDA must already be low before SCL goes
            // up here.
            for (ix = 0; ix < 6; ix++)
            {
                MPSSEbuffer[NumBytesToSend++] = 0x80;
                MPSSEbuffer[NumBytesToSend++] = ADbusVal;
                MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            }

            // Raise clock line while data line remains low
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAlo_SCLhi;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            for (ix = 0; ix < 6; ix++)
            {
                MPSSEbuffer[NumBytesToSend++] = 0x80;
                MPSSEbuffer[NumBytesToSend++] = ADbusVal;
                MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            }

            // Raise clock line while data line remains high
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            // This raises SDA last, after SCL is high, which forms the Stop. The lines are then
            // left high as the bus idle state.
            ADbusVal |= I2C_Data_SDAhi_SCLhi;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;
            for (ix = 0; ix < 6; ix++)
            {
                MPSSEbuffer[NumBytesToSend++] = 0x80;
                MPSSEbuffer[NumBytesToSend++] = ADbusVal;
                MPSSEbuffer[NumBytesToSend++] = ADbusDir;
            }


            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);
            return (0);
        }

        public byte I2C_SetLineStatesIdle()
        {
            byte ADbusVal, ADbusDir;

            NumBytesToSend = 0; /* Reset output buffer pointer */
            ADbusVal = (byte)(GPIO_Low_Dat & 0xF8);
            ADbusVal |= I2C_Data_SDAhi_SCLhi;
            ADbusDir = (byte)(GPIO_Low_Dir & 0xF8);
            ADbusDir |= I2C_Dir_SDAout_SCLout;

            MPSSEbuffer[NumBytesToSend++] = 0x80;
            MPSSEbuffer[NumBytesToSend++] = ADbusVal;
            MPSSEbuffer[NumBytesToSend++] = ADbusDir;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);
            return (0);
        }

        //GPIO instrucrion 0-7
        public byte I2C_GetGPIOValuesLow()
        {
            NumBytesToSend = 0; /* Reset output buffer pointer */

            // Send command to PC immediately
            MPSSEbuffer[NumBytesToSend++] = 0x81;
            MPSSEbuffer[NumBytesToSend++] = 0x87;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);

            // Wait for data byte to come back to PC

            I2C_Status = Receive_Data(1);
            if (I2C_Status != 0)
            {
                return (1); // If it fails return 1
            }
            else
            {
                // Bits 0 to 2 are the I2C lines, so they are masked off and only the other GPIO
                // states are kept.
                ADbusReadVal = (byte)(InputBuffer2[0] & 0xF8);
            }
            return (0);
        }
        //GPIO instrucrion 8-15
        public byte I2C_SetGPIOValuesHigh(byte ACbusDir, byte ACbusVal)
        {
            NumBytesToSend = 0; /* Reset output buffer pointer */

            // 0x82 takes the pin values first and the directions second, so keep this order.
            MPSSEbuffer[NumBytesToSend++] = 0x82;
            MPSSEbuffer[NumBytesToSend++] = ACbusVal;
            MPSSEbuffer[NumBytesToSend++] = ACbusDir;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);
            return (0);
        }

        public byte I2C_GetGPIOValuesHigh()
        {
            NumBytesToSend = 0; /* Reset output buffer pointer */

            // Send command to PC immediately
            MPSSEbuffer[NumBytesToSend++] = 0x83;
            MPSSEbuffer[NumBytesToSend++] = 0x87;

            I2C_Status = Send_Data(NumBytesToSend);
            if (I2C_Status != 0)
                return (1);

            I2C_Status = Receive_Data(1);
            if (I2C_Status != 0)
                return (1);
            ACbusReadVal = InputBuffer2[0];
            return (0);
        }

        /// <summary>
        /// Reads data from FT232H receive buffer. It will first read all available
        /// byte at once. If it does not receive all expected bytes, it will spin
        /// waiting to receive data until it gets all the requested bytes.
        /// 
        /// Leave FT232H to return data, if device don't response within 5000 polls, will be assume as exception
        ///
        /// </summary>
        /// <param name="BytesToRead"> number of bytes to receive from FT232H</param>
        /// <returns> 0 - success; 1 - fail</returns>

        private byte Receive_Data(UInt32 BytesToRead)
        {
            UInt32 NumBytesAvailable = 0;
            UInt32 ix = 0, ixInputBuffer = 0, ixByte = 0;
            UInt32 ulSpin = 0;
            Boolean TimeOut = false;
            uint NumBytes = 0;

            // The loop keeps reading until BytesToRead bytes arrive. A Read that returns fewer
            // bytes than reported available is failed at once.
            while ((ix < BytesToRead) && (TimeOut == false))
            {
                ftStatus = myFtdiDevice.GetRxBytesAvailable(ref NumBytesAvailable);

                if ((NumBytesAvailable > 0) && (ftStatus == FTDI.FT_STATUS.FT_OK))
                {
                    ftStatus = myFtdiDevice.Read(InputBuffer, NumBytesAvailable, ref NumBytes);
                    if ((NumBytesAvailable == NumBytes) && (ftStatus == FTDI.FT_STATUS.FT_OK))
                    {
                        for (ixByte = 0; ixByte < NumBytes; ixByte++)
                        {
                            // Copying restarts at index 0 on every call, so each reply overwrites
                            // the one before.
                            InputBuffer2[ixInputBuffer] = InputBuffer[ixByte];
                            ixInputBuffer++;
                        }
                        ix = ix + NumBytes;
                    }
                    else
                        return (1);
                }
                ulSpin++;
                // ulSpin counts every pass, with or without data. 5000 passes end the loop with
                // a failure.
                if (ulSpin == 5000)
                    TimeOut = true;
                else
                    Thread.Sleep(0);  /* give time for data to arrive */
            }
            NumBytesRead = ix;
            if (TimeOut)
                return (1);
            else
                return (0);
        }

        /// <summary>
        /// This sends the first BytesToSend bytes of MPSSEbuffer. A short write counts as a
        /// failure.
        /// </summary>
        private byte Send_Data(UInt32 BytesToSend)
        {
            // Set number of bytes to send
            NumBytesToSend = BytesToSend;

            // Send MPSSE buffer to the device
            ftStatus = myFtdiDevice.Write(MPSSEbuffer, NumBytesToSend, ref NumBytesSent);

            // Check that status is OK and number of bytes sent is same as expected
            if ((NumBytesSent != NumBytesToSend) || (ftStatus != FTDI.FT_STATUS.FT_OK))
                return (1);

            return (0);
        }

        /// <summary>
        /// Whatever is pending is read into InputBuffer and discarded.
        /// </summary>
        private byte FlushBuffer()
        {
            ftStatus = myFtdiDevice.GetRxBytesAvailable(ref BytesAvailable);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
                return (1);
            else if (BytesAvailable != 0)
            {
                ftStatus = myFtdiDevice.Read(InputBuffer, BytesAvailable, ref NumBytesRead);
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                    return (1);
                else
                    return (0);
            }
            else
            {
                return (0);
            }
        }


        private void Btn_W_Click(object sender, EventArgs e)
        {
            // The write uses H_byte and L_byte, which only change when Register_adr is set.
            //write 
            if (MCUI2C_WR(H_byte, L_byte, chekbox_caculate()) != 0)
                TXT_01.Text = "Fail";

        }

        public void Btn_R_Click(object sender, EventArgs e)
        {
            // Convert.ToString(sdata, 16) gives lower-case hex without padding. Example: 0x0A
            // shows as "a".
            byte sdata = 0;
            //read
            sdata = MCUI2C_RE(H_byte, L_byte);
            // A failed read shows Fail and leaves the boxes as they were.
            if (AppStatus != 0)
            {
                TXT_01.Text = "Fail";
                return;
            }

            //display
            TXT_01.Text = Convert.ToString(sdata, 16);

            //input register data input
            checkbox_refresh(sdata);
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here. The shared static FTDI device stays open
            // after a panel is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FE81001_lib));
            this.lbl_07 = new Label();
            this.lbl_06 = new Label();
            this.lbl_05 = new Label();
            this.lbl_04 = new Label();
            this.lbl_03 = new Label();
            this.lbl_02 = new Label();
            this.lbl_01 = new Label();
            this.lbl_00 = new Label();
            this.CB_07 = new CheckBox();
            this.lbl_reg_adrr = new Label();
            this.lbl_reg_name = new Label();
            this.CB_06 = new CheckBox();
            this.CB_05 = new CheckBox();
            this.CB_04 = new CheckBox();
            this.CB_03 = new CheckBox();
            this.CB_02 = new CheckBox();
            this.CB_01 = new CheckBox();
            this.CB_00 = new CheckBox();
            this.TXT_01 = new TextBox();
            this.Btn_W = new Button();
            this.Btn_R = new Button();
            this.SuspendLayout();
            // 
            // lbl_07
            // 
            resources.ApplyResources(this.lbl_07, "lbl_07");
            this.lbl_07.AutoEllipsis = true;
            this.lbl_07.BackColor = Color.Transparent;
            this.lbl_07.FlatStyle = FlatStyle.Popup;
            this.lbl_07.Name = "lbl_07";
            // 
            // lbl_06
            // 
            resources.ApplyResources(this.lbl_06, "lbl_06");
            this.lbl_06.AutoEllipsis = true;
            this.lbl_06.BackColor = Color.Transparent;
            this.lbl_06.FlatStyle = FlatStyle.Popup;
            this.lbl_06.Name = "lbl_06";
            // 
            // lbl_05
            // 
            resources.ApplyResources(this.lbl_05, "lbl_05");
            this.lbl_05.AutoEllipsis = true;
            this.lbl_05.BackColor = Color.Transparent;
            this.lbl_05.FlatStyle = FlatStyle.Popup;
            this.lbl_05.Name = "lbl_05";
            // 
            // lbl_04
            // 
            resources.ApplyResources(this.lbl_04, "lbl_04");
            this.lbl_04.AutoEllipsis = true;
            this.lbl_04.BackColor = Color.Transparent;
            this.lbl_04.FlatStyle = FlatStyle.Popup;
            this.lbl_04.Name = "lbl_04";
            // 
            // lbl_03
            // 
            resources.ApplyResources(this.lbl_03, "lbl_03");
            this.lbl_03.AutoEllipsis = true;
            this.lbl_03.BackColor = Color.Transparent;
            this.lbl_03.FlatStyle = FlatStyle.Popup;
            this.lbl_03.Name = "lbl_03";
            // 
            // lbl_02
            // 
            resources.ApplyResources(this.lbl_02, "lbl_02");
            this.lbl_02.AutoEllipsis = true;
            this.lbl_02.BackColor = Color.Transparent;
            this.lbl_02.FlatStyle = FlatStyle.Popup;
            this.lbl_02.Name = "lbl_02";
            // 
            // lbl_01
            // 
            resources.ApplyResources(this.lbl_01, "lbl_01");
            this.lbl_01.AutoEllipsis = true;
            this.lbl_01.BackColor = Color.Transparent;
            this.lbl_01.FlatStyle = FlatStyle.Popup;
            this.lbl_01.Name = "lbl_01";
            // 
            // lbl_00
            // 
            resources.ApplyResources(this.lbl_00, "lbl_00");
            this.lbl_00.AutoEllipsis = true;
            this.lbl_00.BackColor = Color.Transparent;
            this.lbl_00.FlatStyle = FlatStyle.Popup;
            this.lbl_00.Name = "lbl_00";
            // 
            // CB_07
            // 
            resources.ApplyResources(this.CB_07, "CB_07");
            this.CB_07.Name = "CB_07";
            this.CB_07.UseVisualStyleBackColor = true;
            // 
            // lbl_reg_adrr
            // 
            resources.ApplyResources(this.lbl_reg_adrr, "lbl_reg_adrr");
            this.lbl_reg_adrr.ForeColor = Color.Blue;
            this.lbl_reg_adrr.Name = "lbl_reg_adrr";
            // 
            // lbl_reg_name
            // 
            resources.ApplyResources(this.lbl_reg_name, "lbl_reg_name");
            this.lbl_reg_name.Name = "lbl_reg_name";
            // 
            // CB_06
            // 
            resources.ApplyResources(this.CB_06, "CB_06");
            this.CB_06.Name = "CB_06";
            this.CB_06.UseVisualStyleBackColor = true;
            // 
            // CB_05
            // 
            resources.ApplyResources(this.CB_05, "CB_05");
            this.CB_05.Name = "CB_05";
            this.CB_05.UseVisualStyleBackColor = true;
            // 
            // CB_04
            // 
            resources.ApplyResources(this.CB_04, "CB_04");
            this.CB_04.Name = "CB_04";
            this.CB_04.UseVisualStyleBackColor = true;
            // 
            // CB_03
            // 
            resources.ApplyResources(this.CB_03, "CB_03");
            this.CB_03.Name = "CB_03";
            this.CB_03.UseVisualStyleBackColor = true;
            // 
            // CB_02
            // 
            resources.ApplyResources(this.CB_02, "CB_02");
            this.CB_02.Name = "CB_02";
            this.CB_02.UseVisualStyleBackColor = true;
            // 
            // CB_01
            // 
            resources.ApplyResources(this.CB_01, "CB_01");
            this.CB_01.Name = "CB_01";
            this.CB_01.UseVisualStyleBackColor = true;
            // 
            // CB_00
            // 
            resources.ApplyResources(this.CB_00, "CB_00");
            this.CB_00.Name = "CB_00";
            this.CB_00.UseVisualStyleBackColor = true;
            // 
            // TXT_01
            // 
            resources.ApplyResources(this.TXT_01, "TXT_01");
            this.TXT_01.Name = "TXT_01";
            // 
            // Btn_W
            // 
            resources.ApplyResources(this.Btn_W, "Btn_W");
            this.Btn_W.Name = "Btn_W";
            this.Btn_W.UseVisualStyleBackColor = true;
            this.Btn_W.Click += new EventHandler(this.Btn_W_Click);
            // 
            // Btn_R
            // 
            resources.ApplyResources(this.Btn_R, "Btn_R");
            this.Btn_R.Name = "Btn_R";
            this.Btn_R.UseVisualStyleBackColor = true;
            this.Btn_R.Click += new EventHandler(this.Btn_R_Click);
            // 
            // FE81001_lib
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.Btn_R);
            this.Controls.Add(this.Btn_W);
            this.Controls.Add(this.lbl_02);
            this.Controls.Add(this.TXT_01);
            this.Controls.Add(this.lbl_07);
            this.Controls.Add(this.CB_00);
            this.Controls.Add(this.lbl_06);
            this.Controls.Add(this.CB_01);
            this.Controls.Add(this.lbl_05);
            this.Controls.Add(this.CB_02);
            this.Controls.Add(this.lbl_04);
            this.Controls.Add(this.CB_03);
            this.Controls.Add(this.lbl_03);
            this.Controls.Add(this.CB_04);
            this.Controls.Add(this.lbl_01);
            this.Controls.Add(this.CB_05);
            this.Controls.Add(this.lbl_00);
            this.Controls.Add(this.CB_06);
            this.Controls.Add(this.CB_07);
            this.Controls.Add(this.lbl_reg_name);
            this.Controls.Add(this.lbl_reg_adrr);
            this.Name = "FE81001_lib";
            this.Load += new EventHandler(this.FE81001_lib_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

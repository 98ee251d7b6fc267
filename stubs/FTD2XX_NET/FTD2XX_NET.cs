// STAND-IN, not FTDI's library. It replaces three things that cannot be had here: FTDI's
// managed D2XX driver wrapper, an FT232H adapter in MPSSE mode, and the chip's MCU at I2C
// address 0x48 behind it. It holds only the members that src/FE81001_lib.cs calls, written
// from those callers, and two switches that only tests set. The adapter count is 1, or the
// value of the environment variable FTD2XX_DEVICES (0 means no adapter).
using System;
using System.Collections.Generic;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
        }

        public class FT_FLOW_CONTROL
        {
            public const ushort FT_FLOW_RTS_CTS = 1;
        }

        const byte ChipAddress = 0x48;
        const byte SCL = 0x01, SDA = 0x02;

        /// <summary>
        /// Set only by tests: the chip acknowledges nothing, or nothing at all is answered.
        /// </summary>
        public static bool ChipNotAcknowledging = false, ChipNotAnswering = false;

        bool isOpen = false;
        Queue<byte> answers = new Queue<byte>();   /* bytes the adapter sends back to the PC */
        byte lowValue = 0xFF, lowDir = 0, highValue = 0xFF, highDir = 0;
        byte bus = SCL | SDA;                      /* levels of SCL and SDA, both pulled high */

        bool started = false, addressed = false, reading = false, ack = false;
        int byteIndex = 0;                         /* bytes clocked since the last Start */
        byte command = 0;
        bool dataRequested = false;
        UInt16 pointer = 0;
        byte[] registers = new byte[0x10000];

        static uint DeviceCount()
        {
            string devices = Environment.GetEnvironmentVariable("FTD2XX_DEVICES");
            return devices == null ? 1 : uint.Parse(devices);
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = DeviceCount();
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Opening drops whatever this object held before, so a failed open leaves it closed.
        /// </summary>
        public FT_STATUS OpenByIndex(uint index)
        {
            isOpen = index < DeviceCount();
            return isOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        FT_STATUS Opened()
        {
            return isOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        /// <summary>
        /// Only checks that the adapter is open. This stub ignores the timeouts, as it also ignores
        /// the latency, flow control and bit mode below, while the FTDI wrapper passes them to the
        /// driver.
        /// </summary>
        public FT_STATUS SetTimeouts(uint readTimeout, uint writeTimeout) { return Opened(); }

        public FT_STATUS SetLatency(byte latency) { return Opened(); }

        public FT_STATUS SetFlowControl(ushort flowControl, byte xon, byte xoff) { return Opened(); }

        public FT_STATUS SetBitMode(byte mask, byte mode) { return Opened(); }

        public FT_STATUS GetRxBytesAvailable(ref uint rxQueue)
        {
            if (!isOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            rxQueue = (uint)answers.Count;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Returns at once with whatever is queued, even if that is fewer bytes than asked for,
        /// while the FTDI wrapper's Read waits up to the read timeout for the full count.
        /// </summary>
        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            if (!isOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            while (numBytesRead < numBytesToRead && answers.Count > 0)
                dataBuffer[numBytesRead++] = answers.Dequeue();
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Carries out the MPSSE commands in the buffer and queues their answers.
        /// </summary>
        public FT_STATUS Write(byte[] dataBuffer, uint numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            if (!isOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            int i = 0, length;
            while (i < numBytesToWrite)
            {
                byte opcode = dataBuffer[i++];
                switch (opcode)
                {
                    case 0x80:
                        lowValue = dataBuffer[i++];
                        lowDir = dataBuffer[i++];
                        SetLines();
                        break;
                    case 0x82:
                        highValue = dataBuffer[i++];
                        highDir = dataBuffer[i++];
                        break;
                    case 0x81:
                        answers.Enqueue((byte)(lowValue | ~lowDir));
                        break;
                    case 0x83:
                        answers.Enqueue((byte)(highValue | ~highDir));
                        break;
                    case 0x11:
                        length = dataBuffer[i] + (dataBuffer[i + 1] << 8) + 1;
                        i += 2;
                        for (int n = 0; n < length; n++)
                            ReceiveByte(dataBuffer[i++]);
                        break;
                    case 0x20:
                        length = dataBuffer[i] + (dataBuffer[i + 1] << 8) + 1;
                        i += 2;
                        for (int n = 0; n < length; n++)
                            answers.Enqueue(SendByte());
                        break;
                    case 0x22:
                        i++;
                        answers.Enqueue((byte)(ack ? 0 : 1));
                        break;
                    case 0x13:
                    case 0x86:
                    case 0x9E:
                        i += 2;
                        break;
                    case 0x8A:
                    case 0x97:
                    case 0x8C:
                    case 0x85:
                    case 0x87:
                        break;
                    default:
                        answers.Enqueue(0xFA);
                        answers.Enqueue(opcode);
                        break;
                }
            }
            if (ChipNotAnswering)
                answers.Clear();
            numBytesWritten = numBytesToWrite;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// The I2C lines only ever pull low: an input or a 1 leaves the line high.
        /// </summary>
        void SetLines()
        {
            byte level = (byte)((lowValue | ~lowDir) & (SCL | SDA));
            if ((bus & SCL) != 0 && (level & SCL) != 0)
            {
                if ((bus & SDA) != 0 && (level & SDA) == 0)
                {
                    started = true;        /* Start, or repeated Start */
                    byteIndex = 0;
                    addressed = false;
                }
                else if ((bus & SDA) == 0 && (level & SDA) != 0)
                {
                    started = addressed = dataRequested = false;   /* Stop */
                }
            }
            bus = level;
        }

        void ReceiveByte(byte data)
        {
            ack = false;
            if (!started)
                return;
            if (byteIndex == 0)
            {
                addressed = (data >> 1) == ChipAddress && !ChipNotAcknowledging;
                reading = (data & 0x01) != 0;
            }
            else if (addressed && !reading)
            {
                int k = byteIndex - 1;
                if (k == 0)
                    command = data;
                if (command == 0x01 && k == 1)
                    pointer = (UInt16)((pointer & 0xFF00) | data);
                else if (command == 0x01 && k == 2)
                    pointer = (UInt16)((pointer & 0x00FF) | (data << 8));
                else if (command == 0x10 && k == 1)
                    registers[pointer] = data;
                else if (command == 0x20)
                    dataRequested = true;
            }
            ack = addressed;
            byteIndex++;
        }

        byte SendByte()
        {
            if (addressed && reading && dataRequested)
                return registers[pointer];
            return 0xFF;
        }
    }
}

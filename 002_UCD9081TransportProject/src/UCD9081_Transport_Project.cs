/*
 * Drives one power-sequencing device over I2C through the shared PMBusTransport adapter, always at
 * the address held in mI2cAddress, which stays 0 until setI2cAddress accepts a value. It reads
 * rail voltages, status bits, firmware version, rail errors and the error log, and it reads and
 * writes flash sections by writing a 16-bit flash address, low byte first, to register 0x30 and
 * then moving 32 or 16 bytes through register 0x32. Raw 10-bit voltage counts become volts by
 * dividing by 1024 and multiplying by mRefVolts and the rail's resistor-divider ratio from
 * mPullups and mPulldowns. Each device method returns false when no adapter exists or a transfer
 * fails, and most also print a console message.
 */
using System;
using System.Linq;
using TIDP.PMBus;
using System.Threading;

namespace UCD9081_Transport_Project
{
    public class UCD9081_Transport_Project
    {
        /// <summary>
        /// Full-scale reference for converting 10-bit counts to volts; it is only used in host-side
        /// arithmetic and is never sent to the device.
        /// </summary>
        private float mRefVolts = 3.3F;
        private byte mI2cAddress;
        /// <summary>
        /// Per-rail divider resistor values indexed by rail minus one; only puPdMultiplier reads
        /// them, so they affect voltage conversions and nothing on the device.
        /// </summary>
        private float[] mPullups;
        private float[] mPulldowns;

        public enum MultiplexSelect
        {
            msEN8 = 0, // uses GPIO 8 as rail8 EN
            msGPO1 // uses GPIO 8 as GPO1
        }

        public enum RefVoltage
        {
            refVoltage25 = 0,
            refVcc = 1
        }

        /// <summary>
        /// Rails 1 to 4 get a pullup of 0, which puPdMultiplier treats as no divider (factor 1).
        /// Rails 5 to 8 get 2 and 2, giving a factor of (2+2)/2 = 2.
        /// </summary>
        public UCD9081_Transport_Project()
        {
            mPullups = new float[8];
            mPulldowns = new float[8];
            for (int i = 0; i < 4; i++)
            {
                mPulldowns[i] = 0;
                mPullups[i] = 0;
            }
            for (int i = 4; i < 8; i++)
            {
                mPulldowns[i] = 2;
                mPullups[i] = 2;
            }
        }

        public byte getI2cAddress()
        {
            return mI2cAddress;
        }

        public bool setI2cAddress(byte addr)
        {
            // Only 0x60 to 0x6F pass, because the high nibble must be 6; for example 0x65 is
            // stored, while 0x70 or 0x5F return false and leave the previous address in place.
            if (((addr & 0xF0) != 0x60) || (addr > 0x6F))
                return false;
            mI2cAddress = addr;
            return true;
        }

        public void setReferenceVoltage(float refVolts)
        {
            mRefVolts = refVolts;
        }

        public float getReferenceVoltage()
        {
            return mRefVolts;
        }

        /// <summary>
        /// Needs data to hold at least 512 bytes (16 blocks of 32 from 0xE000) and userdata at
        /// least 128 bytes (4 blocks of 32 from 0x1080). The first failed transfer returns false
        /// and leaves both arrays partly filled.
        /// </summary>
        public bool readParamsFromDevice(byte[] data, byte[] userdata)
        {
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] addr = new byte[2];

            for (int i = 0; i < 16; i++)
            {
                // Example: i = 3 gives 0xE060, sent as addr[0] = 0x60, addr[1] = 0xE0, low byte
                // first, as every address write to register 0x30 in this class expects.
                UInt32 tmpaddr = (UInt32)(0xE000 + i * 0x20);
                addr[0] = (byte)(tmpaddr & 0xff);
                addr[1] = (byte)((tmpaddr & 0xff00) >> 8);
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 2, addr))
                {
                    Console.WriteLine("Error writing PARAMS address");
                    return false;
                }
                byte[] readdata = new byte[32];
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x32, 32, ref readdata))
                {
                    Console.WriteLine("Error reading 32B parameter data from UCD9081");
                    return false;
                }
                else
                {
                    for (int j = 0; j < 32; j++)
                        data[i * 32 + j] = readdata[j];
                }
            }

            // The user data section spans 0x1080 to 0x10FF, read as four blocks at 0x1080, 0x10A0,
            // 0x10C0 and 0x10E0.
            for (int i = 0; i < 4; i++)
            {
                UInt32 tmpaddr = (UInt32)(0x1080 + i * 0x20);
                addr[0] = (byte)(tmpaddr & 0xff);
                addr[1] = (byte)((tmpaddr & 0xff00) >> 8);
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 2, addr))
                {
                    Console.WriteLine("Error writing user data address");
                    return false;
                }
                byte[] readdata = new byte[32];
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x32, 32, ref readdata))
                {
                    Console.WriteLine("Error reading 32B user data from UCD9081");
                    return false;
                }
                else
                {
                    for (int j = 0; j < 32; j++)
                        userdata[i * 32 + j] = readdata[j];
                }
            }

            return true;
        }
        
        /// <summary>
        /// Uses the same block layout as readParamsFromDevice, so arrays filled there can be
        /// written back unchanged. The order matters: unlock flash, set the section start, send the
        /// two-byte unlock pattern, write the blocks, repeat for user data, lock flash, then wait
        /// 250 ms before the new settings are used.
        /// </summary>
        public bool updateConfiguration(byte[] data, byte[] userdata)
        {
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] writedata = new byte[2];

            // Writing 0x02 to register 0x2E is what the messages call unlocking flash; the final
            // write of 0x00 to the same register locks it again.
            writedata[0] = 0x02;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x2E, 1, writedata))
            {
                Console.WriteLine("updateConfiguration: Could not unlock flash");
                return false;
            }

            // Sets the flash address to 0xE000, low byte first, so that the unlock pattern below
            // goes to the start of the parameter section.
            writedata[0] = 0x00;
            writedata[1] = 0xE0;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 2, writedata))
            {
                Console.WriteLine("Error setting the address of the PARAMS section");
                return false;
            }

            // unlock params
            writedata[0] = 0xDC;
            // The same two-byte pattern is sent to the data register again for the user data
            // section and, one byte at a time, in resetFlashElog.
            writedata[1] = 0xBA;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x32, 2, writedata))
            {
                Console.WriteLine("Error unlocking PARAMS section");
                return false;
            }

            for (int i = 0; i < 16; i++)
            {
                UInt32 tmpaddr = (UInt32)(0xE000 + i * 0x20);
                writedata[0] = (byte)(tmpaddr & 0xff);
                writedata[1] = (byte)((tmpaddr & 0xff00) >> 8);
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 2, writedata))
                {
                    Console.WriteLine("Error writing PARAMS address");
                    return false;
                }
                // Each block is copied into its own 32-byte buffer because i2cWrite is given the
                // whole array, not an offset into data.
                byte[] tmpdata = new byte[0x20];
                for (int j = 0; j < 0x20; j++)
                    tmpdata[j] = data[i * 0x20 + j];
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x32, 0x20, tmpdata))
                {
                    Console.WriteLine("Error writing 32B parameter data to UCD9081");
                    return false;
                }
            }

            // Address 0x1080, low byte first, is the start of the user data section. That section
            // is unlocked separately with the same pattern before its blocks are written.
            writedata[0] = 0x80;
            writedata[1] = 0x10;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 2, writedata))
            {
                Console.WriteLine("Error setting the address of the user data section");
                return false;
            }

            writedata[0] = 0xDC;
            writedata[1] = 0xBA;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x32, 2, writedata))
            {
                Console.WriteLine("Error unlocking user data section");
                return false;

            }

            for (int i = 0; i < 4; i++)
            {
                UInt32 tmpaddr = (UInt32)(0x1080 + i * 0x20);
                writedata[0] = (byte)(tmpaddr & 0xff);
                writedata[1] = (byte)((tmpaddr & 0xff00) >> 8);
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 2, writedata))
                {
                    Console.WriteLine("Error writing user data address");
                    return false;
                }
                byte[] tmpdata = new byte[0x20];
                for (int j = 0; j < 0x20; j++)
                    tmpdata[j] = userdata[i * 0x20 + j];
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x32, 0x20, tmpdata))
                {
                    Console.WriteLine("Error writing 32B user data to UCD9081");
                    return false;
                }
            }

            writedata[0] = 0x00;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x2E, 1, writedata))
            {
                Console.WriteLine("Error locking flash on the UCD9081");
                return false;
            }

            // now wait for the new params to be read
            Thread.Sleep(250);

            return true;
        }

        /// <summary>
        /// Inside the same 0x2E unlock/lock bracket, this writes one byte at a time to registers
        /// 0x30 to 0x33. Registers 0x30 and 0x31 form the address low and high bytes, and 0x32 and
        /// 0x33 take the pattern bytes 0xDC and 0xBA. The pattern goes first to address 0x1000 and
        /// then to 0x107E. Unlike most other methods, failures return false without a console
        /// message. Only data[0] of the 5-byte buffer is used.
        /// </summary>
        public bool resetFlashElog()
        {
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] data = new byte[5];

            data[0] = 0x02;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x2E, 1, data))
                return false;


            // write error log clear commands 
            data[0] = 0x00;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 1, data))
                return false;

            data[0] = 0x10;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x31, 1, data))
                return false;

            data[0] = 0xDC;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x32, 1, data))
                return false;

            data[0] = 0xBA;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x33, 1, data))
                return false;

            data[0] = 0x7E;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 1, data))
                return false;

            data[0] = 0x10;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x31, 1, data))
                return false;

            data[0] = 0xDC;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x32, 1, data))
                return false;

            data[0] = 0xBA;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x33, 1, data))
                return false;

            data[0] = 0x00;
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x2E, 1, data))
                return false;

            return true;
        }

        /// <summary>
        /// Writes 0x00 to register 0x2F and then blocks the calling thread for 120 ms before
        /// returning.
        /// </summary>
        public bool resequenceDevice()
        {
            // Resequence the device
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] data = { 0x00 };

            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x2F, 1, data))
            {
                Console.WriteLine("Error resequencing UCD9081");
                return false;
            }

            // now wait for a while
            Thread.Sleep(100 + 4 * 5); // worst case is 100ms turn off + 4x 5ms for 250ns pscale
            return true;
        }

        /// <summary>
        /// Writes 0xC0 to the same register 0x2F that resequenceDevice uses with 0x00, and returns
        /// with no delay after it.
        /// </summary>
        public bool shutdownDevice()
        {
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            // clear rail 8 if it is being used as GPO1
            byte[] data = { 0xc0 };
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x2F, 1, data))
            {
                Console.WriteLine("Error shutting down UCD9081");
                return false;
            }
            return true;
        }

        public bool readRailVoltage(int rail, out float volts)
        {
            volts = 0;
            if (PMBusTransport.Num_Adapters == 0)
                return false;
            if (rail < 1 || rail > 8)
                return false;

            // Each rail has a 2-byte register pair, so rail 1 reads from 0x00 and rail 3 reads
            // from 0x04; rails outside 1 to 8 are rejected above and leave volts at 0.
            byte pmcmd = (byte)((rail - 1) * 2);
            byte[] data = new byte[2];
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, pmcmd, 2, ref data))
            {
                Console.WriteLine("Error reading voltage");
                return false;
            }

            // The count is big-endian. Example: bytes 0x02, 0x00 give 512/1024 × 3.3 = 1.65 V on
            // rail 1, or 3.30 V on rail 5 with the default divider factor of 2.
            volts = (float)((data[0] << 8) | data[1]) / 1024 * getReferenceVoltage() * puPdMultiplier(rail);
            return true;
        }

        public bool readVoltages(out float[] volts)
        {
            volts = new float[8];
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] data = new byte[16];

            // A single 16-byte read starting at register 0x00 covers all eight rail register
            // pairs, so one transfer replaces eight readRailVoltage calls. If it fails, volts
            // holds eight zeros.
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x00, 16, ref data))
            {
                Console.WriteLine("Error reading voltages");
                return false;
            }

            for (int i = 0; i < 8; i++)
                volts[i] = ((float)((data[i * 2] << 8) | data[i * 2 + 1]) / 1024) * getReferenceVoltage() * puPdMultiplier(i + 1);

            return true;
        }

        /// <summary>
        /// Reads register 0x26 and maps bits 7 to 3 onto the five outputs in order; bits 2 to 0 are
        /// ignored. Every output stays false when the read fails.
        /// </summary>
        public bool readStatus(out bool i2cError, out bool railError, out bool nvErrorLog, out bool fwCsumError, out bool pCsumError)
        {
            i2cError = false;
            railError = false;
            nvErrorLog = false;
            fwCsumError = false;
            pCsumError = false;

            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] data = new byte[1];
            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x26, 1, ref data))
            {
                Console.WriteLine("Error reading STATUS register to I2C address: " + mI2cAddress.ToString());
                return false;
            }

            if ((data[0] & 0x80) != 0)
                i2cError = true;
            if ((data[0] & 0x40) != 0)
                railError = true;
            if ((data[0] & 0x20) != 0)
                nvErrorLog = true;
            if ((data[0] & 0x10) != 0)
                fwCsumError = true;
            if ((data[0] & 0x08) != 0)
                pCsumError = true;

            return true;
        }

        public bool readFirmwareVersion(out int device, out float version)
        {
            device = -1;
            version = 0;
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] data = new byte[2];

            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x27, 2, ref data))
            {
                Console.WriteLine("Error reading device and device version");
                return false;
            }

            // The high nibble is the whole part and the low nibble is tenths: 0x23 gives 2.3. A
            // low nibble above 9 carries over, so 0x2C gives 3.2.
            version = (data[0]>>4) + (float)(data[0] & 0x0f)/10;
            device = data[1];
            
            return true;
        }

        /// <summary>
        /// Bit i of register 0x29 sets railErrors[i], so bit 0 is rail 1 and bit 7 is rail 8.
        /// </summary>
        public bool readRailErrors(out bool[] railErrors)
        {
            railErrors = new bool[8];
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] data = new byte[1];

            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x29, 1, ref data))
            {
                Console.WriteLine("Error reading RAILSTATUS2");
                return false;
            }

            for (int i = 0; i < 8; i++)
                if ((data[0] & (1 << i)) != 0)
                    railErrors[i] = true;

            return true;
        }

        /// <summary>
        /// Reads one 6-byte entry from register 0x20 and formats it with decodeErrorLog; error
        /// stays empty when no adapter is present or the read fails.
        /// </summary>
        public bool readErrorLog(out string error)
        {
            error = "";
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] data = new byte[6];

            if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x20, 6, ref data))
            {
                Console.WriteLine("Error reading error log");
                return false;
            }

            decodeErrorLog(data, out error);
            return true;
        }

        /// <summary>
        /// Expects at least 6 bytes. Byte 0 packs the fault code in bits 7 to 5, the rail minus one
        /// in bits 4 to 2, and the top two bits of a 10-bit voltage count in bits 1 to 0, with byte
        /// 1 as its low byte.
        /// </summary>
        public void decodeErrorLog(byte[] data, out string error)
        {
            int fault = (data[0] & 0xe0) >> 5;

            // Three bits plus one always gives a rail from 1 to 8, so puPdMultiplier indexes its
            // arrays in range. Example: data[0] = 0x45 gives fault 2 and rail 2.
            int rail = ((data[0] & 0x1c) >> 2) + 1;

            float volts = ((float)((data[0] & 0x3) << 8 | data[1]) / 1024) * getReferenceVoltage() * puPdMultiplier(rail);

            int days = data[3];
            int hours = data[2];
            // Byte 5 holds minutes in bits 7 to 2; its bits 1 to 0 are the top of a 10-bit seconds
            // field whose low byte is byte 4.
            int minutes = (data[5]>>2);
            int seconds = ((data[5]&0x3)<<8) + data[4];

            // Example: days 1, hours 2, minutes 3, seconds 45 on rail 2 give "001:02:03.045 Rail
            // 2", then a newline and " - ", and the fault text is appended below.
            error = days.ToString("000") + ":" + hours.ToString("00") + ":" + minutes.ToString("00") + "." + seconds.ToString("000") + " Rail " + rail.ToString() + Environment.NewLine + " - ";

            switch (fault)
            {
                case 0:
                    // Fault 0 replaces the whole string, so no timestamp or rail number is shown.
                    error = "No alarm pending";
                    break;
                case 1:
                    error += "failed to start";
                    break;
                case 2:
                    error += "sustained overvoltage (" + volts.ToString("#0.000") + "V)";
                    break;
                case 3:
                    error += "sustained undervoltage (" + volts.ToString("#0.000") + "V)";
                    break;
                case 4:
                    error += "overvoltage glitch (" + volts.ToString("#0.000") + "V)";
                    break;
                case 5:
                    error += "undervoltage glitch (" + volts.ToString("#0.000") + "V)";
                    break;
                // Codes 6 and 7 are the only values the 3-bit field can reach here.
                default:
                    error += "undefined error";
                    break;
            }
        }

        /// <summary>
        /// On an out-of-range rail, this returns false and leaves the caller's value unchanged;
        /// getPulldown behaves the same way.
        /// </summary>
        public bool getPullup(int rail, ref float value)
        {
            if (rail < 1 || rail > 8)
                return false;

            value = mPullups[rail - 1];
            return true;
        }

        public bool getPulldown(int rail, ref float value)
        {
            if (rail < 1 || rail > 8)
                return false;

            value = mPulldowns[rail - 1];
            return true;
        }

        /// <summary>
        /// Changes only later conversions; nothing is written to the device. Setting a pullup to 0
        /// turns off divider scaling for that rail.
        /// </summary>
        public bool setPullup(int rail, float value)
        {
            if (rail < 1 || rail > 8)
                return false;

            mPullups[rail - 1] = value;
            return true;
        }

        public bool setPulldown(int rail, float value)
        {
            if (rail < 1 || rail > 8)
                return false;

            mPulldowns[rail - 1] = value;
            return true;
        }

        // given the rail (1 - 8), what is the multiplier value you need to use to calculate the voltage ?
        public float puPdMultiplier(int rail)
        {
            // Rails above 8 get factor 1. Otherwise the factor is (pullup + pulldown) / pulldown:
            // 10 and 5 give 3, and the defaults 2 and 2 give 2.
            if (rail > 8)
                return (1F);
            if (mPullups[rail - 1] == 0)
                return (1);
            return ((float)(mPullups[rail - 1] + mPulldowns[rail - 1]) / mPulldowns[rail - 1]);
        }

        /// <summary>
        /// Fills 48 bytes of data with three 16-byte reads from 0x1000, 0x1010 and 0x1020, using
        /// the same address and data register pair as the parameter reads. The first failure
        /// returns false with data partly filled.
        /// </summary>
        public bool readFlashErrorLog(byte[] data)
        {
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            byte[] addr = new byte[2];

            for (int i = 0; i < 3; i++)
            {
                UInt32 tmpaddr = (UInt32)(0x1000 + i * 0x10);
                addr[0] = (byte)(tmpaddr & 0xff);
                addr[1] = (byte)((tmpaddr & 0xff00) >> 8);

                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cWrite(mI2cAddress, 0x30, 2, addr))
                {
                    Console.WriteLine("Error writing FLASH Error Log address");
                    return false;
                }
                byte[] readdata = new byte[16];
                if (PMBusStatus.PMBUS_SUCCESS != PMBusTransport.Transport.i2cRead(mI2cAddress, 0x32, 16, ref readdata))
                {
                    Console.WriteLine("Error reading 16B FLASH Error Log from UCD9081");
                    return false;
                }
                else
                {
                    for (int j = 0; j < 16; j++)
                        data[i * 16 + j] = readdata[j];
                }
            }
            return true;
        }
    }
}

// Stand-in for the I2C adapter library TIDP.PMBus and for the UCD9081 devices on its bus: neither
// the library nor a device can be had here. The bus is described by the text file that the
// environment variable PMBUS_STANDIN names (see evm.txt); without it no adapter is found.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TIDP.PMBus
{
    public enum PMBusStatus
    {
        PMBUS_SUCCESS = 0,
        PMBUS_NACK
    }

    public class PMBusTransport
    {
        public struct StatsBlock
        {
            public int numI2cWrite;
            public int numI2cRead;
            public int numI2cBusBusyErrors;
            public int numI2cReadAddrErrors;
            public int numI2cReadReadByteErrors;
            public int numI2cReadRestartErrors;
            public int numI2cReadStartErrors;
            public int numI2cReadStopErrors;
            public int numI2cReadWriteByte1Errors;
            public int numI2cReadWriteByte2Errors;
        }

        // A simulated device: its registers, its 64 KB flash and the queued error-log entries.
        private class Device
        {
            public byte[] Regs = new byte[256];
            public byte[] Flash = new byte[0x10000];
            public Queue<byte[]> Log = new Queue<byte[]>();

            public Device()
            {
                for (int i = 0; i < Flash.Length; i++)
                    Flash[i] = 0xFF;
            }
        }

        public static int Num_Adapters;
        public static PMBusTransport Transport;

        private Dictionary<byte, Device> mDevices = new Dictionary<byte, Device>();
        private StatsBlock mStats;

        public static int Discover()
        {
            Num_Adapters = 0;
            Transport = null;
            string file = Environment.GetEnvironmentVariable("PMBUS_STANDIN");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return 0;
            Transport = new PMBusTransport(file);
            Num_Adapters = 1;
            return Num_Adapters;
        }

        // Lines: "ADDR REG BYTE..." sets registers from REG on, "ADDR @HHHH BYTE..." sets flash from
        // HHHH on; all numbers hex, '#' starts a comment. Lines for register 0x20 queue error-log
        // entries of 6 bytes.
        private PMBusTransport(string file)
        {
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 2)
                    continue;
                byte addr = byte.Parse(f[0], NumberStyles.HexNumber);
                Device dev;
                if (!mDevices.TryGetValue(addr, out dev))
                    mDevices[addr] = dev = new Device();
                byte[] data = new byte[f.Length - 2];
                for (int i = 0; i < data.Length; i++)
                    data[i] = byte.Parse(f[i + 2], NumberStyles.HexNumber);
                if (f[1].StartsWith("@"))
                    Array.Copy(data, 0, dev.Flash, int.Parse(f[1].Substring(1), NumberStyles.HexNumber), data.Length);
                else if (int.Parse(f[1], NumberStyles.HexNumber) == 0x20)
                    dev.Log.Enqueue(data);
                else
                    Array.Copy(data, 0, dev.Regs, int.Parse(f[1], NumberStyles.HexNumber), data.Length);
            }
        }

        private int flashAddress(Device dev)
        {
            return dev.Regs[0x30] | (dev.Regs[0x31] << 8);
        }

        public PMBusStatus i2cWrite(byte address, byte command, int length, byte[] data)
        {
            mStats.numI2cWrite++;
            Device dev;
            if (!mDevices.TryGetValue(address, out dev))
            {
                mStats.numI2cBusBusyErrors++;
                return PMBusStatus.PMBUS_NACK;
            }
            if (command == 0x32 && length > 2)
                Array.Copy(data, 0, dev.Flash, flashAddress(dev), length);
            else
                Array.Copy(data, 0, dev.Regs, command, length);

            // DC BA in WDATA erases the segment at WADDR: 512 bytes in the PARAMS area, else 128.
            if (dev.Regs[0x32] == 0xDC && dev.Regs[0x33] == 0xBA)
            {
                int size = flashAddress(dev) >= 0xE000 ? 0x200 : 0x80;
                for (int i = flashAddress(dev) & ~(size - 1), end = i + size; i < end; i++)
                    dev.Flash[i] = 0xFF;
                dev.Regs[0x32] = dev.Regs[0x33] = 0;
            }
            return PMBusStatus.PMBUS_SUCCESS;
        }

        public PMBusStatus i2cRead(byte address, byte command, int length, ref byte[] data)
        {
            mStats.numI2cRead++;
            Device dev;
            if (!mDevices.TryGetValue(address, out dev))
            {
                mStats.numI2cReadAddrErrors++;
                return PMBusStatus.PMBUS_NACK;
            }
            if (command == 0x32)
                Array.Copy(dev.Flash, flashAddress(dev), data, 0, length);
            else if (command == 0x20)
            {
                byte[] entry = dev.Log.Count > 0 ? dev.Log.Dequeue() : new byte[6];
                Array.Copy(entry, 0, data, 0, Math.Min(length, entry.Length));
            }
            else
                Array.Copy(dev.Regs, command, data, 0, length);
            return PMBusStatus.PMBUS_SUCCESS;
        }

        public void clearStatistics()
        {
            mStats = new StatsBlock();
        }

        public void getStatistics(ref StatsBlock stats)
        {
            stats = mStats;
        }
    }
}

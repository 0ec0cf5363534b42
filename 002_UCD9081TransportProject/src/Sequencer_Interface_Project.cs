/*
 * Maps every configuration setting to bits, bytes or little-endian words in two byte images,
 * converting volts and milliseconds on the way. The constructor and resetParams build a default
 * image, while readParamsFromDevice, loadParamsFromFile and the setters change it. storeChecksum
 * must run before any export so the last word matches the rest; updateConfiguration,
 * saveParamsToFile and saveI2cTransactions each call it first. Voltage conversions depend on the
 * reference voltage held by the base transport, which correctmParams and setReferenceSelect keep
 * in step with the ReferenceSelect word. Resistor values are kept by the inherited pull-up and
 * pull-down accessors, not in the images, and travel with the images only in the HEX file.
 */
using System;
using System.IO;
using System.Text;
using TIDP.PMBus;

namespace Sequencer_Interface_Project
{
    /// <summary>
    /// Keeps the device's configuration as two byte images, PARAMS (flash 0xE000-0xE1FF) and user
    /// data (0x1080-0x10FF), and reads and writes every field through them.
    /// </summary>
    public class Sequencer_Interface_Project : UCD9081_Transport_Project.UCD9081_Transport_Project
    {
        /// <summary>
        /// Stored in bits 7:6 of a channel's event parameters byte, so only these four values fit.
        /// </summary>
        public enum SequenceType
        {
            SEQUENCE_TYPE_NONE = 0,
            SEQUENCE_TYPE_TIME,
            SEQUENCE_TYPE_PARENT_VOLTAGE,
            SEQUENCE_TYPE_PARENT_REG
        }

        // The value is the fault code stored in bits 15:13 of a rail's sequence event data.
        public enum FaultHandling
        {
            FAULT_HANDLING_IGNORE = 0,
            FAULT_HANDLING_SHUTDOWN,
            FAULT_HANDLING_RETRY_4,
            FAULT_HANDLING_RETRY_3,
            FAULT_HANDLING_RETRY_2,
            FAULT_HANDLING_RETRY_1,
            FAULT_HANDLING_RETRY_0,
            FAULT_HANDLING_RETRY_CONTINUOUS,
            /// <summary>
            /// Reported for GPOs, which have no fault field. Its value 8 shifted to bit 13 gives
            /// 0x10000, which setWord drops, so passing it for a rail stores IGNORE's code 0.
            /// </summary>
            NOTHING
        }

        // PARAMS flash addresses
        const int PARAMS = 0xE000;
        const int GP_DIR = 0xE048;
        const int NEGATE_ENABLE_POLARITY = 0xE04A;
        const int GP_VAL = 0xE04C;
        /// <summary>
        /// Parameters and link are 12-byte tables, one byte per channel. The data table holds 12
        /// words, so channel 12's word sits at 0xE0AE.
        /// </summary>
        const int SEQUENCE_EVENT_PARAMETERS = 0xE080;
        const int SEQUENCE_EVENT_LINK = 0xE08C;
        const int SEQUENCE_EVENT_DATA = 0xE098;
        const int DEPENDENCY_MASKS = 0xE100;
        /// <summary>
        /// The UV and OV tables hold eight words each, rail 8 first, so rail 1's UV word is at
        /// 0xE11E.
        /// </summary>
        const int UV_THRESHOLDS = 0xE110;
        const int OV_THRESHOLDS = 0xE120;
        const int RAMP_TIME = 0xE130;
        const int OUT_OF_REGULATION_WIDTH = 0xE140;
        const int UNSEQUENCE_TIME = 0xE150;
        const int ENABLE_POLARITY = 0xE168;
        const int SAVE_RAIL_LOG = 0xE180;
        const int IGNORE_GLITCH_ALARMS = 0xE182;
        const int REFERENCE_SELECT = 0xE186;
        const int LAST_UNUSED_SEQUENCE = 0xE188;
        /// <summary>
        /// A single byte at an odd address, so it is read and written directly rather than through
        /// getWord or setWord.
        /// </summary>
        const int IGNORE_FLASH_ERROR_LOG = 0xE191;
        /// <summary>
        /// The last word of the 512-byte image; storeChecksum writes it but leaves it out of its
        /// own sum.
        /// </summary>
        const int CHECKSUM = 0xE1FE;
        /// <summary>
        /// Not part of mParams. It is used only as the user data's address in file and I2C output,
        /// never with getWord or setWord, which subtract PARAMS.
        /// </summary>
        const int USER_DATA = 0x1080;

        /// <summary>
        /// ReferenceSelect holds one of these two words. Every reader treats any word other than
        /// REF_INTERNAL_25 as VCC.
        /// </summary>
        const int REF_VCC = 0x08F2;
        const int REF_INTERNAL_25 = 0x28F2;

        /// <summary>
        /// Default bytes for the 12 channels' event parameters and enable polarity words, indexed
        /// by channel - 1 in resetParams.
        /// </summary>
        static readonly byte[] DEFAULT_EVENTS = { 0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x00, 0x49, 0x4A, 0x4B };
        static readonly int[] DEFAULT_ENABLE_POLARITY = { 0x2004, 0x2008, 0x1804, 0x1802, 0x1808, 0x1810, 0x1820, 0x2010, 0x2000, 0x2020, 0x2040, 0x2080 };
        // address, value pairs of the default image's fixed bytes
        static readonly int[] DEFAULT_BYTES = { 0xE058, 0xFF, 0xE05E, 0xC0, 0xE05F, 0x02, 0xE063, 0x0F, 0xE065, 0x02, 0xE067, 0x02, 0xE06B, 0x58, 0xE073, 0x20, 0xE07D, 0xA8, 0xE07F, 0x10 };

        /// <summary>
        /// The index is the flash address minus PARAMS. resetParams and readParamsFromDevice
        /// replace both arrays, and setUserData also replaces mUserData, so do not keep a reference
        /// to either array across those calls.
        /// </summary>
        private byte[] mParams = new byte[512];
        private byte[] mUserData = new byte[128];

        public Sequencer_Interface_Project()
        {
            // Builds the default image, so every getter works before any device read or file load.
            resetParams(false);
        }

        private int getWord(int address)
        {
            // Little-endian: byte 0x34 at 0xE048 and byte 0x12 at 0xE049 give 0x1234. The address
            // must lie in 0xE000-0xE1FE, or the array index throws.
            return mParams[address - PARAMS] | (mParams[address - PARAMS + 1] << 8);
        }

        private void setWord(int address, int value)
        {
            // Only the low 16 bits are kept, so 0x12345 stores 0x2345.
            mParams[address - PARAMS] = (byte)value;
            mParams[address - PARAMS + 1] = (byte)(value >> 8);
        }

        private bool getBit(int address, int bit)
        {
            return (getWord(address) & (1 << bit)) != 0;
        }

        private void setBit(int address, int bit, bool value)
        {
            // Read-modify-write of the whole word; bit may be 0-15.
            setWord(address, value ? (getWord(address) | (1 << bit)) : (getWord(address) & ~(1 << bit)));
        }

        private static bool isRail(int rail)
        {
            // Only rails 1-8 carry thresholds, timing, logs and fault handling, so the rail-only
            // accessors reject the GPO channels 9-12.
            return rail >= 1 && rail <= 8;
        }

        // channels 1-8 are the rails, 9-12 are GPO1-4
        private static bool isChannel(int channel)
        {
            return channel >= 1 && channel <= 12;
        }

        private float toVolts(int raw, int rail)
        {
            // Example: raw 512 at a 3.3 V reference with a multiplier of 1 gives 512 * 3.3 / 1024
            // = 1.65 V. The result is then scaled by the rail's puPdMultiplier.
            return (float)raw * getReferenceVoltage() / 1024 * puPdMultiplier(rail);
        }

        private int toRaw(float volts, int rail)
        {
            // The inverse of toVolts, rounded to nearest with ties to even: 1.65 V at 3.3 V and a
            // multiplier of 1 gives 512. The result can exceed 10 bits or be negative, so callers
            // clamp or mask it.
            return (int)Math.Round(volts * 1024 / getReferenceVoltage() / puPdMultiplier(rail));
        }

        private void storeChecksum(bool invalidateChecksum)
        {
            int sum = 0;
            // Adds the 255 words from 0xE000 to 0xE1FC in an int, then stores the complement, so
            // all 256 words sum to 0xFFFF modulo 0x10000. With invalidateChecksum the stored word
            // is one higher and the total becomes 0x0000.
            for (int address = PARAMS; address < CHECKSUM; address += 2)
                sum += getWord(address);
            // a deliberately wrong checksum for the Test menu
            setWord(CHECKSUM, ~sum + (invalidateChecksum ? 1 : 0));
        }

        public bool discoverDevices(ref bool[] found)
        {
            // With no adapter, the method returns false and leaves found untouched. found must
            // have at least 16 entries.
            if (PMBusTransport.Num_Adapters == 0)
                return false;

            // slot i is address 0x60 + i; a device answers its VERSION read
            byte[] data = new byte[2];
            for (int i = 0; i < 16; i++)
                found[i] = PMBusStatus.PMBUS_SUCCESS == PMBusTransport.Transport.i2cRead((byte)(0x60 + i), 0x27, 2, ref data);

            // the NACKs of the addresses that did not answer are not counted
            PMBusTransport.Transport.clearStatistics();
            return true;
        }

        public bool getDeviceInfo(byte address, ref int device, ref float firmware)
        {
            int d;
            float f;
            // device and firmware change only when both the address set and the version read
            // succeed.
            if (!setI2cAddress(address) || !readFirmwareVersion(out d, out f))
                return false;
            device = d;
            firmware = f;
            return true;
        }

        public bool readParamsFromDevice()
        {
            byte[] data = new byte[512];
            byte[] userdata = new byte[128];
            // Reads into fresh buffers, so a failed read leaves the current images as they were.
            if (!readParamsFromDevice(data, userdata))
                return false;
            mParams = data;
            mUserData = userdata;
            return true;
        }

        public bool updateConfiguration(bool invalidateChecksum)
        {
            // The checksum is written into mParams before the images are sent, so the image kept
            // here matches what the device receives.
            storeChecksum(invalidateChecksum);
            return updateConfiguration(mParams, mUserData);
        }

        /// <summary>
        /// Intel HEX: the resistor values (16 floats) at 0x0000, user data at 0x1080, PARAMS at
        /// 0xE000, in records of 32 bytes.
        /// </summary>
        public bool saveParamsToFile(string fileName, bool invalidateChecksum)
        {
            // The checksum is stored into mParams even if writing the file then fails.
            storeChecksum(invalidateChecksum);
            try
            {
                using (StreamWriter sw = new StreamWriter(fileName))
                {
                    // The 64 resistor bytes give two records, user data gives four and PARAMS
                    // gives sixteen, all full 32-byte records. The fixed line that follows is the
                    // end-of-file record.
                    writeHexRecords(sw, 0x0000, getResistors());
                    writeHexRecords(sw, USER_DATA, mUserData);
                    writeHexRecords(sw, PARAMS, mParams);
                    sw.WriteLine(":00000001FF");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error saving parameters to " + fileName + ": " + e.Message);
                return false;
            }
            return true;
        }

        private static void writeHexRecords(StreamWriter sw, int address, byte[] data)
        {
            for (int i = 0; i < data.Length; i += 0x20)
            {
                int length = Math.Min(0x20, data.Length - i);
                // The check byte is the two's complement of the byte sum of length, both address
                // bytes and data. A 32-byte all-zero record at 0xE000 sums 0x20 + 0xE0 = 0x100, so
                // its check byte is 0x00 and the line is :20E00000 followed by 64 zeros and 00.
                int sum = length + ((address + i) >> 8) + ((address + i) & 0xff);
                StringBuilder line = new StringBuilder(":" + length.ToString("X2") + (address + i).ToString("X4") + "00");
                for (int j = 0; j < length; j++)
                {
                    line.Append(data[i + j].ToString("X2"));
                    sum += data[i + j];
                }
                line.Append(((-sum) & 0xff).ToString("X2"));
                sw.WriteLine(line);
            }
        }

        public bool loadParamsFromFile(string fileName)
        {
            // Loads the images and the resistor values from the file, replacing the current
            // images.
            return loadParamsFromFile(fileName, false);
        }

        /// <summary>
        /// With deviceRead the images just read from the device are kept and only the resistor
        /// values are taken from the file. A missing or malformed file changes nothing.
        /// </summary>
        public bool loadParamsFromFile(string fileName, bool deviceRead)
        {
            // Start from the current state, so that the file's records overwrite what they hold.
            byte[] image = new byte[0x10000];
            getResistors().CopyTo(image, 0);
            mUserData.CopyTo(image, USER_DATA);
            mParams.CopyTo(image, PARAMS);
            int paramsBytes = 0;
            // This check runs after the image is built, so a missing file returns false with
            // nothing changed.
            if (!File.Exists(fileName))
                return false;
            try
            {
                foreach (string text in File.ReadAllLines(fileName))
                {
                    string line = text.Trim();
                    if (line.Length == 0)
                        continue;
                    if (line[0] != ':')
                        return false;
                    // Each byte is two hex digits after the colon. A record is length, address
                    // high, address low, type, data and checksum, so a line with 32 data bytes
                    // gives 37 bytes. Non-hex digits throw and end in the catch below.
                    byte[] record = new byte[(line.Length - 1) / 2];
                    int sum = 0;
                    for (int i = 0; i < record.Length; i++)
                        sum += record[i] = Convert.ToByte(line.Substring(1 + 2 * i, 2), 16);
                    // All bytes, the checksum included, must sum to 0 modulo 256, and the length
                    // byte must match the line's byte count.
                    if (record.Length < 5 || record.Length != record[0] + 5 || (sum & 0xff) != 0)
                        return false;
                    // The end-of-file record stops reading, and later lines are ignored. Any type
                    // other than 00 and 01 rejects the file.
                    if (record[3] == 0x01)
                        break;
                    if (record[3] != 0x00)
                        return false;
                    int address = (record[1] << 8) | record[2];
                    // The 64 KB image is indexed directly by the record address, so records that
                    // reach past 0xFFFF are rejected.
                    if (address + record[0] > image.Length)
                        return false;
                    Array.Copy(record, 4, image, address, record[0]);
                    // Counts the data bytes that land in 0xE000-0xE1FF. The file is accepted only
                    // if the count is exactly 512, as it is for the sixteen PARAMS records
                    // saveParamsToFile writes. A file without PARAMS is therefore refused even
                    // when deviceRead is true.
                    for (int i = address; i < address + record[0]; i++)
                        if (i >= PARAMS && i < PARAMS + mParams.Length)
                            paramsBytes++;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error loading parameters from " + fileName + ": " + e.Message);
                return false;
            }
            if (paramsBytes != mParams.Length)
                return false;

            // Pull-ups come from image bytes 0-31 and pull-downs from bytes 32-63. These bytes
            // hold the current values unless the file overwrote them.
            for (int rail = 1; rail <= 8; rail++)
            {
                setPullup(rail, BitConverter.ToSingle(image, 4 * (rail - 1)));
                setPulldown(rail, BitConverter.ToSingle(image, 32 + 4 * (rail - 1)));
            }
            if (!deviceRead)
            {
                Array.Copy(image, PARAMS, mParams, 0, mParams.Length);
                Array.Copy(image, USER_DATA, mUserData, 0, mUserData.Length);
            }
            return true;
        }

        // pull-ups of rails 1-8, then pull-downs 1-8, as little-endian floats
        private byte[] getResistors()
        {
            // Example: rail 3's pull-up is at bytes 8-11 and its pull-down at bytes 40-43.
            byte[] data = new byte[64];
            for (int rail = 1; rail <= 8; rail++)
            {
                float value = 0;
                getPullup(rail, ref value);
                BitConverter.GetBytes(value).CopyTo(data, 4 * (rail - 1));
                getPulldown(rail, ref value);
                BitConverter.GetBytes(value).CopyTo(data, 32 + 4 * (rail - 1));
            }
            return data;
        }

        /// <summary>
        /// Writes, one line each, the I2C writes that updateConfiguration makes with these images:
        /// device address, command and data bytes in hex.
        /// </summary>
        public bool saveI2cTransactions(string fileName, bool invalidateChecksum)
        {
            storeChecksum(invalidateChecksum);
            try
            {
                using (StreamWriter sw = new StreamWriter(fileName))
                {
                    writeI2cTransaction(sw, 0x2E, 0x02);
                    writeI2cSection(sw, PARAMS, mParams);
                    writeI2cSection(sw, USER_DATA, mUserData);
                    writeI2cTransaction(sw, 0x2E, 0x00);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error saving I2C transactions to " + fileName + ": " + e.Message);
                return false;
            }
            return true;
        }

        // erase the segment, then program it in blocks of 32 bytes
        private void writeI2cSection(StreamWriter sw, int address, byte[] data)
        {
            // Addresses are sent low byte first, so PARAMS gives 30 00 E0. The address and erase
            // pair comes once, then an address line and a 32-byte line per block: 16 blocks for
            // PARAMS and 4 for user data.
            writeI2cTransaction(sw, 0x30, (byte)address, (byte)(address >> 8));
            writeI2cTransaction(sw, 0x32, 0xDC, 0xBA);
            for (int i = 0; i < data.Length; i += 0x20)
            {
                writeI2cTransaction(sw, 0x30, (byte)(address + i), (byte)((address + i) >> 8));
                byte[] block = new byte[0x20];
                // Always copies 32 bytes, so the data's length must be a multiple of 32, as 512
                // and 128 are.
                Array.Copy(data, i, block, 0, 0x20);
                writeI2cTransaction(sw, 0x32, block);
            }
        }

        private void writeI2cTransaction(StreamWriter sw, byte command, params byte[] data)
        {
            // With the device at 0x60, the PARAMS address line reads 60 30 00 E0; BitConverter's
            // dashes become spaces.
            sw.WriteLine(getI2cAddress().ToString("X2") + " " + command.ToString("X2") + " " + BitConverter.ToString(data).Replace('-', ' '));
        }

        /// <summary>
        /// deviceRead false: the default image, empty user data and the default resistor values.
        /// deviceRead true: only the resistor values, the images being the device's.
        /// </summary>
        public void resetParams(bool deviceRead)
        {
            // A freshly constructed transport supplies the default resistor values, which are
            // copied rail by rail into this object.
            UCD9081_Transport_Project.UCD9081_Transport_Project defaults = new UCD9081_Transport_Project.UCD9081_Transport_Project();
            for (int rail = 1; rail <= 8; rail++)
            {
                float value = 0;
                defaults.getPullup(rail, ref value);
                setPullup(rail, value);
                defaults.getPulldown(rail, ref value);
                setPulldown(rail, value);
            }
            if (deviceRead)
                return;

            // The arrays start zero-filled, so every field not set below is 0. User data is
            // included, so getUserData then returns an empty string.
            mParams = new byte[512];
            mUserData = new byte[128];
            setWord(GP_DIR, 0xFFFF);
            for (int channel = 1; channel <= 12; channel++)
            {
                mParams[SEQUENCE_EVENT_PARAMETERS + channel - 1 - PARAMS] = DEFAULT_EVENTS[channel - 1];
                setWord(ENABLE_POLARITY + 2 * (channel - 1), DEFAULT_ENABLE_POLARITY[channel - 1]);
            }
            for (int rail = 1; rail <= 8; rail++)
            {
                // Rail 1's mask is 0x007F, bits 0-6. Each rail r > 1 gets the single bit r - 2, so
                // rail 2 gets 0x0001 and rail 8 gets 0x0040.
                setWord(DEPENDENCY_MASKS + 2 * (rail - 1), rail == 1 ? 0x007F : 1 << (rail - 2));
                // OV 0x0400 with UV left at 0 is the pair disableUvOvThresholds writes, so every
                // rail starts with its thresholds disabled.
                setWord(OV_THRESHOLDS + 2 * (8 - rail), 0x0400);
                // 0x0FA0 is 4000, which getRampTime reads back as 4000 ms.
                setWord(RAMP_TIME + 2 * (rail - 1), 0x0FA0);
            }
            setWord(REFERENCE_SELECT, REF_VCC);
            // DEFAULT_BYTES is read in pairs: entry i is an address and entry i + 1 is the byte
            // stored there.
            for (int i = 0; i < DEFAULT_BYTES.Length; i += 2)
                mParams[DEFAULT_BYTES[i] - PARAMS] = (byte)DEFAULT_BYTES[i + 1];
            // This runs after every default is in place, so the checksum covers them all. The
            // reference voltage set next matches the REF_VCC word written above.
            storeChecksum(false);
            setReferenceVoltage(3.3F);
        }

        public void evmParams()
        {
            resetParams(false);
            // The text is 31 characters, within setUserData's 127-character limit, so the call
            // succeeds.
            setUserData("User data for EVM configuration");
        }

        /// <summary>
        /// Brings the derived state in line with the image: the reference voltage from
        /// ReferenceSelect and each enable's polarity bit from NegateEnablePolarity.
        /// </summary>
        public void correctmParams()
        {
            // Any ReferenceSelect word other than REF_INTERNAL_25 gives 3.3 V.
            setReferenceVoltage(getWord(REFERENCE_SELECT) == REF_INTERNAL_25 ? 2.5F : 3.3F);
            for (int channel = 1; channel <= 12; channel++)
                setBit(ENABLE_POLARITY + 2 * (channel - 1), 15, !getBit(NEGATE_ENABLE_POLARITY, channel - 1));
        }

        public bool getPolarity(int channel, out bool activeLow)
        {
            activeLow = false;
            if (!isChannel(channel))
                return false;
            activeLow = getBit(NEGATE_ENABLE_POLARITY, channel - 1);
            return true;
        }

        public bool setPolarity(int channel, bool activeLow)
        {
            if (!isChannel(channel))
                return false;
            // Writes both places together, keeping the same relation that correctmParams restores.
            setBit(NEGATE_ENABLE_POLARITY, channel - 1, activeLow);
            setBit(ENABLE_POLARITY + 2 * (channel - 1), 15, !activeLow);
            return true;
        }

        public bool setGpDir(int channel, int direction)
        {
            if (!isChannel(channel))
                return false;
            // Any non-zero direction sets the bit; channel c maps to bit c - 1.
            setBit(GP_DIR, channel - 1, direction != 0);
            return true;
        }

        public bool setGpVal(int channel, int level)
        {
            if (!isChannel(channel))
                return false;
            setBit(GP_VAL, channel - 1, level != 0);
            return true;
        }

        // UV and OV thresholds are stored rail 8 first
        public bool getUvThreshold(int rail, ref int raw, ref float volts)
        {
            if (!isRail(rail))
                return false;
            raw = getWord(UV_THRESHOLDS + 2 * (8 - rail));
            volts = toVolts(raw, rail);
            return true;
        }

        public bool getOvThreshold(int rail, ref int raw, ref float volts)
        {
            if (!isRail(rail))
                return false;
            raw = getWord(OV_THRESHOLDS + 2 * (8 - rail));
            volts = toVolts(raw, rail);
            return true;
        }

        public bool setUvThreshold(int rail, float volts)
        {
            if (!isRail(rail))
                return false;
            // toRaw is clamped to 0-1023. For example, 4 V at a 3.3 V reference and a multiplier
            // of 1 gives 1241, which is stored as 1023; negative volts store 0.
            setWord(UV_THRESHOLDS + 2 * (8 - rail), Math.Min(1023, Math.Max(0, toRaw(volts, rail))));
            return true;
        }

        public bool setOvThreshold(int rail, float volts)
        {
            if (!isRail(rail))
                return false;
            setWord(OV_THRESHOLDS + 2 * (8 - rail), Math.Min(1023, Math.Max(0, toRaw(volts, rail))));
            return true;
        }

        // UV 0 and OV 1024: the pair read as "not monitored"
        public bool disableUvOvThresholds(int rail)
        {
            if (!isRail(rail))
                return false;
            setWord(UV_THRESHOLDS + 2 * (8 - rail), 0);
            // 1024 is above the 1023 limit that setOvThreshold can store, so a rail set only
            // through the threshold setters never reads as disabled.
            setWord(OV_THRESHOLDS + 2 * (8 - rail), 1024);
            return true;
        }

        // stored in units of 0.1 ms
        public bool getOutOfRegulationWidth(int rail, out float ms)
        {
            ms = 0;
            if (!isRail(rail))
                return false;
            // The word is divided by 10, so 25 reads as 2.5 ms.
            ms = getWord(OUT_OF_REGULATION_WIDTH + 2 * (rail - 1)) / 10F;
            return true;
        }

        public bool setOutOfRegulationWidth(int rail, float ms)
        {
            if (!isRail(rail))
                return false;
            // Rounds to nearest with ties to even: 0.25 ms gives 2.5, which is stored as 2. Values
            // over 6553.5 ms keep only their low 16 bits.
            setWord(OUT_OF_REGULATION_WIDTH + 2 * (rail - 1), (int)Math.Round(ms * 10));
            return true;
        }

        public bool getRampTime(int rail, out int ms)
        {
            ms = 0;
            if (!isRail(rail))
                return false;
            ms = getWord(RAMP_TIME + 2 * (rail - 1));
            return true;
        }

        public bool setRampTime(int rail, int ms)
        {
            if (!isRail(rail))
                return false;
            // There is no range check; setWord keeps the low 16 bits, so 70000 ms stores 4464.
            setWord(RAMP_TIME + 2 * (rail - 1), ms);
            return true;
        }

        public bool getSaveRailLog(int rail, out bool save)
        {
            save = false;
            if (!isRail(rail))
                return false;
            save = getBit(SAVE_RAIL_LOG, rail - 1);
            return true;
        }

        public bool setSaveRailLog(int rail, bool save)
        {
            if (!isRail(rail))
                return false;
            setBit(SAVE_RAIL_LOG, rail - 1, save);
            return true;
        }

        public bool getIgnoreGlitchAlarms(int rail, out bool ignore)
        {
            ignore = false;
            if (!isRail(rail))
                return false;
            ignore = getBit(IGNORE_GLITCH_ALARMS, rail - 1);
            return true;
        }

        public bool setIgnoreGlitchAlarms(int rail, bool ignore)
        {
            if (!isRail(rail))
                return false;
            setBit(IGNORE_GLITCH_ALARMS, rail - 1, ignore);
            return true;
        }

        /// <summary>
        /// time is the delay in ms of the time and parent-regulation types, volts the parent's
        /// voltage of the parent-voltage type. GPOs have no fault handling: NOTHING.
        /// </summary>
        public bool getSequencingParameters(int channel, out bool enable, out SequenceType type, out int time, out float volts, out bool resequence, out int parent, out FaultHandling fault)
        {
            enable = false;
            type = SequenceType.SEQUENCE_TYPE_NONE;
            time = 0;
            volts = 0;
            resequence = false;
            parent = 0;
            fault = FaultHandling.NOTHING;
            if (!isChannel(channel))
                return false;

            // Each channel has three table entries: the event parameters byte, the link byte and
            // the event data word.
            int eventParameters = mParams[SEQUENCE_EVENT_PARAMETERS + channel - 1 - PARAMS];
            int link = mParams[SEQUENCE_EVENT_LINK + channel - 1 - PARAMS];
            int data = getWord(SEQUENCE_EVENT_DATA + 2 * (channel - 1));
            // Example: parameters byte 0x90 gives type 2 (SEQUENCE_TYPE_PARENT_VOLTAGE) with
            // enable set, and link byte 0x43 gives resequence with parent 3.
            type = (SequenceType)(eventParameters >> 6);
            enable = (eventParameters & 0x10) != 0;
            resequence = (link & 0x40) != 0;
            parent = link & 0x0F;
            // For the parent-voltage type, the low 13 bits are a raw value converted by toVolts
            // for the parent rail. Every other type reports those bits as time, so time ranges
            // over 0-8191.
            if (type == SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE)
                volts = toVolts(data & 0x1FFF, parent);
            else
                time = data & 0x1FFF;
            // Rails read bits 15:13 as the fault code, so data 0x4123 gives FAULT_HANDLING_RETRY_4
            // (2). GPOs keep NOTHING.
            if (channel <= 8)
                fault = (FaultHandling)(data >> 13);
            return true;
        }

        public bool setSequencingParameters(int channel, bool enable, SequenceType type, int time, float volts, bool resequence, int parent, FaultHandling fault)
        {
            // Only the parent types need a parent in 1-8. Other types store 0 in the link's parent
            // bits, whatever parent is passed.
            bool hasParent = (type == SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE) || (type == SequenceType.SEQUENCE_TYPE_PARENT_REG);
            if (!isChannel(channel) || (hasParent && !isRail(parent)))
                return false;

            // bits 3:0 of the event parameters are kept as found
            int index = SEQUENCE_EVENT_PARAMETERS + channel - 1 - PARAMS;
            // Example: SEQUENCE_TYPE_TIME, enabled, with 0x05 already in the low bits gives (1 <<
            // 6) | 0x10 | 0x05 = 0x55.
            mParams[index] = (byte)(((int)type << 6) | (enable ? 0x10 : 0) | (mParams[index] & 0x0F));
            mParams[SEQUENCE_EVENT_LINK + channel - 1 - PARAMS] = (byte)((resequence ? 0x40 : 0) | (hasParent ? parent : 0));

            int data = 0;
            // Time and converted volts share bits 12:0, and larger values lose their high bits, so
            // time 9000 stores 808. SEQUENCE_TYPE_NONE stores 0.
            if (type == SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE)
                data = toRaw(volts, parent);
            else if (type != SequenceType.SEQUENCE_TYPE_NONE)
                data = time;
            data &= 0x1FFF;
            // Rails add the fault code in bits 15:13. For example, channel 2 with time 100 and
            // FAULT_HANDLING_SHUTDOWN stores 100 | 1 << 13 = 0x2064.
            if (channel <= 8)
                data |= (int)fault << 13;
            setWord(SEQUENCE_EVENT_DATA + 2 * (channel - 1), data);
            return true;
        }

        // bits 0-7 are rails 1-8, bits 8-11 GPO1-4
        public bool getDependencies(int rail, ref bool[] dependencies)
        {
            // dependencies must hold at least 12 entries, one per bit.
            if (!isRail(rail))
                return false;
            for (int i = 0; i < 12; i++)
                dependencies[i] = getBit(DEPENDENCY_MASKS + 2 * (rail - 1), i);
            return true;
        }

        public bool setDependencies(int rail, bool[] dependencies)
        {
            if (!isRail(rail))
                return false;
            for (int i = 0; i < 12; i++)
                setBit(DEPENDENCY_MASKS + 2 * (rail - 1), i, dependencies[i]);
            return true;
        }

        public bool getShutdownDelay(int channel, out int ms)
        {
            ms = 0;
            if (!isChannel(channel))
                return false;
            // Only bits 12:0 hold the delay.
            ms = getWord(UNSEQUENCE_TIME + 2 * (channel - 1)) & 0x1FFF;
            return true;
        }

        public bool setLastUnusedSequence(int value)
        {
            // The word is written as given, with no range check beyond setWord keeping the low 16
            // bits.
            setWord(LAST_UNUSED_SEQUENCE, value);
            return true;
        }

        public bool getIgnoreFlashErrorLog()
        {
            // Any non-zero byte reads as true.
            return mParams[IGNORE_FLASH_ERROR_LOG - PARAMS] != 0;
        }

        public bool setIgnoreFlashErrorLog(bool ignore)
        {
            mParams[IGNORE_FLASH_ERROR_LOG - PARAMS] = (byte)(ignore ? 1 : 0);
            return true;
        }

        public bool getReferenceSelect(out RefVoltage refVoltage)
        {
            refVoltage = (getWord(REFERENCE_SELECT) == REF_INTERNAL_25) ? RefVoltage.refVoltage25 : RefVoltage.refVcc;
            return true;
        }

        // sets the transport's reference voltage too, so readings and thresholds use it at once
        public bool setReferenceSelect(RefVoltage refVoltage)
        {
            setWord(REFERENCE_SELECT, (refVoltage == RefVoltage.refVoltage25) ? REF_INTERNAL_25 : REF_VCC);
            // correctmParams also rewrites bit 15 of every enable word from NegateEnablePolarity.
            correctmParams();
            return true;
        }

        // GPIO 8's pin mask sits in rail 8's enable word (EN8) or in GPO1's (GPO1)
        public bool getMultiplexSelect(out MultiplexSelect select)
        {
            // Only the low byte of GPO1's enable word (channel 9's, at 0xE178) is checked:
            // non-zero means GPO1. If both low bytes are zero, the answer is EN8.
            select = (mParams[ENABLE_POLARITY + 16 - PARAMS] != 0) ? MultiplexSelect.msGPO1 : MultiplexSelect.msEN8;
            return true;
        }

        public bool setMultiplexSelect(MultiplexSelect select)
        {
            int en8 = ENABLE_POLARITY + 14 - PARAMS, gpo1 = ENABLE_POLARITY + 16 - PARAMS;
            // The mask is the OR of both low bytes; it is moved to the chosen word and cleared in
            // the other, while the high bytes, bit 15 included, stay. For example, EN8 0x10 and
            // GPO1 0x00 with GPO1 selected end as EN8 0x00 and GPO1 0x10.
            byte mask = (byte)(mParams[en8] | mParams[gpo1]);
            mParams[en8] = (select == MultiplexSelect.msEN8) ? mask : (byte)0;
            mParams[gpo1] = (select == MultiplexSelect.msGPO1) ? mask : (byte)0;
            return true;
        }

        // ASCII, ended by the first 0 byte
        public bool getUserData(out string text)
        {
            int length = Array.IndexOf(mUserData, (byte)0);
            // With no 0 byte present, all 128 bytes are decoded.
            text = Encoding.ASCII.GetString(mUserData, 0, length < 0 ? mUserData.Length : length);
            return true;
        }

        public bool setUserData(string text)
        {
            // Text is limited to 127 characters, so at least one 0 byte always ends it. A rejected
            // string leaves the old data in place.
            if (text.Length > mUserData.Length - 1)
                return false;
            // A fresh array clears bytes left over from a longer previous text. Encoding.ASCII
            // stores characters outside ASCII as '?'.
            mUserData = new byte[128];
            Encoding.ASCII.GetBytes(text).CopyTo(mUserData, 0);
            return true;
        }
    }
}

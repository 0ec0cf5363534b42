using System;
using System.IO;
using System.Linq;
using TIDP.PMBus;
using Xunit;
using SI = Sequencer_Interface_Project.Sequencer_Interface_Project;

namespace UCD9081Tests
{
    public class SequencerTests
    {
        [Fact]
        public void DiscoveryFindsTheBusFilesDeviceAndNoOther()
        {
            // Bus.Device has already run discovery and read the device; both calls are repeated
            // here only to get their out values.
            SI si = Bus.Device();
            bool[] found = new bool[16];
            int device = -1;
            float firmware = 0;
            si.discoverDevices(ref found);
            si.getDeviceInfo(0x60, ref device, ref firmware);
            // Only slot 0 of the sixteen discovery slots is set.
            Assert.Equal(new[] { 0 }, Enumerable.Range(0, 16).Where(i => found[i]));
            Assert.Equal(1, device);
            Assert.Equal(2.3F, firmware, 3);
            PMBusTransport.StatsBlock stats = new PMBusTransport.StatsBlock();
            PMBusTransport.Transport.getStatistics(ref stats);
            Assert.Equal(0, stats.numI2cReadAddrErrors);
            // an address with no device keeps the last device info
            Assert.False(si.getDeviceInfo(0x61, ref device, ref firmware));
            Assert.Equal(1, device);

            // A null file clears PMBUS_STANDIN, so Discover finds no file, sets Num_Adapters to 0
            // and Transport to null.
            Bus.Use(null);
            Assert.Equal(0, PMBusTransport.Num_Adapters);
            Assert.False(si.discoverDevices(ref found));
        }

        [Fact]
        public void RailReadingsScaleWithDividerAndReference()
        {
            SI si = Bus.Device();
            float[] volts;
            Assert.True(si.readVoltages(out volts));
            // Readings are rounded to three places, so small float errors in the scaling don't
            // break the comparison.
            Assert.Equal(new[] { 1.798F, 1.199F, 2.501F, 0.999F, 3.3F, 5.002F, 2.501F, 2.997F }, volts.Select(v => (float)Math.Round(v, 3)));

            si.setReferenceSelect(SI.RefVoltage.refVoltage25);
            si.readVoltages(out volts);
            Assert.Equal(1.362F, volts[0], 3);
            SI.RefVoltage refVoltage;
            si.getReferenceSelect(out refVoltage);
            Assert.Equal(SI.RefVoltage.refVoltage25, refVoltage);
        }

        [Fact]
        public void ErrorLogsAreReadDecodedAndCleared()
        {
            Bus.UseLines("60 20 6C 00 01 02 20 0D   # rail 4 sustained undervoltage",
                         "60 @1000 48 00 00 00 00 00   # flash log: rail 3 overvoltage");
            SI si = new SI();
            si.setI2cAddress(0x60);
            string error;
            Assert.True(si.readErrorLog(out error));
            Assert.Equal("002:01:03.288 Rail 4" + Environment.NewLine + " - sustained undervoltage (0.000V)", error);
            si.readErrorLog(out error);
            Assert.Equal("No alarm pending", error);

            byte[] log = new byte[48];
            Assert.True(si.readFlashErrorLog(log));
            Assert.Equal(0x48, log[0]);
            Assert.True(si.resetFlashElog());
            si.readFlashErrorLog(log);
            Assert.All(log, b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public void SequenceAndShutdownWriteTheRestartRegister()
        {
            SI si = Bus.Device();
            byte[] restart = new byte[1];
            Assert.True(si.shutdownDevice());
            PMBusTransport.Transport.i2cRead(0x60, 0x2F, 1, ref restart);
            Assert.Equal(0xC0, restart[0]);
            Assert.True(si.resequenceDevice());
            PMBusTransport.Transport.i2cRead(0x60, 0x2F, 1, ref restart);
            Assert.Equal(0x00, restart[0]);
        }

        /// <summary>
        /// Sets every rail 3 field plus the user data, so one round trip through a device or a file
        /// checks them all.
        /// </summary>
        static void EditRail3(SI si)
        {
            si.setPullup(3, 10);
            si.setPulldown(3, 10);
            si.setUvThreshold(3, 2.0F);
            si.setOvThreshold(3, 3.0F);
            si.setOutOfRegulationWidth(3, 12.3F);
            si.setRampTime(3, 250);
            si.setSaveRailLog(3, true);
            si.setIgnoreGlitchAlarms(3, true);
            si.setPolarity(3, true);
            si.setSequencingParameters(3, true, SI.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE, 0, 1.5F, true, 5, SI.FaultHandling.FAULT_HANDLING_RETRY_2);
            si.setDependencies(3, new[] { true, false, true, false, false, false, false, false, false, true, false, false });
            si.setUserData("board 7");
        }

        static void AssertRail3(SI si)
        {
            int raw = 0;
            float volts = 0, width;
            si.getUvThreshold(3, ref raw, ref volts);
            Assert.Equal(2.0F, volts, 2);
            si.getOvThreshold(3, ref raw, ref volts);
            Assert.Equal(3.0F, volts, 2);
            si.getOutOfRegulationWidth(3, out width);
            Assert.Equal(12.3F, width, 3);
            int ramp;
            bool save, ignore, activeLow;
            si.getRampTime(3, out ramp);
            si.getSaveRailLog(3, out save);
            si.getIgnoreGlitchAlarms(3, out ignore);
            si.getPolarity(3, out activeLow);
            Assert.Equal(new object[] { 250, true, true, true }, new object[] { ramp, save, ignore, activeLow });
            bool enable, resequence;
            SI.SequenceType type;
            int time, parent;
            SI.FaultHandling fault;
            si.getSequencingParameters(3, out enable, out type, out time, out volts, out resequence, out parent, out fault);
            Assert.Equal(new object[] { true, SI.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE, true, 5, SI.FaultHandling.FAULT_HANDLING_RETRY_2 }, new object[] { enable, type, resequence, parent, fault });
            // rail 5's default divider is 2:2
            Assert.Equal(1.5F, volts, 2);
            bool[] deps = new bool[12];
            si.getDependencies(3, ref deps);
            Assert.Equal(new[] { 0, 2, 9 }, Enumerable.Range(0, 12).Where(i => deps[i]));
            string text;
            si.getUserData(out text);
            Assert.Equal("board 7", text);
        }

        [Fact]
        public void ProgrammedConfigurationReadsBackFromTheDevice()
        {
            SI si = Bus.Device();
            EditRail3(si);
            Assert.True(si.updateConfiguration(false));

            SI again = new SI();
            again.setI2cAddress(0x60);
            // The same 10/10 divider as in EditRail3 is set before reading back, so the thresholds
            // are turned into volts with the same scaling that AssertRail3 expects.
            again.setPullup(3, 10);
            again.setPulldown(3, 10);
            Assert.True(again.readParamsFromDevice());
            AssertRail3(again);
        }

        static int FlashWord(int address)
        {
            byte[] data = new byte[2];
            PMBusTransport.Transport.i2cWrite(0x60, 0x30, 2, new[] { (byte)address, (byte)(address >> 8) });
            PMBusTransport.Transport.i2cRead(0x60, 0x32, 2, ref data);
            return data[0] | (data[1] << 8);
        }

        [Fact]
        public void ProgrammedFieldsLandAtTheDevicesAddresses()
        {
            SI si = Bus.Device();
            si.setUvThreshold(8, 1.65F);
            si.setSequencingParameters(3, true, SI.SequenceType.SEQUENCE_TYPE_PARENT_REG, 100, 0, true, 2, SI.FaultHandling.FAULT_HANDLING_SHUTDOWN);
            si.setDependencies(2, new[] { false, false, false, false, false, false, false, false, true, false, false, false });
            si.setUserData("AB");
            si.updateConfiguration(false);

            // UV thresholds are stored rail 8 first; rail 8's divider is 2:2
            Assert.Equal(256, FlashWord(0xE110));
            Assert.Equal(0xD2, FlashWord(0xE082) & 0xFF);
            Assert.Equal(0x42, FlashWord(0xE08E) & 0xFF);
            Assert.Equal(0x2000 | 100, FlashWord(0xE09C));
            Assert.Equal(0x0100, FlashWord(0xE102));
            // "AB" is stored as its ASCII bytes 0x41 then 0x42, which read back as the
            // little-endian word 0x4241.
            Assert.Equal(0x4241, FlashWord(0x1080));
            // All 256 little-endian words of the PARAMS area, 0xE000 to 0xE1FF, must sum to 0xFFFF
            // in 16 bits, checksum word included.
            int sum = 0;
            for (int address = 0xE000; address < 0xE200; address += 2)
                sum += FlashWord(address);
            Assert.Equal(0xFFFF, sum & 0xFFFF);
        }

        [Fact]
        public void ParFileRestoresImagesAndResistors()
        {
            SI si = Bus.Device();
            EditRail3(si);
            string file = Path.Combine(Bus.Folder, "saved.par");
            Assert.True(si.saveParamsToFile(file, false));
            string[] lines = File.ReadAllLines(file);
            // ":00000001FF" is the Intel HEX end-of-file record, and ":20E00000" starts a 32-byte
            // data record at address 0xE000.
            Assert.Equal(":00000001FF", lines.Last());
            Assert.Contains(lines, l => l.StartsWith(":20E00000"));

            SI loaded = new SI();
            Assert.True(loaded.loadParamsFromFile(file));
            AssertRail3(loaded);

            // with a device read, only the resistor values come from the file
            SI device = Bus.Device();
            Assert.True(device.loadParamsFromFile(file, true));
            float pullup = 0;
            device.getPullup(3, ref pullup);
            Assert.Equal(10F, pullup);
            bool save;
            device.getSaveRailLog(3, out save);
            Assert.False(save);
        }

        [Fact]
        public void MalformedOrIncompleteFileChangesNothing()
        {
            SI si = new SI();
            EditRail3(si);
            string file = Path.Combine(Bus.Folder, "good.par");
            si.saveParamsToFile(file, false);
            string[] lines = File.ReadAllLines(file);

            SI target = new SI();
            EditRail3(target);
            target.setSaveRailLog(3, false);

            string bad = Path.Combine(Bus.Folder, "bad.par");
            string[] badChecksum = (string[])lines.Clone();
            string record = badChecksum[badChecksum.Length - 2];
            // Character 9 is the first data digit (after ':', the byte count, the address and the
            // type), so changing it leaves the record's checksum wrong.
            badChecksum[badChecksum.Length - 2] = record.Substring(0, 9) + (record[9] == '0' ? '1' : '0') + record.Substring(10);
            File.WriteAllLines(bad, badChecksum);
            Assert.False(target.loadParamsFromFile(bad));
            // Dropping the record at 0xE1E0 leaves the PARAMS image incomplete while every
            // remaining line is still valid.
            File.WriteAllLines(bad, lines.Where(l => !l.StartsWith(":20E1E000")));
            Assert.False(target.loadParamsFromFile(bad));
            Assert.False(target.loadParamsFromFile(Path.Combine(Bus.Folder, "missing.par")));

            bool save;
            target.getSaveRailLog(3, out save);
            // target differs from the saved file only in this flag, so false after three rejected
            // loads shows no partial load took place.
            Assert.False(save);
        }

        [Fact]
        public void I2cTransactionFileUnlocksProgramsWithChecksumAndLocks()
        {
            SI si = Bus.Device();
            EditRail3(si);
            string file = Path.Combine(Bus.Folder, "i2c.txt");
            Assert.True(si.saveI2cTransactions(file, false));
            string[] lines = File.ReadAllLines(file);
            // The transaction file begins by unlocking flash, setting the flash address to 0xE000
            // and erasing that 512-byte PARAMS segment, and it ends with the lock write.
            Assert.Equal("60 2E 02", lines.First());
            Assert.Equal("60 30 00 E0", lines[1]);
            Assert.Equal("60 32 DC BA", lines[2]);
            Assert.Equal("60 2E 00", lines.Last());
            Assert.Equal(1 + 2 + 32 + 2 + 8 + 1, lines.Length);
            Assert.Equal(0xFFFF, ParamsWordSum(lines));

            // With true, the written PARAMS words no longer sum to 0xFFFF.
            si.saveI2cTransactions(file, true);
            Assert.NotEqual(0xFFFF, ParamsWordSum(File.ReadAllLines(file)));
        }

        // the 16-bit sum of all PARAMS words, checksum included
        static int ParamsWordSum(string[] lines)
        {
            // The first three lines (unlock, address, erase) are skipped; of the next 32, only
            // data writes are kept, and their bytes after "60 32" are paired low byte first.
            byte[] data = lines.Skip(3).Take(32).Where(l => l.StartsWith("60 32"))
                .SelectMany(l => l.Split(' ').Skip(2).Select(b => Convert.ToByte(b, 16))).ToArray();
            int sum = 0;
            for (int i = 0; i < data.Length; i += 2)
                sum += data[i] | (data[i + 1] << 8);
            return sum & 0xFFFF;
        }

        [Fact]
        public void OutOfRangeNumbersReturnFalse()
        {
            SI si = new SI();
            int raw = 0;
            float volts = 0;
            bool flag;
            bool[] deps = new bool[12];
            // Rail numbers run from 1 to 8 and output numbers up to 12, so 0, 9 and 13 are
            // rejected while 12 is accepted.
            Assert.False(si.getUvThreshold(0, ref raw, ref volts));
            Assert.False(si.setOvThreshold(9, 1F));
            Assert.False(si.setRampTime(9, 10));
            Assert.False(si.getDependencies(9, ref deps));
            Assert.False(si.getPolarity(13, out flag));
            Assert.True(si.getPolarity(12, out flag));
            Assert.False(si.setGpDir(0, 0));
            Assert.False(si.setSequencingParameters(13, false, SI.SequenceType.SEQUENCE_TYPE_TIME, 1, 0, false, 1, SI.FaultHandling.NOTHING));
            // A parent-register sequence with parent 0, or a parent-voltage sequence with parent
            // 9, is refused.
            Assert.False(si.setSequencingParameters(2, true, SI.SequenceType.SEQUENCE_TYPE_PARENT_REG, 1, 0, false, 0, SI.FaultHandling.FAULT_HANDLING_SHUTDOWN));
            Assert.False(si.setSequencingParameters(2, true, SI.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE, 1, 1, false, 9, SI.FaultHandling.FAULT_HANDLING_SHUTDOWN));
            // 128 characters are too many for the user data area.
            Assert.False(si.setUserData(new string('x', 128)));
        }

        [Fact]
        public void ThresholdsClampAndDisableAsNotMonitored()
        {
            SI si = new SI();
            int raw = 0;
            float volts = 0;
            si.setOvThreshold(1, 9F);
            si.getOvThreshold(1, ref raw, ref volts);
            // 9 V is out of range, so the raw value is clamped to 1023.
            Assert.Equal(1023, raw);
            si.disableUvOvThresholds(1);
            si.getUvThreshold(1, ref raw, ref volts);
            Assert.Equal(0, raw);
            si.getOvThreshold(1, ref raw, ref volts);
            // Disabling sets UV to 0 and OV to 1024, one past the clamp value 1023.
            Assert.Equal(1024, raw);
        }

        [Fact]
        public void GpoSequencingKeepsNoFaultHandlingOrParent()
        {
            SI si = new SI();
            bool enable, resequence;
            SI.SequenceType type;
            int time, parent;
            float volts;
            SI.FaultHandling fault;
            // Output 9 is a GPO: the parent 1 passed here is dropped and read back as 0, and fault
            // handling stays NOTHING.
            Assert.True(si.setSequencingParameters(9, false, SI.SequenceType.SEQUENCE_TYPE_TIME, 40, 0, false, 1, SI.FaultHandling.NOTHING));
            si.getSequencingParameters(9, out enable, out type, out time, out volts, out resequence, out parent, out fault);
            Assert.Equal(new object[] { SI.SequenceType.SEQUENCE_TYPE_TIME, 40, 0, SI.FaultHandling.NOTHING }, new object[] { type, time, parent, fault });
        }

        [Fact]
        public void Gpio8MovesBetweenRail8EnableAndGpo1()
        {
            SI si = new SI();
            SI.MultiplexSelect select;
            si.getMultiplexSelect(out select);
            Assert.Equal(SI.MultiplexSelect.msEN8, select);
            si.setMultiplexSelect(SI.MultiplexSelect.msGPO1);
            // Selecting GPO1 twice in a row must leave the same state as selecting it once.
            si.setMultiplexSelect(SI.MultiplexSelect.msGPO1);
            si.getMultiplexSelect(out select);
            Assert.Equal(SI.MultiplexSelect.msGPO1, select);
            si.setMultiplexSelect(SI.MultiplexSelect.msEN8);
            si.getMultiplexSelect(out select);
            Assert.Equal(SI.MultiplexSelect.msEN8, select);
        }

        [Fact]
        public void PresetsSetUserDataAndDefaultResistors()
        {
            SI si = new SI();
            EditRail3(si);
            // evmParams replaces the user data edited above and sets rail 3's pull-up back to 0.
            si.evmParams();
            string text;
            si.getUserData(out text);
            Assert.Equal("User data for EVM configuration", text);
            float pullup = 0;
            si.getPullup(3, ref pullup);
            Assert.Equal(0F, pullup);
            // resetParams clears the user data to an empty string.
            si.resetParams(false);
            si.getUserData(out text);
            Assert.Equal("", text);
        }
    }
}

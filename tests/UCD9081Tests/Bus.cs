using System;
using System.IO;
using System.Reflection;
using TIDP.PMBus;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UCD9081Tests
{
    // Puts the stand-in bus on a bus file and works in a folder of its own (the program writes
    // Last.par into the working folder).
    static class Bus
    {
        public static string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ucd9081-tests-" + Guid.NewGuid().ToString("N"))).FullName;

        public static void Use(string file)
        {
            Environment.CurrentDirectory = Folder;
            Environment.SetEnvironmentVariable("PMBUS_STANDIN", file == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            PMBusTransport.Discover();
        }

        // a bus file of the test's own lines
        public static void UseLines(params string[] lines)
        {
            string file = Path.Combine(Folder, "bus.txt");
            File.WriteAllLines(file, lines);
            Use(file);
        }

        // the interface as Main_Form joins it: discovery, device info, then the device's images
        public static Sequencer_Interface_Project.Sequencer_Interface_Project Device()
        {
            Use("evm.txt");
            var si = new Sequencer_Interface_Project.Sequencer_Interface_Project();
            bool[] found = new bool[16];
            int device = -1;
            float firmware = 0;
            Assert.True(si.discoverDevices(ref found));
            Assert.True(si.getDeviceInfo(0x60, ref device, ref firmware));
            Assert.True(si.readParamsFromDevice());
            si.correctmParams();
            return si;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}

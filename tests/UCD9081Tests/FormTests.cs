using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UCD9081_EVM_GUI;
using Xunit;
using SI = Sequencer_Interface_Project.Sequencer_Interface_Project;

namespace UCD9081Tests
{
    // The windows as the program opens them, on the stand-in bus; run under a display (xvfb-run).
    public class FormTests
    {
        /// <summary>
        /// The bus is in place before Main_Form is built, and Show runs the form's load handling,
        /// so the device is already found when a test first looks at the window.
        /// </summary>
        static Main_Form Start()
        {
            Bus.Use("evm.txt");
            Main_Form main = new Main_Form();
            main.Show();
            return main;
        }

        static void Click(object form, string menuItem)
        {
            // menuItem names a private ToolStripMenuItem field on form; a wrong name makes
            // GetField return null and the call throws.
            Bus.Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        static void Refresh(Main_Form main)
        {
            // Readings on the labels change only when updateForm runs, so tests call it after a
            // setting that alters the readings.
            typeof(Main_Form).GetMethod("updateForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
        }

        [Fact]
        public void MainWindowFindsTheDeviceAndShowsItsRails()
        {
            Main_Form main = Start();
            Assert.Equal("UCD9081 Present, I2C Address: 0x60", Bus.Field<ToolStripStatusLabel>(main, "ssLabel").Text);
            Assert.Equal("1.798", Bus.Field<Label>(main, "v1").Text);
            Assert.Equal("5.002", Bus.Field<Label>(main, "v6").Text);
            Assert.True(Bus.Field<ToolStripMenuItem>(main, "x60ToolStripMenuItem").Checked);
            // evm.txt holds no device at 0x61, so its address item stays disabled while 0x60 is
            // the checked one.
            Assert.False(Bus.Field<ToolStripMenuItem>(main, "x61ToolStripMenuItem").Enabled);
        }

        [Fact]
        public void SystemConfigurationAppliesTheReferenceAndReopens()
        {
            Main_Form main = Start();
            Click(main, "systemConfToolStripMenuItem");
            Form form = Bus.Field<Form>(main, "SystemConfigurationForm");
            Assert.True(Bus.Field<RadioButton>(form, "rRefVcc").Checked);
            Bus.Field<RadioButton>(form, "rRef25").Checked = true;
            Bus.Field<RadioButton>(form, "rGpo1").Checked = true;
            Bus.Field<CheckBox>(form, "rIgnoreFlashErrorLog").Checked = true;
            Bus.Field<Button>(form, "applyButton").PerformClick();

            // Apply must have written straight into the shared interface, because these values are
            // read back from mSeqIf and not from the form.
            SI si = Bus.Field<SI>(main, "mSeqIf");
            SI.MultiplexSelect select;
            si.getMultiplexSelect(out select);
            Assert.Equal(SI.MultiplexSelect.msGPO1, select);
            Assert.True(si.getIgnoreFlashErrorLog());
            Refresh(main);
            // The same rail now reads 1.362 instead of 1.798 only because the reference changed to
            // 2.5 V; SequencerTests.RailReadingsScaleWithDividerAndReference checks the same pair
            // of values.
            Assert.Equal("1.362", Bus.Field<Label>(main, "v1").Text);

            form.Close();
            // Closing clears main's field, so the second click builds a new form, and rRef25 being
            // checked proves that form loaded its state from the interface.
            Assert.Null(Bus.Field<Form>(main, "SystemConfigurationForm"));
            Click(main, "systemConfToolStripMenuItem");
            Assert.True(Bus.Field<RadioButton>(Bus.Field<Form>(main, "SystemConfigurationForm"), "rRef25").Checked);
        }

        [Fact]
        public void UserDataIsProgrammedAndReadBackOnDeviceSelect()
        {
            Main_Form main = Start();
            // evmParams loads the preset whose user data text the form is expected to show.
            Bus.Field<SI>(main, "mSeqIf").evmParams();
            Click(main, "userDataToolStripMenuItem");
            Form form = Bus.Field<Form>(main, "UserDataForm");
            TextBox text = Bus.Field<TextBox>(form, "userDataText");
            Assert.Equal("User data for EVM configuration", text.Text);

            text.Text = "Rack 4, slot 2";
            Bus.Field<Button>(form, "applyButton").PerformClick();
            // UpdateButton programs the device, so the text typed above now sits in its flash.
            Bus.Field<Button>(main, "UpdateButton").PerformClick();
            text.Text = "";
            // The field is emptied first, so the text shown again can only come from selecting
            // 0x60 and reading the device back into the open form.
            Click(main, "x60ToolStripMenuItem");
            Assert.Equal("Rack 4, slot 2", text.Text);

            form.Close();
            Assert.Null(Bus.Field<Form>(main, "UserDataForm"));
        }

        [Fact]
        public void UpdateThatFailsIsReportedAndNotResequenced()
        {
            Main_Form main = Start();
            // the selected device at 0x60 is gone from the bus
            Bus.UseLines("61 27 23 01");
            int shown = 0;
            // A WinForms Timer ticks on the UI thread, and a modal message box runs its own
            // message loop, so the tick can count and close each box while PerformClick is still
            // blocked.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    if (box.Modal) { shown++; box.Close(); }
            };
            closer.Start();
            Bus.Field<Button>(main, "UpdateButton").PerformClick();
            closer.Stop();

            Refresh(main);
            // one message, and no resequence write after the failed flash unlock
            Assert.Equal(1, shown);
            Assert.Equal("1", Bus.Field<Label>(main, "statI2cWrite").Text);
        }

        [Fact]
        public void SequenceAllKeepsTheSelectedDevice()
        {
            Bus.UseLines("60 27 23 01", "61 27 23 01");
            // The bus must hold both devices before the form is built, so Start, which loads
            // evm.txt, cannot be used here.
            Main_Form main = new Main_Form();
            main.Show();
            Assert.True(Bus.Field<ToolStripMenuItem>(main, "x61ToolStripMenuItem").Enabled);
            Bus.Field<Button>(main, "SequenceAllButton").PerformClick();
            // After sequencing every device, the interface must point at the selected device 0x60
            // again.
            Assert.Equal(0x60, Bus.Field<SI>(main, "mSeqIf").getI2cAddress());
        }

        [Fact]
        public void RailFormStoresThresholdsSequencingAndFaultHandling()
        {
            Main_Form main = Start();
            Click(main, "rail3ToolStripMenuItem");
            Form form = Bus.Field<Form>(main, "RailConfigurationForm3");
            // the defaults read as not monitored
            Assert.True(Bus.Field<CheckBox>(form, "rMonitor").Checked);
            Bus.Field<CheckBox>(form, "sdRetryFixed").Checked = true;
            Bus.Field<NumericUpDown>(form, "sdRetryFixedCount").Value = 2;
            Bus.Field<NumericUpDown>(form, "rUv").Value = 1.0M;
            Bus.Field<NumericUpDown>(form, "rOv").Value = 3.0M;
            Bus.Field<CheckBox>(form, "seqParentV").Checked = true;
            // rail 3 is left out of its own parent list, so index 3 is rail 5
            Bus.Field<ComboBox>(form, "seqParentVParent").SelectedIndex = 3;
            Bus.Field<NumericUpDown>(form, "seqParentVvolts").Value = 1.5M;
            Bus.Field<Button>(form, "applyButton").PerformClick();

            SI si = Bus.Field<SI>(main, "mSeqIf");
            int raw = 0;
            float volts = 0;
            si.getUvThreshold(3, ref raw, ref volts);
            Assert.Equal(1.0F, volts, 2);
            bool enable, resequence;
            SI.SequenceType type;
            int time, parent;
            SI.FaultHandling fault;
            si.getSequencingParameters(3, out enable, out type, out time, out volts, out resequence, out parent, out fault);
            // The stored parent is the rail number 5, not the list index 3, and a fixed retry
            // count of 2 maps to FAULT_HANDLING_RETRY_2.
            Assert.Equal(new object[] { true, SI.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE, 5, SI.FaultHandling.FAULT_HANDLING_RETRY_2 }, new object[] { enable, type, parent, fault });
            Assert.Equal(1.5F, volts, 2);

            form.Close();
            Click(main, "rail3ToolStripMenuItem");
            form = Bus.Field<Form>(main, "RailConfigurationForm3");
            // The reopened form turns the stored parent number back into the list entry, skipping
            // rail 3 just as on entry.
            Assert.Equal("Rail 5", Bus.Field<ComboBox>(form, "seqParentVParent").SelectedItem);
            // With both thresholds set through the form, rMonitor comes back unchecked, unlike the
            // default state checked above.
            Assert.False(Bus.Field<CheckBox>(form, "rMonitor").Checked);
        }

        [Fact]
        public void GpoFormStoresPolarityAndTimeSequencing()
        {
            Main_Form main = Start();
            Click(main, "gPO2ToolStripMenuItem");
            // This form writes output number 10 in the interface, as the getPolarity and
            // getSequencingParameters calls below show.
            Form form = Bus.Field<Form>(main, "GPOConfigurationForm2");
            Bus.Field<CheckBox>(form, "rActiveLow").Checked = true;
            Bus.Field<CheckBox>(form, "seqTime").Checked = true;
            Bus.Field<NumericUpDown>(form, "seqTimeMs").Value = 40;
            Bus.Field<Button>(form, "applyButton").PerformClick();

            SI si = Bus.Field<SI>(main, "mSeqIf");
            bool activeLow, enable, resequence;
            SI.SequenceType type;
            int time, parent;
            float volts;
            SI.FaultHandling fault;
            si.getPolarity(10, out activeLow);
            Assert.True(activeLow);
            si.getSequencingParameters(10, out enable, out type, out time, out volts, out resequence, out parent, out fault);
            // A GPO keeps no fault handling, so NOTHING is expected even though the form has no
            // fault controls set.
            Assert.Equal(new object[] { SI.SequenceType.SEQUENCE_TYPE_TIME, 40, SI.FaultHandling.NOTHING }, new object[] { type, time, fault });
        }
    }
}

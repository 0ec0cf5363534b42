/*
 * Main window of a sequencer tool. Every device action goes through the single mSeqIf object. At
 * load it waits for a bus adapter, then scans addresses 0x60 to 0x6F. It selects the first device
 * that answers and reads its parameters. It then calls loadParamsFromFile on Last.par, falls back
 * to Default.par, and finally to resetParams. A one-second timer or the Refresh button runs
 * updateForm, which polls status flags, bus statistics, rail voltages, rail errors and the error
 * log. Menu items open at most one configuration window each for the system, each rail, each GPO
 * and user data. All of them share mSeqIf; myCloseForm forgets a closed window and updateAllForms
 * repaints every open one after parameters change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UCD9081_EVM_GUI
{
    public partial class Main_Form : Form
    {
        // Constant declarations
        const string UCD9081_VERSION = "3.0.0.15";

        /// <summary>
        /// Shared by reference with every child configuration form, so parameter edits made in any
        /// window act on this one object.
        /// </summary>
        private Sequencer_Interface_Project.Sequencer_Interface_Project mSeqIf;
        /// <summary>
        /// Each child-window field is null while that window is closed; the menu handlers create
        /// the window on first use and focus it afterwards.
        /// </summary>
        System_Configuration_Form SystemConfigurationForm;
        Rail_Configuration_Form RailConfigurationForm1;
        Rail_Configuration_Form RailConfigurationForm2;
        Rail_Configuration_Form RailConfigurationForm3;
        Rail_Configuration_Form RailConfigurationForm4;
        Rail_Configuration_Form RailConfigurationForm5;
        Rail_Configuration_Form RailConfigurationForm6;
        Rail_Configuration_Form RailConfigurationForm7;
        Rail_Configuration_Form RailConfigurationForm8;
        GPO_Configuration_Form GPOConfigurationForm1;
        GPO_Configuration_Form GPOConfigurationForm2;
        GPO_Configuration_Form GPOConfigurationForm3;
        GPO_Configuration_Form GPOConfigurationForm4;
        User_Data_Form UserDataForm;

        // Data variables
        int Device = -1;
        /// <summary>
        /// "*.par" marks that no real file name has been chosen yet;
        /// saveConfigurationToolStripMenuItem_Click swaps it for a default name before showing the
        /// save dialog.
        /// </summary>
        string lastFileName = "*.par";
        /// <summary>
        /// Lets updateForm clear the log window only once per flash-error condition;
        /// elogClearLink_LinkClicked sets it back to true.
        /// </summary>
        bool clearErrLog = true;
        /// <summary>
        /// Device version from getDeviceInfo, printed in the About box.
        /// </summary>
        float Firmware;
        /// <summary>
        /// Copied into each Rail_Configuration_Form when it is constructed, so toggling it affects
        /// only rail windows opened afterwards.
        /// </summary>
        private bool AllowSelfDependencies;

        public Main_Form()
        {
            InitializeComponent();
        }

        private void Main_Form_Load(object sender, EventArgs e)
        {
            DialogResult ans;

            // Setup Tooltips
            toolTip1.SetToolTip(ssI2cError, "When red, indicates I2C Read or Write error.");
            tip1.SetToolTip(ssRailError, "When red, indicates that there is an error with one of the voltage rails.");
            toolTip3.SetToolTip(ssElogsInFlash, "When red, indicates that the error log is currently pointing to flash memory becuase of a failure with a critical rail.");
            toolTip4.SetToolTip(flashElogClearLink, "Click this link when the Error Log is pointing to flash and you wish to reset it.");
            toolTip5.SetToolTip(statI2cWrite, "Number of I2C Write transactions since GUI was started.");
            toolTip6.SetToolTip(statI2cRead, "Number of I2C Read transactions since GUI was started.");
            toolTip7.SetToolTip(statI2cNack, "Number of I2C NACKs since GUI was started (excluding those occuring during Discover Devices).");
            toolTip8.SetToolTip(statsClearLink, "Click this link to reset statistics.");
            toolTip9.SetToolTip(elog, "Error log for UCD9081.");
            toolTip10.SetToolTip(elogClearLink, "Click this link to clear the error log window.");
            toolTip11.SetToolTip(v1, "Last voltage read on Rail 1.");
            toolTip12.SetToolTip(v2, "Last voltage read on Rail 2.");
            toolTip13.SetToolTip(v3, "Last voltage read on Rail 3.");
            toolTip14.SetToolTip(v4, "Last voltage read on Rail 4.");
            toolTip15.SetToolTip(v5, "Last voltage read on Rail 5.");
            toolTip16.SetToolTip(v6, "Last voltage read on Rail 6.");
            toolTip17.SetToolTip(v7, "Last voltage read on Rail 7.");
            toolTip18.SetToolTip(v8, "Last voltage read on Rail 8.");
            toolTip19.SetToolTip(e1, "When red, indicates error on voltage rail 1.");
            toolTip20.SetToolTip(e2, "When red, indicates error on voltage rail 2.");
            toolTip21.SetToolTip(e3, "When red, indicates error on voltage rail 3.");
            toolTip22.SetToolTip(e4, "When red, indicates error on voltage rail 4.");
            toolTip23.SetToolTip(e5, "When red, indicates error on voltage rail 5.");
            toolTip24.SetToolTip(e6, "When red, indicates error on voltage rail 6.");
            toolTip25.SetToolTip(e7, "When red, indicates error on voltage rail 7.");
            toolTip26.SetToolTip(e8, "When red, indicates error on voltage rail 8.");
            toolTip27.SetToolTip(ResequenceButton, "Click this button to sequence the system.");
            toolTip28.SetToolTip(UpdateButton, "Click this button to program the parameters and sequence the system.");
            toolTip29.SetToolTip(RefreshButton, "Click this button to manually refresh the displayed data.");

            // Create SeqIf, find the first device available and load in parameters
            mSeqIf = new Sequencer_Interface_Project.Sequencer_Interface_Project();

            // Retry repeats the adapter discovery, Abort closes the window, and Ignore leaves the
            // loop so the form runs without an adapter.
            do
            {
                // A nonzero result from Discover means at least one adapter was found, so device
                // discovery can go ahead.
                if (0 != TIDP.PMBus.PMBusTransport.Discover())
                    break;

                ans = MessageBox.Show("No EVM found. Please check for cable continuity, and that the EVM is powered.", "UCD9081 EVM", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk);
                if (ans == DialogResult.Abort)
                {
                    // Returning right after Close keeps myDiscoverDevices from running on a form
                    // that is shutting down.
                    this.Close();
                    return;
                }
            } while (ans != DialogResult.Ignore);

            // Runs after Ignore as well as after a successful discovery, so parameters are always
            // loaded and every form is painted.
            myDiscoverDevices();
         }

        /// <summary>
        /// Public so child forms holding this form can push parameters. The hidden Test menu's
        /// checkbox tells the device layer whether to invalidate the parameter checksum.
        /// </summary>
        public bool updateConfiguration()
        {
            return mSeqIf.updateConfiguration(invalidateParameterChecksumToolStripMenuItem.Checked);
        }

        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFile.FileName = "*.par";
            // The actual load happens in openFile_FileOk, which fires only when the user confirms
            // a file.
            openFile.ShowDialog();
            // After Cancel the name is still "*.par", which the save handler then replaces with
            // the default file name.
            lastFileName = openFile.FileName;
        }

        private void saveConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the last loaded or saved name, so saving after a load proposes the same file.
            if (lastFileName == "*.par")
                lastFileName = "UCD9081 Parameters.par";
            
            saveFile.FileName = lastFileName;
            saveFile.ShowDialog();
            // The real write is done in saveFile_FileOk once the user confirms.
            lastFileName = saveFile.FileName;
        }

        private void autoRefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked before this handler runs, so Checked is the
            // new state. Polling and the manual Refresh button are never enabled together.
            if (autoRefreshToolStripMenuItem.Checked)
            {
                refreshTimer.Enabled = true;
                RefreshButton.Enabled = false;
            }
            else
            {
                refreshTimer.Enabled = false;
                RefreshButton.Enabled = true;
            }
        }

        private void discoverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks first because a rescan reloads parameters and can replace what is shown in
            // every window.
            if (MessageBox.Show("Discover UCD9081 devices?", "Discover", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                myDiscoverDevices();
            }
        }

        private void myDiscoverDevices()
        {
            // Index i stands for bus address 0x60 + i; discoverDevices fills all 16 slots.
            bool[] foundDevices = new bool[16];
            bool ack = false;
            byte foundDeviceAddress = 0xFF;
            bool foundDevice = false;
            int i;

            // Find UCD9081's
            mSeqIf.discoverDevices(ref foundDevices);
            // Only addresses that answered can be chosen from the Select Device menu.
            x60ToolStripMenuItem.Enabled = foundDevices[0x0];
            x61ToolStripMenuItem.Enabled = foundDevices[0x1];
            x62ToolStripMenuItem.Enabled = foundDevices[0x2];
            x63ToolStripMenuItem.Enabled = foundDevices[0x3];
            x64ToolStripMenuItem.Enabled = foundDevices[0x4];
            x65ToolStripMenuItem.Enabled = foundDevices[0x5];
            x66ToolStripMenuItem.Enabled = foundDevices[0x6];
            x67ToolStripMenuItem.Enabled = foundDevices[0x7];
            x68ToolStripMenuItem.Enabled = foundDevices[0x8];
            x69ToolStripMenuItem.Enabled = foundDevices[0x9];
            x6AToolStripMenuItem.Enabled = foundDevices[0xA];
            x6BToolStripMenuItem.Enabled = foundDevices[0xB];
            x6CToolStripMenuItem.Enabled = foundDevices[0xC];
            x6DToolStripMenuItem.Enabled = foundDevices[0xD];
            x6EToolStripMenuItem.Enabled = foundDevices[0xE];
            x6FToolStripMenuItem.Enabled = foundDevices[0xF];

            // Handle checkmarks to show device select
            ack = false;
            ack |= x60ToolStripMenuItem.Checked = (!ack) && foundDevices[0x0];
            ack |= x61ToolStripMenuItem.Checked = (!ack) && foundDevices[0x1];
            ack |= x62ToolStripMenuItem.Checked = (!ack) && foundDevices[0x2];
            ack |= x63ToolStripMenuItem.Checked = (!ack) && foundDevices[0x3];
            ack |= x64ToolStripMenuItem.Checked = (!ack) && foundDevices[0x4];
            ack |= x65ToolStripMenuItem.Checked = (!ack) && foundDevices[0x5];
            ack |= x66ToolStripMenuItem.Checked = (!ack) && foundDevices[0x6];
            ack |= x67ToolStripMenuItem.Checked = (!ack) && foundDevices[0x7];
            ack |= x68ToolStripMenuItem.Checked = (!ack) && foundDevices[0x8];
            ack |= x69ToolStripMenuItem.Checked = (!ack) && foundDevices[0x9];
            ack |= x6AToolStripMenuItem.Checked = (!ack) && foundDevices[0xA];
            ack |= x6BToolStripMenuItem.Checked = (!ack) && foundDevices[0xB];
            ack |= x6CToolStripMenuItem.Checked = (!ack) && foundDevices[0xC];
            ack |= x6DToolStripMenuItem.Checked = (!ack) && foundDevices[0xD];
            ack |= x6EToolStripMenuItem.Checked = (!ack) && foundDevices[0xE];
            ack |= x6FToolStripMenuItem.Checked = (!ack) && foundDevices[0xF];

            // Go through the list and find the first presenet UCD9081
            foundDeviceAddress = 0xFF;
            ssLabel.Text = "UCD9081 Not Present";
            foundDevice = false;
            // Only the lowest present address is used. Example: i = 3 gives 0x63.
            for (i = 0; i < 16; i++)
            {
                if (foundDevices[i] == true)
                {
                    foundDeviceAddress = (byte)(0x60 + i);
                    // If that device will not report its info, the loop stops. The label then
                    // still says "Not Present" and foundDevice stays false.
                    if (!mSeqIf.getDeviceInfo(foundDeviceAddress, ref Device, ref Firmware))
                        break;
                    ssLabel.Text = "UCD9081 Present, I2C Address: 0x" + foundDeviceAddress.ToString("X");

                    // Polling starts only once a device has answered; the designer leaves the
                    // timer disabled.
                    refreshTimer.Enabled = true;
                    // foundDevice now means the parameter read worked, and that result is passed
                    // to the file loads below.
                    foundDevice = mSeqIf.readParamsFromDevice();
                    break;
                }
            }

            // Load Parameters from file
            if (!mSeqIf.loadParamsFromFile("Last.par", foundDevice))
                if (!mSeqIf.loadParamsFromFile("Default.par", foundDevice))
                    mSeqIf.resetParams(foundDevice);
            mSeqIf.correctmParams();

            // Repaints the main form and every open child window with the new parameters.
            updateAllForms();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves Last.par.
            this.Close();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            updateForm();
        }

        /// <summary>
        /// Each tick polls the device through updateForm, once a second at the designer's 1000 ms
        /// interval.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while updateForm runs and restarted afterwards. Both steps
            // depend on the menu item's Enabled property.
            if (autoRefreshToolStripMenuItem.Enabled)
                refreshTimer.Enabled = false;

            updateForm();

            if (autoRefreshToolStripMenuItem.Enabled)
                refreshTimer.Enabled = true;
        }

        private void openFile_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = openFile.FileName;
            // On failure the current parameters and windows stay as they were and nothing is
            // repainted.
            if (!mSeqIf.loadParamsFromFile(fileName))
            {
                MessageBox.Show("Error Loading Parameters from file", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Runs only after a successful load, then every window is refreshed from the new
            // values.
            mSeqIf.correctmParams();

            updateAllForms();
        }

        private void saveFile_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = saveFile.FileName;
            // Uses the same checksum flag as updateConfiguration, so the file and the device write
            // agree on that setting.
            if (!mSeqIf.saveParamsToFile(fileName, invalidateParameterChecksumToolStripMenuItem.Checked))
                MessageBox.Show("Error Saving Parameters to file", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Transport is used only when an adapter exists.
        /// </summary>
        private void statsClearLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only do this if an adapter is present
            if (TIDP.PMBus.PMBusTransport.Num_Adapters > 0)
                TIDP.PMBus.PMBusTransport.Transport.clearStatistics();
        }

        /// <summary>
        /// Called by the timer, the Refresh button and updateAllForms. Each section reads from the
        /// device and updates its controls only when its read succeeds; otherwise the old values
        /// stay on screen.
        /// </summary>
        private void updateForm()
        {
            bool I2cCommErr = false, RailErr = false, FlashErr = false, FwErr = false, PcErr = false;

           // Read status
            if (mSeqIf.readStatus(out I2cCommErr, out RailErr, out FlashErr, out FwErr, out PcErr))
            {
                // Every status light is red when its flag is set and beige otherwise.
                if (I2cCommErr)
                    ssI2cError.BackColor = Color.Red;
                else
                    ssI2cError.BackColor = Color.Beige;

                if (RailErr)
                    ssRailError.BackColor = Color.Red;
                else
                    ssRailError.BackColor = Color.Beige;

                if (FlashErr)
                {
                    ssElogsInFlash.BackColor = Color.Red;

                    // Clear Elog
                    if ((clearErrLog) && (!mSeqIf.getIgnoreFlashErrorLog()))
                    {
                        elog.Clear();
                        clearErrLog = false;
                    }
                }
                else
                    ssElogsInFlash.BackColor = Color.Beige;

                if (FwErr)
                    ssFwCsumError.BackColor = Color.Red;
                else
                    ssFwCsumError.BackColor = Color.Beige;

                if (PcErr)
                    ssPCsumError.BackColor = Color.Red;
                else
                    ssPCsumError.BackColor = Color.Beige;
            }

            // Read statistics
            if (TIDP.PMBus.PMBusTransport.Num_Adapters > 0)
            {
                // Runs only when an adapter is present, because Transport is used to read the
                // counters.
                TIDP.PMBus.PMBusTransport.StatsBlock Stats = new TIDP.PMBus.PMBusTransport.StatsBlock();
                TIDP.PMBus.PMBusTransport.Transport.getStatistics(ref Stats);
                statI2cWrite.Text = Stats.numI2cWrite.ToString();
                statI2cRead.Text = Stats.numI2cRead.ToString();
                int j;
                // The NACK count shown is the sum of these eight error counters. Example: 2
                // bus-busy and 1 read-address error show as 3.
                j = Stats.numI2cBusBusyErrors +
                    Stats.numI2cReadAddrErrors +
                    Stats.numI2cReadReadByteErrors +
                    Stats.numI2cReadRestartErrors +
                    Stats.numI2cReadStartErrors +
                    Stats.numI2cReadStopErrors +
                    Stats.numI2cReadWriteByte1Errors +
                    Stats.numI2cReadWriteByte2Errors;
                statI2cNack.Text = j.ToString();
            }

            // Read Voltages
            float[] Voltage = new float[8];
            float[] Uv_threshold;
            float[] Ov_threshold;
            // Filled by each threshold call but not used afterwards; only the thresholds feed the
            // range check.
            int Gain;

            // Voltages are shown with three decimals, e.g. 1.8 becomes "1.800".
            if (mSeqIf.readVoltages(out Voltage))
            {
                v1.Text = Voltage[0].ToString("#0.000");
                v2.Text = Voltage[1].ToString("#0.000");
                v3.Text = Voltage[2].ToString("#0.000");
                v4.Text = Voltage[3].ToString("#0.000");
                v5.Text = Voltage[4].ToString("#0.000");
                v6.Text = Voltage[5].ToString("#0.000");
                v7.Text = Voltage[6].ToString("#0.000");
                v8.Text = Voltage[7].ToString("#0.000");

                // Read Thresholds and check if the voltages are within limits
                Uv_threshold = new float[8];
                Ov_threshold = new float[8];
                Gain = 0;
                // Rails are numbered 1 to 8 here, but stored at array index rail - 1.
                mSeqIf.getUvThreshold(1, ref Gain, ref Uv_threshold[0]);
                mSeqIf.getUvThreshold(2, ref Gain, ref Uv_threshold[1]);
                mSeqIf.getUvThreshold(3, ref Gain, ref Uv_threshold[2]);
                mSeqIf.getUvThreshold(4, ref Gain, ref Uv_threshold[3]);
                mSeqIf.getUvThreshold(5, ref Gain, ref Uv_threshold[4]);
                mSeqIf.getUvThreshold(6, ref Gain, ref Uv_threshold[5]);
                mSeqIf.getUvThreshold(7, ref Gain, ref Uv_threshold[6]);
                mSeqIf.getUvThreshold(8, ref Gain, ref Uv_threshold[7]);
                mSeqIf.getOvThreshold(1, ref Gain, ref Ov_threshold[0]);
                mSeqIf.getOvThreshold(2, ref Gain, ref Ov_threshold[1]);
                mSeqIf.getOvThreshold(3, ref Gain, ref Ov_threshold[2]);
                mSeqIf.getOvThreshold(4, ref Gain, ref Ov_threshold[3]);
                mSeqIf.getOvThreshold(5, ref Gain, ref Ov_threshold[4]);
                mSeqIf.getOvThreshold(6, ref Gain, ref Ov_threshold[5]);
                mSeqIf.getOvThreshold(7, ref Gain, ref Ov_threshold[6]);
                mSeqIf.getOvThreshold(8, ref Gain, ref Ov_threshold[7]);

                // A rail is red when it is outside its thresholds. Example: UV 1.62, OV 1.98 and a
                // reading of 2.05 turns v1 red; 1.80 keeps it black.
                if ((Voltage[0] < Uv_threshold[0]) || (Voltage[0] > Ov_threshold[0]))
                    v1.ForeColor = Color.Red;
                else
                    v1.ForeColor = Color.Black;

                if ((Voltage[1] < Uv_threshold[1]) || (Voltage[1] > Ov_threshold[1]))
                    v2.ForeColor = Color.Red;
                else
                    v2.ForeColor = Color.Black;

                if ((Voltage[2] < Uv_threshold[2]) || (Voltage[2] > Ov_threshold[2]))
                    v3.ForeColor = Color.Red;
                else
                    v3.ForeColor = Color.Black;

                if ((Voltage[3] < Uv_threshold[3]) || (Voltage[3] > Ov_threshold[3]))
                    v4.ForeColor = Color.Red;
                else
                    v4.ForeColor = Color.Black;

                if ((Voltage[4] < Uv_threshold[4]) || (Voltage[4] > Ov_threshold[4]))
                    v5.ForeColor = Color.Red;
                else
                    v5.ForeColor = Color.Black;

                if ((Voltage[5] < Uv_threshold[5]) || (Voltage[5] > Ov_threshold[5]))
                    v6.ForeColor = Color.Red;
                else
                    v6.ForeColor = Color.Black;

                if ((Voltage[6] < Uv_threshold[6]) || (Voltage[6] > Ov_threshold[6]))
                    v7.ForeColor = Color.Red;
                else
                    v7.ForeColor = Color.Black;

                if ((Voltage[7] < Uv_threshold[7]) || (Voltage[7] > Ov_threshold[7]))
                    v8.ForeColor = Color.Red;
                else
                    v8.ForeColor = Color.Black;
            } // End Display Voltages

            // Read Rail Errors
            bool[] Error = new bool[8];

            // Each rail's error box turns red when its flag is set, rail n in Error[n - 1].
            if (mSeqIf.readRailErrors(out Error))
            {
                if (Error[0])
                    e1.BackColor = Color.Red;
                else
                    e1.BackColor = Color.Beige;

                if (Error[1])
                    e2.BackColor = Color.Red;
                else
                    e2.BackColor = Color.Beige;

                if (Error[2])
                    e3.BackColor = Color.Red;
                else
                    e3.BackColor = Color.Beige;

                if (Error[3])
                    e4.BackColor = Color.Red;
                else
                    e4.BackColor = Color.Beige;

                if (Error[4])
                    e5.BackColor = Color.Red;
                else
                    e5.BackColor = Color.Beige;

                if (Error[5])
                    e6.BackColor = Color.Red;
                else
                    e6.BackColor = Color.Beige;

                if (Error[6])
                    e7.BackColor = Color.Red;
                else
                    e7.BackColor = Color.Beige;

                if (Error[7])
                    e8.BackColor = Color.Red;
                else
                    e8.BackColor = Color.Beige;
            } // End Display Rail Errors

            // Set the color for displaying the error log
            Color elogColor;

            // Error-log text turns red while the log is being kept in flash, unless the device
            // layer says the flash log is ignored.
            if (FlashErr && (!mSeqIf.getIgnoreFlashErrorLog()))
                elogColor = Color.Red;
            else
                elogColor = Color.Black;

            // Read Error Log
            string elogTxt = "";
            // At most 8 entries are taken per call, so a full device log cannot hold up one
            // refresh for long.
            int timeout = 8;
            do
            {
                // A failed read ends the loop and keeps the text already shown.
                if (!mSeqIf.readErrorLog(out elogTxt))
                    break;

                // Each real entry goes on top of the box, so the newest is first. timeout counts
                // only real entries. Example: 3 pending entries are added, then the fourth read
                // returns "No alarm pending" and the loop ends.
                if (elogTxt != "No alarm pending")
                {
                    elog.ForeColor = elogColor;
                    elogTxt += Environment.NewLine;
                    elog.Text = elogTxt + elog.Text;
                    timeout--;
                }
            } while (elogTxt != "No alarm pending" && timeout != 0);

        }

        private void flashElogClearLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Acts on the device's flash log only; the log text box is left unchanged.
            if (!mSeqIf.resetFlashElog())
                MessageBox.Show("Error resetting flash error log", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void elogClearLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            elog.Clear();
            // Lets updateForm clear the box again the next time a flash-log condition is reported.
            clearErrLog = true;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string message = "UCD9081 EVM" + Environment.NewLine;
            message += " GUI Version: " + UCD9081_VERSION + Environment.NewLine;
            message += " Device: ";
            switch (Device)
            {
                case -1: // No device found
                        message += "None";
                        break;
                case 1:
                        message += "UCD9081";
                        break;
                default:
                        message += "Unknown";
                        break;
            }
            message += Environment.NewLine;
            // Makes a whole number show one decimal. Example: 3.0 prints as "3", and 30 % 10 == 0,
            // so ".0" gives "3.0". For 2.5, 25 % 10 = 5 and nothing is added.
            message += " Device Version: " + Firmware;
            if (((Firmware * 10) % 10) == 0)
                message += ".0";

            MessageBox.Show(message, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void saveI2CTransactionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file is written in saveI2c_FileOk once the user confirms.
            saveI2c.ShowDialog();
        }

        private void saveI2c_FileOk(object sender, CancelEventArgs e)
        {
            string FileName = saveI2c.FileName;
            // The result is not checked here, so nothing is shown if the write does not succeed.
            mSeqIf.saveI2cTransactions(FileName, invalidateParameterChecksumToolStripMenuItem.Checked);
        }

        private void systemConfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SystemConfigurationForm == null)
            {
                // The child gets this form and the shared mSeqIf, so it can report its closing
                // through myCloseForm and read and write the same parameters.
                SystemConfigurationForm = new System_Configuration_Form(this, ref mSeqIf);
                SystemConfigurationForm.Show();
            }
            else
                SystemConfigurationForm.Focus();
        }

        private void rail1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm1 == null)
            {
                // Rail windows take the rail number 1 to 8, plus the self-dependency setting as it
                // is right now.
                RailConfigurationForm1 = new Rail_Configuration_Form(1, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm1.Show();
            }
            else
                RailConfigurationForm1.Focus();
        }

        private void rail2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm2 == null)
            {
                RailConfigurationForm2 = new Rail_Configuration_Form(2, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm2.Show();
            }
            else
                RailConfigurationForm2.Focus();
        }

        private void rail3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm3 == null)
            {
                RailConfigurationForm3 = new Rail_Configuration_Form(3, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm3.Show();
            }
            else
                RailConfigurationForm3.Focus();
        }

        private void rail4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm4 == null)
            {
                RailConfigurationForm4 = new Rail_Configuration_Form(4, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm4.Show();
            }
            else
                RailConfigurationForm4.Focus();
        }

        private void rail5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm5 == null)
            {
                RailConfigurationForm5 = new Rail_Configuration_Form(5, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm5.Show();
            }
            else
                RailConfigurationForm5.Focus();
        }

        private void rail6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm6 == null)
            {
                RailConfigurationForm6 = new Rail_Configuration_Form(6, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm6.Show();
            }
            else
                RailConfigurationForm6.Focus();
        }

        private void rail7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm7 == null)
            {
                RailConfigurationForm7 = new Rail_Configuration_Form(7, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm7.Show();
            }
            else
                RailConfigurationForm7.Focus();
        }

        private void rail8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RailConfigurationForm8 == null)
            {
                RailConfigurationForm8 = new Rail_Configuration_Form(8, this, ref mSeqIf, AllowSelfDependencies);
                RailConfigurationForm8.Show();
            }
            else
                RailConfigurationForm8.Focus();
        }

        private void gPO1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GPOConfigurationForm1 == null)
            {
                // GPO windows take the GPO number 1 to 4 and no self-dependency setting.
                GPOConfigurationForm1 = new GPO_Configuration_Form(1, this, ref mSeqIf);
                GPOConfigurationForm1.Show();
            }
            else
                GPOConfigurationForm1.Focus();
        }

        private void gPO2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GPOConfigurationForm2 == null)
            {
                GPOConfigurationForm2 = new GPO_Configuration_Form(2, this, ref mSeqIf);
                GPOConfigurationForm2.Show();
            }
            else
                GPOConfigurationForm2.Focus();
        }

        private void gPO3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GPOConfigurationForm3 == null)
            {
                GPOConfigurationForm3 = new GPO_Configuration_Form(3, this, ref mSeqIf);
                GPOConfigurationForm3.Show();
            }
            else
                GPOConfigurationForm3.Focus();
        }

        private void gPO4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GPOConfigurationForm4 == null)
            {
                GPOConfigurationForm4 = new GPO_Configuration_Form(4, this, ref mSeqIf);
                GPOConfigurationForm4.Show();
            }
            else
                GPOConfigurationForm4.Focus();
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            // If the update fails, the method stops before sequencing and does not clear the log.
            if (!updateConfiguration())
            {
                MessageBox.Show("Error updating device configuration", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Sequencing after an update happens only while the Advanced option is checked; the
            // button text follows that option.
            if (sequenceAfterUpdateToolStripMenuItem.Checked)
                if (!mSeqIf.resequenceDevice())
                    MessageBox.Show("Error resequencing device", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Cleared even when resequencing reported an error, since the update itself succeeded.
            elog.Clear();
        }

        private void ResequenceButton_Click(object sender, EventArgs e)
        {
            // Sequences only the selected device; SequenceAllButton_Click covers every discovered
            // address.
            if (!mSeqIf.resequenceDevice())
                MessageBox.Show("Error resequencing device", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);

            elog.Clear();
        }

        /// <summary>
        /// Resetting the field lets the next menu click build a new window instead of focusing a
        /// closed one. Codes: 0 system, rail n gives n, GPO n gives 8 + n (GPO 3 gives 11), and 13
        /// user data. Any other value does nothing.
        /// </summary>
        public void myCloseForm(int nForm)
        {
            switch (nForm)
            {
                case 0:
                    SystemConfigurationForm = null;
                    break;
                case 1:
                    RailConfigurationForm1 = null;
                    break;
                case 2:
                    RailConfigurationForm2 = null;
                    break;
                case 3:
                    RailConfigurationForm3 = null;
                    break;
                case 4:
                    RailConfigurationForm4 = null;
                    break;
                case 5:
                    RailConfigurationForm5 = null;
                    break;
                case 6:
                    RailConfigurationForm6 = null;
                    break;
                case 7:
                    RailConfigurationForm7 = null;
                    break;
                case 8:
                    RailConfigurationForm8 = null;
                    break;
                case 9:
                    GPOConfigurationForm1 = null;
                    break;
                case 10:
                    GPOConfigurationForm2 = null;
                    break;
                case 11:
                    GPOConfigurationForm3 = null;
                    break;
                case 12:
                    GPOConfigurationForm4 = null;
                    break;
                case 13:
                    UserDataForm = null;
                    break;
            }
        }

        private void allRailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened from rail 8 down to rail 1, so rail 1's window is handled last. Windows that
            // are already open are focused instead of being created again.
            rail8ToolStripMenuItem_Click(sender,new EventArgs());
            rail7ToolStripMenuItem_Click(sender, new EventArgs());
            rail6ToolStripMenuItem_Click(sender, new EventArgs());
            rail5ToolStripMenuItem_Click(sender, new EventArgs());
            rail4ToolStripMenuItem_Click(sender, new EventArgs());
            rail3ToolStripMenuItem_Click(sender, new EventArgs());
            rail2ToolStripMenuItem_Click(sender, new EventArgs());
            rail1ToolStripMenuItem_Click(sender, new EventArgs());
        }

        private void allGPOsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same reverse order as the rail windows, so GPO 1 is handled last.
            gPO4ToolStripMenuItem_Click(sender, new EventArgs());
            gPO3ToolStripMenuItem_Click(sender, new EventArgs());
            gPO2ToolStripMenuItem_Click(sender, new EventArgs());
            gPO1ToolStripMenuItem_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Last.par saved here is the first file tried by discovery, device select and checksum
        /// recovery, so settings carry over to the next run.
        /// </summary>
        private void Main_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save last used parameters
            if (!mSeqIf.saveParamsToFile("Last.par", invalidateParameterChecksumToolStripMenuItem.Checked))
                MessageBox.Show("Error Saving Parameters to Last.par", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void userDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserDataForm == null)
            {
                UserDataForm = new User_Data_Form(this, ref mSeqIf);
                UserDataForm.Show();
            }
            else
                UserDataForm.Focus();
        }

        private void x60ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each address item passes its own address, 0x60 to 0x6F, to myDeviceSelect.
            myDeviceSelect(0x60);
        }

        private void x61ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x61);
        }

        private void x62ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x62);
        }

        private void x63ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x63);
        }

        private void x64ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x64);
        }

        private void x65ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x65);
        }

        private void x66ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x66);
        }

        private void x67ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x67);
        }

        private void x68ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x68);
        }

        private void x69ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x69);
        }

        private void x6AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x6A);
        }

        private void x6BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x6B);
        }

        private void x6CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x6C);
        }

        private void x6DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x6D);
        }

        private void x6EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x6E);
        }

        private void x6FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeviceSelect(0x6F);
        }

        /// <summary>
        /// Unlike discovery, this checks the chosen address even if another was checked before,
        /// then loads parameters with the same fallbacks as myDiscoverDevices.
        /// </summary>
        private void myDeviceSelect(byte address)
        {
            // Exactly one item ends up checked, the one matching the address.
            x60ToolStripMenuItem.Checked = (address == 0x60);
            x61ToolStripMenuItem.Checked = (address == 0x61);
            x62ToolStripMenuItem.Checked = (address == 0x62);
            x63ToolStripMenuItem.Checked = (address == 0x63);
            x64ToolStripMenuItem.Checked = (address == 0x64);
            x65ToolStripMenuItem.Checked = (address == 0x65);
            x66ToolStripMenuItem.Checked = (address == 0x66);
            x67ToolStripMenuItem.Checked = (address == 0x67);
            x68ToolStripMenuItem.Checked = (address == 0x68);
            x69ToolStripMenuItem.Checked = (address == 0x69);
            x6AToolStripMenuItem.Checked = (address == 0x6A);
            x6BToolStripMenuItem.Checked = (address == 0x6B);
            x6CToolStripMenuItem.Checked = (address == 0x6C);
            x6DToolStripMenuItem.Checked = (address == 0x6D);
            x6EToolStripMenuItem.Checked = (address == 0x6E);
            x6FToolStripMenuItem.Checked = (address == 0x6F);

            bool rd = false;
            // Device and Firmware are updated by this call, so the About box shows the selected
            // device.
            if (mSeqIf.getDeviceInfo(address, ref Device, ref Firmware))
            {
                ssLabel.Text = "UCD9081 Present, I2C Address: 0x" + address.ToString("X");
                rd = mSeqIf.readParamsFromDevice();
            }
            else
                ssLabel.Text = "UCD9081 Not Present";

            // rd is false when the device did not answer or its parameters could not be read, and
            // that is passed to each fallback step.
            if (!mSeqIf.loadParamsFromFile("Last.par", rd))
                if (!mSeqIf.loadParamsFromFile("Default.par", rd))
                    mSeqIf.resetParams(rd);

            mSeqIf.correctmParams();
            updateAllForms();
        }

        /// <summary>
        /// The Enabled state of the address menu items, set by the last discovery, decides which
        /// addresses are sequenced. Results of setI2cAddress and resequenceDevice are not checked
        /// here. The selected address is set again at the end.
        /// </summary>
        private void SequenceAllButton_Click(object sender, EventArgs e)
        {
            byte address = mSeqIf.getI2cAddress();
            if (x60ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x60);
                mSeqIf.resequenceDevice();
            }
            if (x61ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x61);
                mSeqIf.resequenceDevice();
            }
            if (x62ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x62);
                mSeqIf.resequenceDevice();
            }
            if (x63ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x63);
                mSeqIf.resequenceDevice();
            }
            if (x64ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x64);
                mSeqIf.resequenceDevice();
            }
            if (x65ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x65);
                mSeqIf.resequenceDevice();
            }
            if (x66ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x66);
                mSeqIf.resequenceDevice();
            }
            if (x67ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x67);
                mSeqIf.resequenceDevice();
            }
            if (x68ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x68);
                mSeqIf.resequenceDevice();
            }
            if (x69ToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x69);
                mSeqIf.resequenceDevice();
            }
            if (x6AToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x6A);
                mSeqIf.resequenceDevice();
            }
            if (x6BToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x6B);
                mSeqIf.resequenceDevice();
            }
            if (x6CToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x6C);
                mSeqIf.resequenceDevice();
            }
            if (x6DToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x6D);
                mSeqIf.resequenceDevice();
            }
            if (x6EToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x6E);
                mSeqIf.resequenceDevice();
            }
            if (x6FToolStripMenuItem.Enabled)
            {
                mSeqIf.setI2cAddress(0x6F);
                mSeqIf.resequenceDevice();
            }
            // Runs after the loop so later single-device actions go to the device that was
            // selected before.
            mSeqIf.setI2cAddress(address);

            // Clears the log window whether or not the sequencing calls succeeded.
            elog.Clear();
        }

        private void FwCsumErrorClearLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A resequence is the only step taken to clear this condition; parameters are not
            // reloaded.
            if (!mSeqIf.resequenceDevice())
                MessageBox.Show("Error resequencing device to clear device failure condition", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void PCsumErrorClearLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Resequence device to clear fault condition
            if (!mSeqIf.resequenceDevice())
            {
                MessageBox.Show("Error resequencing device to clear parameter checksum error", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Load parameters from device to make everything consistent
            bool rd = false;
            // Rereads the device after the resequence, then uses the usual file and default
            // fallbacks, so every window shows the device's state again.
            rd = mSeqIf.readParamsFromDevice();
            if (!mSeqIf.loadParamsFromFile("Last.par", rd))
                if (!mSeqIf.loadParamsFromFile("Default.par", rd))
                    mSeqIf.resetParams(rd);

            mSeqIf.correctmParams();
            updateAllForms();
        }

        private void allowSelfDependenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item is not CheckOnClick, so the handler flips the check itself and copies the
            // new state into the field used by new rail windows.
            AllowSelfDependencies = allowSelfDependenciesToolStripMenuItem.Checked = !allowSelfDependenciesToolStripMenuItem.Checked;
        }

        private void defaultConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Load configuration data with default values?", "Default Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Passing false means no device read backs these defaults. Only the in-memory
                // parameters change; nothing is written to the device until Update is used.
                mSeqIf.resetParams(false);
                updateAllForms();
            }
        }

        private void evmConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Load configuration data with EVM values?", "EVM Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Like the default option, only the in-memory parameters change until Update is
                // used.
                mSeqIf.evmParams();
                updateAllForms();
            }
        }

        private void sequenceAfterUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps the button text matching what UpdateButton_Click will do.
            if (sequenceAfterUpdateToolStripMenuItem.Checked)
                UpdateButton.Text = "Update Parameters and Sequence";
            else
                UpdateButton.Text = "Update Parameters";
        }

        private void updateAllForms()
        {
            // The main form is refreshed first, then each open child window. Closed windows are
            // skipped because their fields are null.
            updateForm();                               // Main Form
            if (RailConfigurationForm1 != null)         // Rail Configuration Form 1
                RailConfigurationForm1.updateForm();
            if (RailConfigurationForm2 != null)         // Rail Configuration Form 2
                RailConfigurationForm2.updateForm();
            if (RailConfigurationForm3 != null)         // Rail Configuration Form 3
                RailConfigurationForm3.updateForm();
            if (RailConfigurationForm4 != null)         // Rail Configuration Form 4
                RailConfigurationForm4.updateForm();
            if (RailConfigurationForm5 != null)         // Rail Configuration Form 5
                RailConfigurationForm5.updateForm();
            if (RailConfigurationForm6 != null)         // Rail Configuration Form 6
                RailConfigurationForm6.updateForm();
            if (RailConfigurationForm7 != null)         // Rail Configuration Form 7
                RailConfigurationForm7.updateForm();
            if (RailConfigurationForm8 != null)         // Rail Configuration Form 8
                RailConfigurationForm8.updateForm();
            if (GPOConfigurationForm1 != null)          // GPO Configuration Form 1
                GPOConfigurationForm1.updateForm();
            if (GPOConfigurationForm2 != null)          // GPO Configuration Form 2
                GPOConfigurationForm2.updateForm();
            if (GPOConfigurationForm3 != null)          // GPO Configuration Form 3
                GPOConfigurationForm3.updateForm();
            if (GPOConfigurationForm4 != null)          // GPO Configuration Form 4
                GPOConfigurationForm4.updateForm();
            if (UserDataForm != null)                   // User Data Form
                UserDataForm.updateForm();
        }

        private void readFlashErrorLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 48 bytes hold 8 entries of 6 bytes each.
            byte[] Log = new byte[48];
            if (!mSeqIf.readFlashErrorLog(Log))
            {
                MessageBox.Show("Error reading flash error log", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string txt = "";
            string elogTxt = null;
            for (int i = 0; i < 8; i++)
            {
                // Entry i uses bytes 6i to 6i + 5. Example: i = 2 uses bytes 12 to 17.
                byte[] Entry = new byte[6];
                for (int j = 0; j < 6; j++)
                    Entry[j] = Log[6 * i + j];

                mSeqIf.decodeErrorLog(Entry, out txt);
                // Empty slots and entries reported as "undefined error" are skipped. Each kept
                // entry is put ahead of the earlier ones, so entry 7 is shown first.
                if (txt != "No alarm pending" && txt.IndexOf("undefined error") == -1)
                {
                    txt += Environment.NewLine;
                    elogTxt = txt + elogTxt;
                }
            }
            // The box is replaced only when at least one entry was kept; otherwise its current
            // text stays.
            if (elogTxt != null)
            {
                elog.Clear();
                elog.ForeColor = Color.Red;
                elog.Text = elogTxt;
            }
        }

        private void ShutdownButton_Click(object sender, EventArgs e)
        {
            // Acts on the selected device only; on error a message is shown and the parameters
            // stay as they are.
            if (!mSeqIf.shutdownDevice())
                MessageBox.Show("Error shutting down device", "UCD9081 EVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

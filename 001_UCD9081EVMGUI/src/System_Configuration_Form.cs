/*
 * Edits three system settings kept in the Sequencer_Interface_Project image: the voltage
 * reference, the use of GPIO 8 and the ignore-flash-error-log flag. On load, updateForm fills the
 * controls from the image. Store to Buffer writes the controls back into the image only; the
 * device is untouched until some other caller sends the image. Closing the form reports index 0 to
 * the main form through myCloseForm.
 */
using System;
using System.Windows.Forms;

namespace UCD9081_EVM_GUI
{
    public partial class System_Configuration_Form : Form
    {
        private Main_Form mMainForm;
        private Sequencer_Interface_Project.Sequencer_Interface_Project mSi;
        public System_Configuration_Form(Main_Form main, ref Sequencer_Interface_Project.Sequencer_Interface_Project si)
        {
            InitializeComponent();
            this.mMainForm = main;
            this.mSi = si;
        }

        private void System_Configuration_Form_Load(object sender, EventArgs e)
        {
            updateForm();
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            // Each step stops at the first failure, like the other configuration forms.
            if (!mSi.setReferenceSelect(rRef25.Checked ? UCD9081_Transport_Project.UCD9081_Transport_Project.RefVoltage.refVoltage25 : UCD9081_Transport_Project.UCD9081_Transport_Project.RefVoltage.refVcc))
            {
                MessageBox.Show("Error setting the voltage reference", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Checking GPO1 moves GPIO 8's pin mask into GPO1's enable word. Any other state,
            // including neither button checked, selects EN8.
            if (!mSi.setMultiplexSelect(rGpo1.Checked ? UCD9081_Transport_Project.UCD9081_Transport_Project.MultiplexSelect.msGPO1 : UCD9081_Transport_Project.UCD9081_Transport_Project.MultiplexSelect.msEN8))
            {
                MessageBox.Show("Error setting the use of GPIO 8", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!mSi.setIgnoreFlashErrorLog(rIgnoreFlashErrorLog.Checked))
                MessageBox.Show("Error setting ignore flash error log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void myCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void updateForm()
        {
            UCD9081_Transport_Project.UCD9081_Transport_Project.RefVoltage refVoltage;
            // If a getter reports failure, the radio buttons keep their previous state. Otherwise
            // the second button is set to the opposite of the first, so exactly one of the pair is
            // checked.
            if (mSi.getReferenceSelect(out refVoltage))
            {
                rRef25.Checked = (refVoltage == UCD9081_Transport_Project.UCD9081_Transport_Project.RefVoltage.refVoltage25);
                rRefVcc.Checked = !rRef25.Checked;
            }
            UCD9081_Transport_Project.UCD9081_Transport_Project.MultiplexSelect select;
            if (mSi.getMultiplexSelect(out select))
            {
                rGpo1.Checked = (select == UCD9081_Transport_Project.UCD9081_Transport_Project.MultiplexSelect.msGPO1);
                rEn8.Checked = !rGpo1.Checked;
            }
            rIgnoreFlashErrorLog.Checked = mSi.getIgnoreFlashErrorLog();
        }

        /// <summary>
        /// This handler runs for the Close button as well as for the window's own close box. Either
        /// way, the main form learns that this form is gone.
        /// </summary>
        private void System_Configuration_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            mMainForm.myCloseForm(0);
        }
    }
}

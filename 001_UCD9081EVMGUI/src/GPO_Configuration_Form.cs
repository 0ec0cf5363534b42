/*
 * Edits one general-purpose output's settings through the shared sequencer interface object,
 * always addressing it as channel 8 + the GPO number. On load, updateForm copies the stored
 * polarity and sequencing condition into the controls. "Store to Buffer" writes polarity,
 * direction, idle level and then the sequencing parameters, in that order, and stops with an error
 * box at the first call that returns false. The four condition checkboxes are kept mutually
 * exclusive by their change handlers. Closing the form reports the same channel number back to the
 * main form.
 */
using System;
using System.Windows.Forms;
using Sequencer_Interface_Project;

namespace UCD9081_EVM_GUI
{
    public partial class GPO_Configuration_Form : Form
    {
        /// <summary>
        /// Owner form; it is notified through myCloseForm when this form closes.
        /// </summary>
        private Main_Form mMainForm;
        /// <summary>
        /// GPO number as given by the caller; every device call offsets it by 8, so GPO 2 is
        /// channel 10.
        /// </summary>
        private int mGpoNum;
        private Sequencer_Interface_Project.Sequencer_Interface_Project mSi;
        /// <summary>
        /// The interface arrives by ref, but only the reference in the field is used afterwards.
        /// </summary>
        public GPO_Configuration_Form(int gpoNum, Main_Form main, ref Sequencer_Interface_Project.Sequencer_Interface_Project si)
        {

            InitializeComponent();
            this.mMainForm = main;
            this.mGpoNum = gpoNum;
            this.mSi = si;
        }


        private void GPO_Configuration_Form_Load(object sender, EventArgs e)
        {
            // Fills the controls from the device first, then shows the GPO number in the title.
            updateForm();
            this.Text = "GPO Configuration (" + mGpoNum.ToString() + ")";
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            if (!mSi.setPolarity(8 + mGpoNum, rActiveLow.Checked))
            {
                MessageBox.Show("Error setting GPO polarity for GPO " + mGpoNum.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A direction of 0 is what the error text below calls output.
            if (!mSi.setGpDir(8 + mGpoNum, 0))
            {
                MessageBox.Show("Error setting GP direction to output for GPO " + mGpoNum.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Drives the output to its inactive level: 1 when active-low is ticked, 0 otherwise.
            int level;
            if (rActiveLow.Checked)
            {
                level = 1;
            }
            else
            {
                level = 0;
            }

            if (!mSi.setGpVal(8 + mGpoNum, level))
            {
                MessageBox.Show("Error setting GP level for GPO " + mGpoNum.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Defaults that apply when the chosen condition does not use them: 0 V and rail 1.
            Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType seqCondition = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_NONE;
            Single seqVoltage = 0;
            Int32 seqRailId = 1;

            // Exactly one box is normally checked; when None, Time and Parent (Reg) are all clear,
            // the final else treats the choice as Parent (V).
            if(seqNone.Checked)
            {
                seqCondition = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_NONE;
            }
            else if(seqTime.Checked)
            {
                seqCondition = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_TIME;
            }
            else if(seqParentReg.Checked)
            {
                // Combo index 0 is "Rail 1", so picking "Rail 3" (index 2) sends rail id 3.
                seqRailId = seqParentRegParent.SelectedIndex + 1;
                seqCondition = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_REG;
            }
            else
            {
                seqRailId = seqParentVParent.SelectedIndex + 1;
                seqCondition = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE;
                seqVoltage = (Single)seqParentVvolts.Value;
            }

            Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling fault = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.NOTHING;
            // Only TIME and PARENT_REG carry a delay; the other conditions send 0
            // ms.
            Int32 time = 0;
            if(seqCondition == Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_TIME)
            {
                time = (Int32)seqTimeMs.Value;
            }
            else if(seqCondition == Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_REG)
            {
                time = (Int32)seqParentRegMs.Value;
            }

            // The second argument is always false here, and the fault handling is always NOTHING;
            // a failure only shows a message, since nothing follows.
            if (!mSi.setSequencingParameters(8 + mGpoNum, false, seqCondition, time, seqVoltage, rResequenceAfterShutdown.Checked, seqRailId, fault))
                MessageBox.Show("Error setting sequencing parameters for GPO " + mGpoNum.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        private void myCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The four condition handlers follow the same pattern. Ticking a box clears the other
        /// three, and each of those clears fires that box's own handler. The last line then derives
        /// this box's state from the others. As a result, the box that is ticked cannot be cleared
        /// by clicking it, because with the others clear it re-checks itself.
        /// </summary>
        private void seqNone_CheckedChanged(object sender, EventArgs e)
        {
            if (seqNone.Checked == true)
            {
                seqTime.Checked = false;
                seqParentReg.Checked = false;
                seqParentV.Checked = false;
            }
            seqNone.Checked = !(seqTime.Checked | seqParentReg.Checked | seqParentV.Checked);
        }

        private void seqTime_CheckedChanged(object sender, EventArgs e)
        {
            if (seqTime.Checked == true)
            {
                seqNone.Checked = false;
                seqParentReg.Checked = false;
                seqParentV.Checked = false;
            }
            // The same expression enables the milliseconds field only while Time is the selected
            // condition.
            seqTime.Checked = seqTimeMs.Enabled = !(seqNone.Checked | seqParentReg.Checked | seqParentV.Checked);
        }

        private void seqParentReg_CheckedChanged(object sender, EventArgs e)
        {
            if (seqParentReg.Checked == true)
            {
                seqNone.Checked = false;
                seqTime.Checked = false;
                seqParentV.Checked = false;
            }
            // Both the delay and the parent-rail combo follow the Parent (Reg) selection.
            seqParentReg.Checked = seqParentRegMs.Enabled = seqParentRegParent.Enabled = !(seqNone.Checked | seqTime.Checked | seqParentV.Checked);
        }

        private void seqParentV_CheckedChanged(object sender, EventArgs e)
        {
            if (seqParentV.Checked == true)
            {
                seqNone.Checked = false;
                seqTime.Checked = false;
                seqParentReg.Checked = false;
            }
            // The voltage field and its parent-rail combo are enabled only while Parent (V) is the
            // selected condition.
            seqParentV.Checked = seqParentVvolts.Enabled = seqParentVParent.Enabled = !(seqNone.Checked | seqTime.Checked | seqParentReg.Checked);
        }

        public void updateForm()
        {
            Boolean tempBool = false;
            // The active-low box is left unchanged if the read fails.
            if (mSi.getPolarity(8 + mGpoNum, out tempBool))
            {
                rActiveLow.Checked = tempBool; 
            }
            Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType seqType = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_NONE;
            Int32 seqTimeOffset = 0;
            Single seqVOffset = 0;
            Boolean resequence = false;
            Boolean enable = false;
            Int32 seqRailId = 0;
            Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling faultHandling = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.NOTHING;
            // All controls are left as they were if this read fails. Inside, setting Checked fires
            // the change handlers above, which also enable the matching fields.
            if (mSi.getSequencingParameters(8 + mGpoNum, out enable, out seqType, out seqTimeOffset, out seqVOffset, out resequence, out seqRailId, out faultHandling))
            {
                rResequenceAfterShutdown.Checked = resequence;
                switch (seqType)
                {
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_NONE:
                        seqNone.Checked = true;
                        seqNone.CheckState = CheckState.Checked;
                        seqTime.Checked = false;
                        seqParentReg.Checked = false;
                        seqParentV.Checked = false;
                        break;
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_TIME:
                        seqNone.Checked = false;
                        seqTime.Checked = true;
                        seqTime.CheckState = CheckState.Checked;
                        seqParentReg.Checked = false;
                        seqParentV.Checked = false;
                        // NumericUpDown.Value throws if the device offset is outside 0–4000.
                        seqTimeMs.Value = Convert.ToDecimal(seqTimeOffset);
                        break;
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_REG:
                        seqNone.Checked = false;
                        seqTime.Checked = false;
                        seqParentReg.Checked = true;
                        seqParentReg.CheckState = CheckState.Checked;
                        seqParentV.Checked = false;
                        seqParentRegMs.Value = Convert.ToDecimal(seqTimeOffset);
                        // Rail ids 1–8 map to combo indices 0–7, the reverse of the mapping used
                        // in applyButton_Click.
                        seqParentRegParent.SelectedIndex = seqRailId - 1;
                        break;
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE:
                        seqNone.Checked = false;
                        seqTime.Checked = false;
                        seqParentReg.Checked = false;
                        seqParentV.Checked = true;
                        seqParentV.CheckState = CheckState.Checked;
                        seqParentVvolts.Value = Convert.ToDecimal(seqVOffset);
                        seqParentVParent.SelectedIndex = seqRailId - 1;
                        break;
                }
            }
        }

        private void GPO_Configuration_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the same 8-offset channel number that the device calls use.
            mMainForm.myCloseForm(8 + mGpoNum);
        }




    }
}

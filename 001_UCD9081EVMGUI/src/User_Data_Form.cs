/*
 * Shows and edits the user-data text of the configuration object. Loading the form fills the text
 * box from the user-data image. Store to Buffer writes the box back into the image. Closing the
 * form reports index 13 to the main form through myCloseForm.
 */
using System;
using System.Windows.Forms;

namespace UCD9081_EVM_GUI
{
    public partial class User_Data_Form : Form
    {
        private Main_Form mMainForm;
        private Sequencer_Interface_Project.Sequencer_Interface_Project mSi;
        public User_Data_Form(Main_Form main, ref Sequencer_Interface_Project.Sequencer_Interface_Project si)
        {
            InitializeComponent();
            this.mMainForm = main;
            this.mSi = si;
        }

        private void User_Data_Form_Load(object sender, EventArgs e)
        {
            updateForm();
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            // setUserData refuses text longer than 127 characters, the same limit as the box's
            // MaxLength. When it refuses, the stored text stays as it was.
            if (!mSi.setUserData(userDataText.Text))
                MessageBox.Show("Error setting user data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void myCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void updateForm()
        {
            string text;
            if (mSi.getUserData(out text))
                userDataText.Text = text;
        }

        private void User_Data_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            mMainForm.myCloseForm(13);
        }
    }
}

using System.Windows.Forms;

namespace UCD9081_EVM_GUI
{
    partial class User_Data_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox userDataText;
        private Button myCloseButton;
        private Button applyButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userDataText = new System.Windows.Forms.TextBox();
            this.myCloseButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // userDataText
            // 
            this.userDataText.Location = new System.Drawing.Point(12, 12);
            this.userDataText.MaxLength = 127;
            this.userDataText.Multiline = true;
            this.userDataText.Name = "userDataText";
            this.userDataText.Size = new System.Drawing.Size(280, 88);
            this.userDataText.TabIndex = 0;
            // 
            // myCloseButton
            // 
            this.myCloseButton.Location = new System.Drawing.Point(298, 12);
            this.myCloseButton.Name = "myCloseButton";
            this.myCloseButton.Size = new System.Drawing.Size(64, 23);
            this.myCloseButton.TabIndex = 1;
            this.myCloseButton.Text = "Close";
            this.myCloseButton.UseVisualStyleBackColor = true;
            this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(298, 61);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(64, 39);
            this.applyButton.TabIndex = 2;
            this.applyButton.Text = "Store to Buffer";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // User_Data_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 112);
            this.Controls.Add(this.userDataText);
            this.Controls.Add(this.myCloseButton);
            this.Controls.Add(this.applyButton);
            this.Name = "User_Data_Form";
            this.Text = "User Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.User_Data_Form_FormClosing);
            this.Load += new System.EventHandler(this.User_Data_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

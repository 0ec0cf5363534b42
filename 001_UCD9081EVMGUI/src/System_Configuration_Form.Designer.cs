using System.Windows.Forms;

namespace UCD9081_EVM_GUI
{
    partial class System_Configuration_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupRef;
        private RadioButton rRefVcc;
        private RadioButton rRef25;
        private GroupBox groupGpio8;
        private RadioButton rEn8;
        private RadioButton rGpo1;
        private CheckBox rIgnoreFlashErrorLog;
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
            this.groupRef = new System.Windows.Forms.GroupBox();
            this.rRefVcc = new System.Windows.Forms.RadioButton();
            this.rRef25 = new System.Windows.Forms.RadioButton();
            this.groupGpio8 = new System.Windows.Forms.GroupBox();
            this.rEn8 = new System.Windows.Forms.RadioButton();
            this.rGpo1 = new System.Windows.Forms.RadioButton();
            this.rIgnoreFlashErrorLog = new System.Windows.Forms.CheckBox();
            this.myCloseButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.groupRef.SuspendLayout();
            this.groupGpio8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupRef
            // 
            this.groupRef.Controls.Add(this.rRefVcc);
            this.groupRef.Controls.Add(this.rRef25);
            this.groupRef.Location = new System.Drawing.Point(12, 12);
            this.groupRef.Name = "groupRef";
            this.groupRef.Size = new System.Drawing.Size(170, 70);
            this.groupRef.TabIndex = 0;
            this.groupRef.TabStop = false;
            this.groupRef.Text = "Voltage Reference";
            // 
            // rRefVcc
            // 
            this.rRefVcc.AutoSize = true;
            this.rRefVcc.Location = new System.Drawing.Point(10, 20);
            this.rRefVcc.Name = "rRefVcc";
            this.rRefVcc.TabIndex = 1;
            this.rRefVcc.Text = "VCC (3.3 V)";
            this.rRefVcc.UseVisualStyleBackColor = true;
            // 
            // rRef25
            // 
            this.rRef25.AutoSize = true;
            this.rRef25.Location = new System.Drawing.Point(10, 43);
            this.rRef25.Name = "rRef25";
            this.rRef25.TabIndex = 2;
            this.rRef25.Text = "Internal 2.5 V";
            this.rRef25.UseVisualStyleBackColor = true;
            // 
            // groupGpio8
            // 
            this.groupGpio8.Controls.Add(this.rEn8);
            this.groupGpio8.Controls.Add(this.rGpo1);
            this.groupGpio8.Location = new System.Drawing.Point(12, 88);
            this.groupGpio8.Name = "groupGpio8";
            this.groupGpio8.Size = new System.Drawing.Size(170, 70);
            this.groupGpio8.TabIndex = 3;
            this.groupGpio8.TabStop = false;
            this.groupGpio8.Text = "GPIO 8";
            // 
            // rEn8
            // 
            this.rEn8.AutoSize = true;
            this.rEn8.Location = new System.Drawing.Point(10, 20);
            this.rEn8.Name = "rEn8";
            this.rEn8.TabIndex = 4;
            this.rEn8.Text = "Rail 8 enable";
            this.rEn8.UseVisualStyleBackColor = true;
            // 
            // rGpo1
            // 
            this.rGpo1.AutoSize = true;
            this.rGpo1.Location = new System.Drawing.Point(10, 43);
            this.rGpo1.Name = "rGpo1";
            this.rGpo1.TabIndex = 5;
            this.rGpo1.Text = "GPO1";
            this.rGpo1.UseVisualStyleBackColor = true;
            // 
            // rIgnoreFlashErrorLog
            // 
            this.rIgnoreFlashErrorLog.AutoSize = true;
            this.rIgnoreFlashErrorLog.Location = new System.Drawing.Point(22, 168);
            this.rIgnoreFlashErrorLog.Name = "rIgnoreFlashErrorLog";
            this.rIgnoreFlashErrorLog.TabIndex = 6;
            this.rIgnoreFlashErrorLog.Text = "Ignore Flash Error Log";
            this.rIgnoreFlashErrorLog.UseVisualStyleBackColor = true;
            // 
            // myCloseButton
            // 
            this.myCloseButton.Location = new System.Drawing.Point(192, 93);
            this.myCloseButton.Name = "myCloseButton";
            this.myCloseButton.Size = new System.Drawing.Size(64, 23);
            this.myCloseButton.TabIndex = 7;
            this.myCloseButton.Text = "Close";
            this.myCloseButton.UseVisualStyleBackColor = true;
            this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(192, 122);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(64, 39);
            this.applyButton.TabIndex = 8;
            this.applyButton.Text = "Store to Buffer";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // System_Configuration_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(268, 198);
            this.Controls.Add(this.groupRef);
            this.Controls.Add(this.groupGpio8);
            this.Controls.Add(this.rIgnoreFlashErrorLog);
            this.Controls.Add(this.myCloseButton);
            this.Controls.Add(this.applyButton);
            this.Name = "System_Configuration_Form";
            this.Text = "System Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.System_Configuration_Form_FormClosing);
            this.Load += new System.EventHandler(this.System_Configuration_Form_Load);
            this.groupRef.ResumeLayout(false);
            this.groupRef.PerformLayout();
            this.groupGpio8.ResumeLayout(false);
            this.groupGpio8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

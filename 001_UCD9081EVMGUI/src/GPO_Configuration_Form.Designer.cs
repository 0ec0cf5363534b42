using System.Windows.Forms;

namespace UCD9081_EVM_GUI
{
    partial class GPO_Configuration_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private NumericUpDown seqTimeMs;
        private CheckBox seqParentV;
        private NumericUpDown seqParentRegMs;
        private CheckBox seqNone;
        private CheckBox seqTime;
        private Label label33;
        private CheckBox seqParentReg;
        private NumericUpDown seqParentVvolts;
        private CheckBox checkBox2;
        private Label label26;
        private CheckBox checkBox1;
        private Label label27;
        private ComboBox seqParentVParent;
        private Label label28;
        private ComboBox seqParentRegParent;
        private Button myCloseButton;
        private Button applyButton;
        private Label label25;
        private CheckBox rActiveLow;
        private Label label2;
        private CheckBox rResequenceAfterShutdown;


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
            this.panel1 = new System.Windows.Forms.Panel();
            this.seqTimeMs = new System.Windows.Forms.NumericUpDown();
            this.seqParentV = new System.Windows.Forms.CheckBox();
            this.seqParentRegMs = new System.Windows.Forms.NumericUpDown();
            this.seqNone = new System.Windows.Forms.CheckBox();
            this.seqTime = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.seqParentReg = new System.Windows.Forms.CheckBox();
            this.seqParentVvolts = new System.Windows.Forms.NumericUpDown();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.seqParentVParent = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.seqParentRegParent = new System.Windows.Forms.ComboBox();
            this.myCloseButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.rActiveLow = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rResequenceAfterShutdown = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seqTimeMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seqParentRegMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seqParentVvolts)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.seqTimeMs);
            this.panel1.Controls.Add(this.seqParentV);
            this.panel1.Controls.Add(this.seqParentRegMs);
            this.panel1.Controls.Add(this.seqNone);
            this.panel1.Controls.Add(this.seqTime);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.seqParentReg);
            this.panel1.Controls.Add(this.seqParentVvolts);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.seqParentVParent);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.seqParentRegParent);
            this.panel1.Location = new System.Drawing.Point(80, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 149);
            this.panel1.TabIndex = 66;
            // 
            // seqTimeMs
            // 
            this.seqTimeMs.Enabled = false;
            this.seqTimeMs.Location = new System.Drawing.Point(99, 65);
            this.seqTimeMs.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.seqTimeMs.Name = "seqTimeMs";
            this.seqTimeMs.Size = new System.Drawing.Size(58, 20);
            this.seqTimeMs.TabIndex = 25;
            // 
            // seqParentV
            // 
            this.seqParentV.AutoSize = true;
            this.seqParentV.Location = new System.Drawing.Point(13, 118);
            this.seqParentV.Name = "seqParentV";
            this.seqParentV.Size = new System.Drawing.Size(73, 17);
            this.seqParentV.TabIndex = 46;
            this.seqParentV.Text = "Parent (V)";
            this.seqParentV.UseVisualStyleBackColor = true;
            this.seqParentV.CheckedChanged += new System.EventHandler(this.seqParentV_CheckedChanged);
            // 
            // seqParentRegMs
            // 
            this.seqParentRegMs.Enabled = false;
            this.seqParentRegMs.Location = new System.Drawing.Point(99, 92);
            this.seqParentRegMs.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.seqParentRegMs.Name = "seqParentRegMs";
            this.seqParentRegMs.Size = new System.Drawing.Size(58, 20);
            this.seqParentRegMs.TabIndex = 26;
            // 
            // seqNone
            // 
            this.seqNone.AutoSize = true;
            this.seqNone.Checked = true;
            this.seqNone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.seqNone.Location = new System.Drawing.Point(13, 40);
            this.seqNone.Name = "seqNone";
            this.seqNone.Size = new System.Drawing.Size(52, 17);
            this.seqNone.TabIndex = 46;
            this.seqNone.Text = "None";
            this.seqNone.UseVisualStyleBackColor = true;
            this.seqNone.CheckedChanged += new System.EventHandler(this.seqNone_CheckedChanged);
            // 
            // seqTime
            // 
            this.seqTime.AutoSize = true;
            this.seqTime.Location = new System.Drawing.Point(13, 66);
            this.seqTime.Name = "seqTime";
            this.seqTime.Size = new System.Drawing.Size(49, 17);
            this.seqTime.TabIndex = 46;
            this.seqTime.Text = "Time";
            this.seqTime.UseVisualStyleBackColor = true;
            this.seqTime.CheckedChanged += new System.EventHandler(this.seqTime_CheckedChanged);
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(10, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(178, 16);
            this.label33.TabIndex = 44;
            this.label33.Text = "Sequencing Conditions";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // seqParentReg
            // 
            this.seqParentReg.AutoSize = true;
            this.seqParentReg.Location = new System.Drawing.Point(13, 92);
            this.seqParentReg.Name = "seqParentReg";
            this.seqParentReg.Size = new System.Drawing.Size(86, 17);
            this.seqParentReg.TabIndex = 46;
            this.seqParentReg.Text = "Parent (Reg)";
            this.seqParentReg.UseVisualStyleBackColor = true;
            this.seqParentReg.CheckedChanged += new System.EventHandler(this.seqParentReg_CheckedChanged);
            // 
            // seqParentVvolts
            // 
            this.seqParentVvolts.DecimalPlaces = 3;
            this.seqParentVvolts.Enabled = false;
            this.seqParentVvolts.Increment = new decimal(new int[] {
            322265625,
            0,
            0,
            720896});
            this.seqParentVvolts.Location = new System.Drawing.Point(99, 117);
            this.seqParentVvolts.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seqParentVvolts.Name = "seqParentVvolts";
            this.seqParentVvolts.Size = new System.Drawing.Size(58, 20);
            this.seqParentVvolts.TabIndex = 27;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(-69, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(49, 17);
            this.checkBox2.TabIndex = 46;
            this.checkBox2.Text = "Time";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(157, 67);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 13);
            this.label26.TabIndex = 30;
            this.label26.Text = "ms";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(-69, -16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(52, 17);
            this.checkBox1.TabIndex = 46;
            this.checkBox1.Text = "None";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(157, 94);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 13);
            this.label27.TabIndex = 29;
            this.label27.Text = "ms";
            // 
            // seqParentVParent
            // 
            this.seqParentVParent.Enabled = false;
            this.seqParentVParent.FormattingEnabled = true;
            this.seqParentVParent.Items.AddRange(new object[] {
            "Rail 1",
            "Rail 2",
            "Rail 3",
            "Rail 4",
            "Rail 5",
            "Rail 6",
            "Rail 7",
            "Rail 8"});
            this.seqParentVParent.Location = new System.Drawing.Point(183, 116);
            this.seqParentVParent.Name = "seqParentVParent";
            this.seqParentVParent.Size = new System.Drawing.Size(81, 21);
            this.seqParentVParent.TabIndex = 45;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(160, 121);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 13);
            this.label28.TabIndex = 28;
            this.label28.Text = "V";
            // 
            // seqParentRegParent
            // 
            this.seqParentRegParent.Enabled = false;
            this.seqParentRegParent.FormattingEnabled = true;
            this.seqParentRegParent.Items.AddRange(new object[] {
            "Rail 1",
            "Rail 2",
            "Rail 3",
            "Rail 4",
            "Rail 5",
            "Rail 6",
            "Rail 7",
            "Rail 8"});
            this.seqParentRegParent.Location = new System.Drawing.Point(183, 92);
            this.seqParentRegParent.Name = "seqParentRegParent";
            this.seqParentRegParent.Size = new System.Drawing.Size(81, 21);
            this.seqParentRegParent.TabIndex = 45;
            // 
            // myCloseButton
            // 
            this.myCloseButton.Location = new System.Drawing.Point(366, 93);
            this.myCloseButton.Name = "myCloseButton";
            this.myCloseButton.Size = new System.Drawing.Size(64, 23);
            this.myCloseButton.TabIndex = 67;
            this.myCloseButton.Text = "Close";
            this.myCloseButton.UseVisualStyleBackColor = true;
            this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(366, 122);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(64, 39);
            this.applyButton.TabIndex = 68;
            this.applyButton.Text = "Store to Buffer";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(3, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 27);
            this.label25.TabIndex = 69;
            this.label25.Text = "Active Low";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // rActiveLow
            // 
            this.rActiveLow.AutoSize = true;
            this.rActiveLow.Location = new System.Drawing.Point(26, 53);
            this.rActiveLow.Name = "rActiveLow";
            this.rActiveLow.Size = new System.Drawing.Size(15, 14);
            this.rActiveLow.TabIndex = 70;
            this.rActiveLow.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 46);
            this.label2.TabIndex = 77;
            this.label2.Text = "Sequence after Shutdown";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // rResequenceAfterShutdown
            // 
            this.rResequenceAfterShutdown.AutoSize = true;
            this.rResequenceAfterShutdown.Location = new System.Drawing.Point(26, 132);
            this.rResequenceAfterShutdown.Name = "rResequenceAfterShutdown";
            this.rResequenceAfterShutdown.Size = new System.Drawing.Size(15, 14);
            this.rResequenceAfterShutdown.TabIndex = 76;
            this.rResequenceAfterShutdown.UseVisualStyleBackColor = true;
            // 
            // GPO_Configuration_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 168);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rResequenceAfterShutdown);
            this.Controls.Add(this.myCloseButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.rActiveLow);
            this.Controls.Add(this.panel1);
            this.Name = "GPO_Configuration_Form";
            this.Text = "GPO Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GPO_Configuration_Form_FormClosing);
            this.Load += new System.EventHandler(this.GPO_Configuration_Form_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seqTimeMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seqParentRegMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seqParentVvolts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * Edits the settings of one power rail through a sequencer interface object, shown as a Windows
 * Forms dialog. On Load, updateForm reads each setting through the interface's get methods into
 * the controls. The "Store to Buffer" button runs saveFormToParams, which writes the controls back
 * through the matching set methods and then recomputes one value shared by all rails. Two groups
 * of check boxes act as exclusive choices: one for how the rail is sequenced and one for how a
 * fault is handled. Their CheckedChanged handlers trigger each other through Checked assignments
 * to keep one box per group ticked and to enable that box's inputs. Closing the dialog tells the
 * owning Main_Form which rail's dialog went away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UCD9081_Transport_Project;
using Sequencer_Interface_Project;

namespace UCD9081_EVM_GUI
{
    /// <summary>
    /// Keeps no rail settings of its own. Each value shown comes from mSi and goes back to it, and
    /// edits made in the controls reach mSi only when the button is pressed.
    /// </summary>
    public class Rail_Configuration_Form : Form
    {
        /// <summary>
        /// Owns the ToolTip components created in InitializeComponent, so disposing it releases
        /// them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip7;
        private System.Windows.Forms.ToolTip toolTip8;
        private System.Windows.Forms.ToolTip toolTip6;
        private System.Windows.Forms.ToolTip toolTip4;
        private System.Windows.Forms.ToolTip toolTip5;
        private System.Windows.Forms.ToolTip toolTip12;
        private System.Windows.Forms.ToolTip toolTip13;
        private System.Windows.Forms.ToolTip toolTip11;
        private System.Windows.Forms.ToolTip toolTip9;
        private System.Windows.Forms.ToolTip toolTip10;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox seqParentVParent;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button myCloseButton;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip27;
        private System.Windows.Forms.ToolTip toolTip28;
        private System.Windows.Forms.ToolTip toolTip26;
        private System.Windows.Forms.ToolTip toolTip24;
        private System.Windows.Forms.ToolTip toolTip25;
        private System.Windows.Forms.ToolTip toolTip32;
        private System.Windows.Forms.ToolTip toolTip33;
        private System.Windows.Forms.ToolTip toolTip31;
        private System.Windows.Forms.ToolTip toolTip29;
        private System.Windows.Forms.ToolTip toolTip30;
        private System.Windows.Forms.ToolTip toolTip17;
        private System.Windows.Forms.ToolTip toolTip18;
        private System.Windows.Forms.ToolTip toolTip16;
        private System.Windows.Forms.ToolTip toolTip14;
        private System.Windows.Forms.ToolTip toolTip15;
        private System.Windows.Forms.ToolTip toolTip22;
        private System.Windows.Forms.ToolTip toolTip23;
        private System.Windows.Forms.ToolTip toolTip21;
        private System.Windows.Forms.ToolTip toolTip19;
        private System.Windows.Forms.ToolTip toolTip20;
        private System.Windows.Forms.NumericUpDown seqTimeMs;
        private System.Windows.Forms.CheckBox seqParentV;
        private System.Windows.Forms.NumericUpDown seqParentRegMs;
        private System.Windows.Forms.CheckBox sdResequence;
        private System.Windows.Forms.CheckBox sdRetryContinuous;
        private System.Windows.Forms.CheckBox seqNone;
        private System.Windows.Forms.CheckBox seqTime;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox sdIgnore;
        private System.Windows.Forms.CheckBox sdRetryFixed;
        private System.Windows.Forms.CheckBox rSdMaskGpo1;
        private System.Windows.Forms.CheckBox rSdMask1;
        private System.Windows.Forms.CheckBox rSdMask5;
        private System.Windows.Forms.CheckBox rSdMaskGpo4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox seqParentReg;
        private System.Windows.Forms.NumericUpDown seqParentVvolts;
        private System.Windows.Forms.CheckBox rMonitor;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.CheckBox rResequenceAfterShutdown;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown sdRetryFixedCount;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown pu;
        private System.Windows.Forms.NumericUpDown pd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox rSdMask2;
        private System.Windows.Forms.CheckBox rSdMask8;
        private System.Windows.Forms.CheckBox rSdMask6;
        private System.Windows.Forms.CheckBox rSdMask4;
        private System.Windows.Forms.CheckBox rSdMaskGpo2;
        private System.Windows.Forms.CheckBox rSdMaskGpo3;
        private System.Windows.Forms.CheckBox rSdMask3;
        private System.Windows.Forms.CheckBox rSdMask7;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox rSaveErrorLog;
        private System.Windows.Forms.NumericUpDown rMaxReg;
        private System.Windows.Forms.NumericUpDown rGlitch;
        private System.Windows.Forms.CheckBox rActiveLow;
        private System.Windows.Forms.Label lblSaveErrorLog;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown rUv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown rOv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox rIgnoreGlitchAlarms;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox seqParentRegParent;

        /// <summary>
        /// Owning form; its myCloseForm is called with this dialog's rail number when the dialog
        /// closes.
        /// </summary>
        Main_Form mMainForm;
        /// <summary>
        /// Interface object that every get and set call in this form goes through; assigned once in
        /// the constructor.
        /// </summary>
        Sequencer_Interface_Project.Sequencer_Interface_Project mSi;
        /// <summary>
        /// Rail this dialog edits. It is numbered from 1, matching the "Rail N" combo entries, the
        /// window title and the 1..8 loop in saveFormToParams.
        /// </summary>
        int mRailNum;
        /// <summary>
        /// When false, the edited rail's own "Rail N" entry is removed from the parent combo boxes
        /// so it cannot be chosen as its own parent, and list positions are shifted on load and
        /// save.
        /// </summary>
        bool mAllowSelfDependencies;

        /// <summary>
        /// Disposes the designer container, which holds the tool tips, only on explicit disposal;
        /// the base Form then disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires the button, CheckedChanged, Load and
        /// FormClosing handlers. Each Checked default (seqNone and sdIgnore ticked) is assigned
        /// before that box's handler is attached, so no handler runs during construction. In the
        /// decimal constructors, bits 16-23 of the fourth int give the scale. For example, 65536
        /// means one decimal place, so rGlitch steps by 0.1 up to 409.5, and 720896 means scale 11.
        /// sdRetryFixedCount is limited to 0..4, rMaxReg to 1..4095, and the two millisecond inputs
        /// to 0..4095. The millisecond, voltage and parent inputs and the twelve shutdown boxes
        /// start disabled until a handler enables them.
        /// </summary>
        private void InitializeComponent()
        {
           this.components = new System.ComponentModel.Container();
           this.toolTip7 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip8 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip6 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip4 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip5 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip12 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip13 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip11 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip9 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip10 = new System.Windows.Forms.ToolTip(this.components);
           this.checkBox1 = new System.Windows.Forms.CheckBox();
           this.label27 = new System.Windows.Forms.Label();
           this.seqParentVParent = new System.Windows.Forms.ComboBox();
           this.label28 = new System.Windows.Forms.Label();
           this.seqParentRegParent = new System.Windows.Forms.ComboBox();
           this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
           this.myCloseButton = new System.Windows.Forms.Button();
           this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
           this.applyButton = new System.Windows.Forms.Button();
           this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip27 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip28 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip26 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip24 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip25 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip32 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip33 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip31 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip29 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip30 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip17 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip18 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip16 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip14 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip15 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip22 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip23 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip21 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip19 = new System.Windows.Forms.ToolTip(this.components);
           this.toolTip20 = new System.Windows.Forms.ToolTip(this.components);
           this.seqTimeMs = new System.Windows.Forms.NumericUpDown();
           this.seqParentV = new System.Windows.Forms.CheckBox();
           this.seqParentRegMs = new System.Windows.Forms.NumericUpDown();
           this.sdResequence = new System.Windows.Forms.CheckBox();
           this.sdRetryContinuous = new System.Windows.Forms.CheckBox();
           this.seqNone = new System.Windows.Forms.CheckBox();
           this.seqTime = new System.Windows.Forms.CheckBox();
           this.label34 = new System.Windows.Forms.Label();
           this.sdIgnore = new System.Windows.Forms.CheckBox();
           this.sdRetryFixed = new System.Windows.Forms.CheckBox();
           this.rSdMaskGpo1 = new System.Windows.Forms.CheckBox();
           this.rSdMask1 = new System.Windows.Forms.CheckBox();
           this.rSdMask5 = new System.Windows.Forms.CheckBox();
           this.rSdMaskGpo4 = new System.Windows.Forms.CheckBox();
           this.label33 = new System.Windows.Forms.Label();
           this.seqParentReg = new System.Windows.Forms.CheckBox();
           this.seqParentVvolts = new System.Windows.Forms.NumericUpDown();
           this.rMonitor = new System.Windows.Forms.CheckBox();
           this.label42 = new System.Windows.Forms.Label();
           this.rResequenceAfterShutdown = new System.Windows.Forms.CheckBox();
           this.checkBox2 = new System.Windows.Forms.CheckBox();
           this.label35 = new System.Windows.Forms.Label();
           this.sdRetryFixedCount = new System.Windows.Forms.NumericUpDown();
           this.label44 = new System.Windows.Forms.Label();
           this.label43 = new System.Windows.Forms.Label();
           this.label37 = new System.Windows.Forms.Label();
           this.pu = new System.Windows.Forms.NumericUpDown();
           this.pd = new System.Windows.Forms.NumericUpDown();
           this.panel2 = new System.Windows.Forms.Panel();
           this.rSdMask2 = new System.Windows.Forms.CheckBox();
           this.rSdMask8 = new System.Windows.Forms.CheckBox();
           this.rSdMask6 = new System.Windows.Forms.CheckBox();
           this.rSdMask4 = new System.Windows.Forms.CheckBox();
           this.rSdMaskGpo2 = new System.Windows.Forms.CheckBox();
           this.rSdMaskGpo3 = new System.Windows.Forms.CheckBox();
           this.rSdMask3 = new System.Windows.Forms.CheckBox();
           this.rSdMask7 = new System.Windows.Forms.CheckBox();
           this.label29 = new System.Windows.Forms.Label();
           this.label25 = new System.Windows.Forms.Label();
           this.rSaveErrorLog = new System.Windows.Forms.CheckBox();
           this.rMaxReg = new System.Windows.Forms.NumericUpDown();
           this.rGlitch = new System.Windows.Forms.NumericUpDown();
           this.rActiveLow = new System.Windows.Forms.CheckBox();
           this.lblSaveErrorLog = new System.Windows.Forms.Label();
           this.label26 = new System.Windows.Forms.Label();
           this.label31 = new System.Windows.Forms.Label();
           this.label30 = new System.Windows.Forms.Label();
           this.rUv = new System.Windows.Forms.NumericUpDown();
           this.panel1 = new System.Windows.Forms.Panel();
           this.rOv = new System.Windows.Forms.NumericUpDown();
           this.label1 = new System.Windows.Forms.Label();
           this.label2 = new System.Windows.Forms.Label();
           this.rIgnoreGlitchAlarms = new System.Windows.Forms.CheckBox();
           this.label3 = new System.Windows.Forms.Label();
           ((System.ComponentModel.ISupportInitialize)(this.seqTimeMs)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.seqParentRegMs)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.seqParentVvolts)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.sdRetryFixedCount)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pu)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pd)).BeginInit();
           this.panel2.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.rMaxReg)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.rGlitch)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.rUv)).BeginInit();
           this.panel1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.rOv)).BeginInit();
           this.SuspendLayout();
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
           this.seqParentRegParent.DisplayMember = "0 ";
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
           this.myCloseButton.Location = new System.Drawing.Point(643, 222);
           this.myCloseButton.Name = "myCloseButton";
           this.myCloseButton.Size = new System.Drawing.Size(64, 23);
           this.myCloseButton.TabIndex = 51;
           this.myCloseButton.Text = "Close";
           this.myCloseButton.UseVisualStyleBackColor = true;
           this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
           // 
           // applyButton
           // 
           this.applyButton.Location = new System.Drawing.Point(643, 251);
           this.applyButton.Name = "applyButton";
           this.applyButton.Size = new System.Drawing.Size(64, 41);
           this.applyButton.TabIndex = 52;
           this.applyButton.Text = "Store to Buffer";
           this.applyButton.UseVisualStyleBackColor = true;
           this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
           // 
           // seqTimeMs
           // 
           this.seqTimeMs.Enabled = false;
           this.seqTimeMs.Location = new System.Drawing.Point(99, 65);
           this.seqTimeMs.Maximum = new decimal(new int[] {
            4095,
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
            4095,
            0,
            0,
            0});
           this.seqParentRegMs.Name = "seqParentRegMs";
           this.seqParentRegMs.Size = new System.Drawing.Size(58, 20);
           this.seqParentRegMs.TabIndex = 26;
           // 
           // sdResequence
           // 
           this.sdResequence.AutoSize = true;
           this.sdResequence.Location = new System.Drawing.Point(22, 140);
           this.sdResequence.Name = "sdResequence";
           this.sdResequence.Size = new System.Drawing.Size(75, 17);
           this.sdResequence.TabIndex = 46;
           this.sdResequence.Text = "Sequence";
           this.sdResequence.UseVisualStyleBackColor = true;
           this.sdResequence.CheckedChanged += new System.EventHandler(this.sdResequence_CheckedChanged);
           // 
           // sdRetryContinuous
           // 
           this.sdRetryContinuous.AutoSize = true;
           this.sdRetryContinuous.Location = new System.Drawing.Point(22, 117);
           this.sdRetryContinuous.Name = "sdRetryContinuous";
           this.sdRetryContinuous.Size = new System.Drawing.Size(114, 17);
           this.sdRetryContinuous.TabIndex = 46;
           this.sdRetryContinuous.Text = "Retry Continuously";
           this.sdRetryContinuous.UseVisualStyleBackColor = true;
           this.sdRetryContinuous.CheckedChanged += new System.EventHandler(this.sdRetryContinuous_CheckedChanged);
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
           // label34
           // 
           this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label34.Location = new System.Drawing.Point(19, 14);
           this.label34.Name = "label34";
           this.label34.Size = new System.Drawing.Size(106, 15);
           this.label34.TabIndex = 44;
           this.label34.Text = "Alarm Processing";
           this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           // 
           // sdIgnore
           // 
           this.sdIgnore.AutoSize = true;
           this.sdIgnore.Checked = true;
           this.sdIgnore.CheckState = System.Windows.Forms.CheckState.Checked;
           this.sdIgnore.Location = new System.Drawing.Point(22, 71);
           this.sdIgnore.Name = "sdIgnore";
           this.sdIgnore.Size = new System.Drawing.Size(68, 17);
           this.sdIgnore.TabIndex = 46;
           this.sdIgnore.Text = "Log Only";
           this.sdIgnore.UseVisualStyleBackColor = true;
           this.sdIgnore.CheckedChanged += new System.EventHandler(this.sdIgnore_CheckedChanged);
           // 
           // sdRetryFixed
           // 
           this.sdRetryFixed.AutoSize = true;
           this.sdRetryFixed.Location = new System.Drawing.Point(22, 94);
           this.sdRetryFixed.Name = "sdRetryFixed";
           this.sdRetryFixed.Size = new System.Drawing.Size(51, 17);
           this.sdRetryFixed.TabIndex = 46;
           this.sdRetryFixed.Text = "Retry";
           this.sdRetryFixed.UseVisualStyleBackColor = true;
           this.sdRetryFixed.CheckedChanged += new System.EventHandler(this.sdRetryFixed_CheckedChanged);
           // 
           // rSdMaskGpo1
           // 
           this.rSdMaskGpo1.AutoSize = true;
           this.rSdMaskGpo1.Enabled = false;
           this.rSdMaskGpo1.Location = new System.Drawing.Point(248, 48);
           this.rSdMaskGpo1.Name = "rSdMaskGpo1";
           this.rSdMaskGpo1.Size = new System.Drawing.Size(55, 17);
           this.rSdMaskGpo1.TabIndex = 38;
           this.rSdMaskGpo1.Text = "GPO1";
           this.rSdMaskGpo1.UseVisualStyleBackColor = true;
           // 
           // rSdMask1
           // 
           this.rSdMask1.AutoSize = true;
           this.rSdMask1.Enabled = false;
           this.rSdMask1.Location = new System.Drawing.Point(172, 48);
           this.rSdMask1.Name = "rSdMask1";
           this.rSdMask1.Size = new System.Drawing.Size(32, 17);
           this.rSdMask1.TabIndex = 40;
           this.rSdMask1.Text = "1";
           this.rSdMask1.UseVisualStyleBackColor = true;
           // 
           // rSdMask5
           // 
           this.rSdMask5.AutoSize = true;
           this.rSdMask5.Enabled = false;
           this.rSdMask5.Location = new System.Drawing.Point(210, 48);
           this.rSdMask5.Name = "rSdMask5";
           this.rSdMask5.Size = new System.Drawing.Size(32, 17);
           this.rSdMask5.TabIndex = 39;
           this.rSdMask5.Text = "5";
           this.rSdMask5.UseVisualStyleBackColor = true;
           // 
           // rSdMaskGpo4
           // 
           this.rSdMaskGpo4.AutoSize = true;
           this.rSdMaskGpo4.Enabled = false;
           this.rSdMaskGpo4.Location = new System.Drawing.Point(248, 117);
           this.rSdMaskGpo4.Name = "rSdMaskGpo4";
           this.rSdMaskGpo4.Size = new System.Drawing.Size(55, 17);
           this.rSdMaskGpo4.TabIndex = 35;
           this.rSdMaskGpo4.Text = "GPO4";
           this.rSdMaskGpo4.UseVisualStyleBackColor = true;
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
            1000,
            0,
            0,
            0});
           this.seqParentVvolts.Name = "seqParentVvolts";
           this.seqParentVvolts.Size = new System.Drawing.Size(58, 20);
           this.seqParentVvolts.TabIndex = 27;
           // 
           // rMonitor
           // 
           this.rMonitor.AutoSize = true;
           this.rMonitor.Location = new System.Drawing.Point(22, 48);
           this.rMonitor.Name = "rMonitor";
           this.rMonitor.Size = new System.Drawing.Size(56, 17);
           this.rMonitor.TabIndex = 72;
           this.rMonitor.Text = "Ignore";
           this.rMonitor.UseVisualStyleBackColor = true;
           this.rMonitor.CheckedChanged += new System.EventHandler(this.rMonitor_CheckedChanged);
           // 
           // label42
           // 
           this.label42.AutoSize = true;
           this.label42.Location = new System.Drawing.Point(520, 80);
           this.label42.Name = "label42";
           this.label42.Size = new System.Drawing.Size(56, 13);
           this.label42.TabIndex = 71;
           this.label42.Text = "Pull-down:";
           // 
           // rResequenceAfterShutdown
           // 
           this.rResequenceAfterShutdown.AutoSize = true;
           this.rResequenceAfterShutdown.Location = new System.Drawing.Point(475, 58);
           this.rResequenceAfterShutdown.Name = "rResequenceAfterShutdown";
           this.rResequenceAfterShutdown.Size = new System.Drawing.Size(15, 14);
           this.rResequenceAfterShutdown.TabIndex = 73;
           this.rResequenceAfterShutdown.UseVisualStyleBackColor = true;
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
           // label35
           // 
           this.label35.AutoSize = true;
           this.label35.Location = new System.Drawing.Point(169, 31);
           this.label35.Name = "label35";
           this.label35.Size = new System.Drawing.Size(124, 13);
           this.label35.TabIndex = 47;
           this.label35.Text = "Rails/GPOs to shutdown";
           // 
           // sdRetryFixedCount
           // 
           this.sdRetryFixedCount.Enabled = false;
           this.sdRetryFixedCount.Location = new System.Drawing.Point(110, 94);
           this.sdRetryFixedCount.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
           this.sdRetryFixedCount.Name = "sdRetryFixedCount";
           this.sdRetryFixedCount.Size = new System.Drawing.Size(37, 20);
           this.sdRetryFixedCount.TabIndex = 31;
           this.sdRetryFixedCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
           // 
           // label44
           // 
           this.label44.AutoSize = true;
           this.label44.Location = new System.Drawing.Point(744, 85);
           this.label44.Name = "label44";
           this.label44.Size = new System.Drawing.Size(14, 13);
           this.label44.TabIndex = 69;
           this.label44.Text = "K";
           // 
           // label43
           // 
           this.label43.AutoSize = true;
           this.label43.Location = new System.Drawing.Point(744, 61);
           this.label43.Name = "label43";
           this.label43.Size = new System.Drawing.Size(14, 13);
           this.label43.TabIndex = 70;
           this.label43.Text = "K";
           // 
           // label37
           // 
           this.label37.AutoSize = true;
           this.label37.Location = new System.Drawing.Point(534, 54);
           this.label37.Name = "label37";
           this.label37.Size = new System.Drawing.Size(42, 13);
           this.label37.TabIndex = 68;
           this.label37.Text = "Pull-up:";
           // 
           // pu
           // 
           this.pu.DecimalPlaces = 2;
           this.pu.Location = new System.Drawing.Point(583, 54);
           this.pu.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
           this.pu.Name = "pu";
           this.pu.Size = new System.Drawing.Size(49, 20);
           this.pu.TabIndex = 66;
           // 
           // pd
           // 
           this.pd.DecimalPlaces = 2;
           this.pd.Location = new System.Drawing.Point(582, 78);
           this.pd.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
           this.pd.Name = "pd";
           this.pd.Size = new System.Drawing.Size(49, 20);
           this.pd.TabIndex = 67;
           // 
           // panel2
           // 
           this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.panel2.Controls.Add(this.label35);
           this.panel2.Controls.Add(this.sdRetryFixedCount);
           this.panel2.Controls.Add(this.sdResequence);
           this.panel2.Controls.Add(this.rMonitor);
           this.panel2.Controls.Add(this.sdRetryContinuous);
           this.panel2.Controls.Add(this.label34);
           this.panel2.Controls.Add(this.sdIgnore);
           this.panel2.Controls.Add(this.sdRetryFixed);
           this.panel2.Controls.Add(this.rSdMaskGpo1);
           this.panel2.Controls.Add(this.rSdMask1);
           this.panel2.Controls.Add(this.rSdMask5);
           this.panel2.Controls.Add(this.rSdMaskGpo4);
           this.panel2.Controls.Add(this.rSdMask2);
           this.panel2.Controls.Add(this.rSdMask8);
           this.panel2.Controls.Add(this.rSdMask6);
           this.panel2.Controls.Add(this.rSdMask4);
           this.panel2.Controls.Add(this.rSdMaskGpo2);
           this.panel2.Controls.Add(this.rSdMaskGpo3);
           this.panel2.Controls.Add(this.rSdMask3);
           this.panel2.Controls.Add(this.rSdMask7);
           this.panel2.Location = new System.Drawing.Point(326, 104);
           this.panel2.Name = "panel2";
           this.panel2.Size = new System.Drawing.Size(311, 188);
           this.panel2.TabIndex = 53;
           // 
           // rSdMask2
           // 
           this.rSdMask2.AutoSize = true;
           this.rSdMask2.Enabled = false;
           this.rSdMask2.Location = new System.Drawing.Point(172, 71);
           this.rSdMask2.Name = "rSdMask2";
           this.rSdMask2.Size = new System.Drawing.Size(32, 17);
           this.rSdMask2.TabIndex = 43;
           this.rSdMask2.Text = "2";
           this.rSdMask2.UseVisualStyleBackColor = true;
           // 
           // rSdMask8
           // 
           this.rSdMask8.AutoSize = true;
           this.rSdMask8.Enabled = false;
           this.rSdMask8.Location = new System.Drawing.Point(210, 117);
           this.rSdMask8.Name = "rSdMask8";
           this.rSdMask8.Size = new System.Drawing.Size(32, 17);
           this.rSdMask8.TabIndex = 36;
           this.rSdMask8.Text = "8";
           this.rSdMask8.UseVisualStyleBackColor = true;
           // 
           // rSdMask6
           // 
           this.rSdMask6.AutoSize = true;
           this.rSdMask6.Enabled = false;
           this.rSdMask6.Location = new System.Drawing.Point(210, 71);
           this.rSdMask6.Name = "rSdMask6";
           this.rSdMask6.Size = new System.Drawing.Size(32, 17);
           this.rSdMask6.TabIndex = 42;
           this.rSdMask6.Text = "6";
           this.rSdMask6.UseVisualStyleBackColor = true;
           // 
           // rSdMask4
           // 
           this.rSdMask4.AutoSize = true;
           this.rSdMask4.Enabled = false;
           this.rSdMask4.Location = new System.Drawing.Point(172, 117);
           this.rSdMask4.Name = "rSdMask4";
           this.rSdMask4.Size = new System.Drawing.Size(32, 17);
           this.rSdMask4.TabIndex = 37;
           this.rSdMask4.Text = "4";
           this.rSdMask4.UseVisualStyleBackColor = true;
           // 
           // rSdMaskGpo2
           // 
           this.rSdMaskGpo2.AutoSize = true;
           this.rSdMaskGpo2.Enabled = false;
           this.rSdMaskGpo2.Location = new System.Drawing.Point(248, 71);
           this.rSdMaskGpo2.Name = "rSdMaskGpo2";
           this.rSdMaskGpo2.Size = new System.Drawing.Size(55, 17);
           this.rSdMaskGpo2.TabIndex = 41;
           this.rSdMaskGpo2.Text = "GPO2";
           this.rSdMaskGpo2.UseVisualStyleBackColor = true;
           // 
           // rSdMaskGpo3
           // 
           this.rSdMaskGpo3.AutoSize = true;
           this.rSdMaskGpo3.Enabled = false;
           this.rSdMaskGpo3.Location = new System.Drawing.Point(248, 94);
           this.rSdMaskGpo3.Name = "rSdMaskGpo3";
           this.rSdMaskGpo3.Size = new System.Drawing.Size(55, 17);
           this.rSdMaskGpo3.TabIndex = 32;
           this.rSdMaskGpo3.Text = "GPO3";
           this.rSdMaskGpo3.UseVisualStyleBackColor = true;
           // 
           // rSdMask3
           // 
           this.rSdMask3.AutoSize = true;
           this.rSdMask3.Enabled = false;
           this.rSdMask3.Location = new System.Drawing.Point(172, 94);
           this.rSdMask3.Name = "rSdMask3";
           this.rSdMask3.Size = new System.Drawing.Size(32, 17);
           this.rSdMask3.TabIndex = 34;
           this.rSdMask3.Text = "3";
           this.rSdMask3.UseVisualStyleBackColor = true;
           // 
           // rSdMask7
           // 
           this.rSdMask7.AutoSize = true;
           this.rSdMask7.Enabled = false;
           this.rSdMask7.Location = new System.Drawing.Point(210, 94);
           this.rSdMask7.Name = "rSdMask7";
           this.rSdMask7.Size = new System.Drawing.Size(32, 17);
           this.rSdMask7.TabIndex = 33;
           this.rSdMask7.Text = "7";
           this.rSdMask7.UseVisualStyleBackColor = true;
           // 
           // label29
           // 
           this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label29.Location = new System.Drawing.Point(66, 12);
           this.label29.Name = "label29";
           this.label29.Size = new System.Drawing.Size(75, 35);
           this.label29.TabIndex = 63;
           this.label29.Text = "UV/OV Threshold";
           this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
           // 
           // label25
           // 
           this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label25.Location = new System.Drawing.Point(12, 20);
           this.label25.Name = "label25";
           this.label25.Size = new System.Drawing.Size(60, 27);
           this.label25.TabIndex = 60;
           this.label25.Text = "Active Low";
           this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
           // 
           // rSaveErrorLog
           // 
           this.rSaveErrorLog.AutoSize = true;
           this.rSaveErrorLog.Location = new System.Drawing.Point(399, 57);
           this.rSaveErrorLog.Name = "rSaveErrorLog";
           this.rSaveErrorLog.Size = new System.Drawing.Size(15, 14);
           this.rSaveErrorLog.TabIndex = 58;
           this.rSaveErrorLog.UseVisualStyleBackColor = true;
           // 
           // rMaxReg
           // 
           this.rMaxReg.Location = new System.Drawing.Point(222, 55);
           this.rMaxReg.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
           this.rMaxReg.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
           this.rMaxReg.Name = "rMaxReg";
           this.rMaxReg.Size = new System.Drawing.Size(71, 20);
           this.rMaxReg.TabIndex = 55;
           this.rMaxReg.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
           // 
           // rGlitch
           // 
           this.rGlitch.DecimalPlaces = 1;
           this.rGlitch.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
           this.rGlitch.Location = new System.Drawing.Point(145, 55);
           this.rGlitch.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            65536});
           this.rGlitch.Name = "rGlitch";
           this.rGlitch.Size = new System.Drawing.Size(71, 20);
           this.rGlitch.TabIndex = 54;
           // 
           // rActiveLow
           // 
           this.rActiveLow.AutoSize = true;
           this.rActiveLow.Location = new System.Drawing.Point(34, 55);
           this.rActiveLow.Name = "rActiveLow";
           this.rActiveLow.Size = new System.Drawing.Size(15, 14);
           this.rActiveLow.TabIndex = 64;
           this.rActiveLow.UseVisualStyleBackColor = true;
           // 
           // lblSaveErrorLog
           // 
           this.lblSaveErrorLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.lblSaveErrorLog.Location = new System.Drawing.Point(378, 1);
           this.lblSaveErrorLog.Name = "lblSaveErrorLog";
           this.lblSaveErrorLog.Size = new System.Drawing.Size(62, 45);
           this.lblSaveErrorLog.TabIndex = 61;
           this.lblSaveErrorLog.Text = "Log Errors to Flash";
           this.lblSaveErrorLog.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
           // label31
           // 
           this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label31.Location = new System.Drawing.Point(211, 2);
           this.label31.Name = "label31";
           this.label31.Size = new System.Drawing.Size(94, 45);
           this.label31.TabIndex = 62;
           this.label31.Text = "Max Time for Regulation (ms)";
           this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
           // 
           // label30
           // 
           this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label30.Location = new System.Drawing.Point(148, 2);
           this.label30.Name = "label30";
           this.label30.Size = new System.Drawing.Size(63, 45);
           this.label30.TabIndex = 59;
           this.label30.Text = "Out of Reg Time (ms)";
           this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
           // 
           // rUv
           // 
           this.rUv.DecimalPlaces = 3;
           this.rUv.Increment = new decimal(new int[] {
            322265625,
            0,
            0,
            720896});
           this.rUv.Location = new System.Drawing.Point(68, 54);
           this.rUv.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
           this.rUv.Name = "rUv";
           this.rUv.Size = new System.Drawing.Size(71, 20);
           this.rUv.TabIndex = 57;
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
           this.panel1.Location = new System.Drawing.Point(9, 104);
           this.panel1.Name = "panel1";
           this.panel1.Size = new System.Drawing.Size(311, 188);
           this.panel1.TabIndex = 65;
           // 
           // rOv
           // 
           this.rOv.DecimalPlaces = 3;
           this.rOv.Increment = new decimal(new int[] {
            322265625,
            0,
            0,
            720896});
           this.rOv.Location = new System.Drawing.Point(68, 78);
           this.rOv.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
           this.rOv.Name = "rOv";
           this.rOv.Size = new System.Drawing.Size(71, 20);
           this.rOv.TabIndex = 56;
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label1.Location = new System.Drawing.Point(545, 33);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(94, 13);
           this.label1.TabIndex = 74;
           this.label1.Text = "Voltage Divider";
           // 
           // label2
           // 
           this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label2.Location = new System.Drawing.Point(446, 1);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(73, 45);
           this.label2.TabIndex = 75;
           this.label2.Text = "Sequence after Shutdown";
           this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
           // 
           // rIgnoreGlitchAlarms
           // 
           this.rIgnoreGlitchAlarms.AutoSize = true;
           this.rIgnoreGlitchAlarms.Location = new System.Drawing.Point(334, 57);
           this.rIgnoreGlitchAlarms.Name = "rIgnoreGlitchAlarms";
           this.rIgnoreGlitchAlarms.Size = new System.Drawing.Size(15, 14);
           this.rIgnoreGlitchAlarms.TabIndex = 76;
           this.rIgnoreGlitchAlarms.UseVisualStyleBackColor = true;
           // 
           // label3
           // 
           this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label3.Location = new System.Drawing.Point(310, 1);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(62, 45);
           this.label3.TabIndex = 77;
           this.label3.Text = "Ignore Glitch Alarms";
           this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
           // 
           // Rail_Configuration_Form
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(711, 299);
           this.Controls.Add(this.rIgnoreGlitchAlarms);
           this.Controls.Add(this.label3);
           this.Controls.Add(this.label2);
           this.Controls.Add(this.label1);
           this.Controls.Add(this.myCloseButton);
           this.Controls.Add(this.applyButton);
           this.Controls.Add(this.label42);
           this.Controls.Add(this.label44);
           this.Controls.Add(this.rResequenceAfterShutdown);
           this.Controls.Add(this.label43);
           this.Controls.Add(this.label37);
           this.Controls.Add(this.pu);
           this.Controls.Add(this.pd);
           this.Controls.Add(this.panel2);
           this.Controls.Add(this.label29);
           this.Controls.Add(this.label25);
           this.Controls.Add(this.rSaveErrorLog);
           this.Controls.Add(this.rMaxReg);
           this.Controls.Add(this.rGlitch);
           this.Controls.Add(this.rActiveLow);
           this.Controls.Add(this.lblSaveErrorLog);
           this.Controls.Add(this.label31);
           this.Controls.Add(this.label30);
           this.Controls.Add(this.rUv);
           this.Controls.Add(this.panel1);
           this.Controls.Add(this.rOv);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
           this.MaximizeBox = false;
           this.Name = "Rail_Configuration_Form";
           this.Text = "Rail Configuration";
           this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rail_Configuration_Form_FormClosing);
           this.Load += new System.EventHandler(this.Configuration_Load);
           ((System.ComponentModel.ISupportInitialize)(this.seqTimeMs)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.seqParentRegMs)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.seqParentVvolts)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.sdRetryFixedCount)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pu)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pd)).EndInit();
           this.panel2.ResumeLayout(false);
           this.panel2.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.rMaxReg)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rGlitch)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rUv)).EndInit();
           this.panel1.ResumeLayout(false);
           this.panel1.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.rOv)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();
      }

        /// <summary>
        /// Builds the controls first so the fields exist, then stores the references. Nothing is
        /// read from mSi until the Load event, so the controls show designer defaults until the
        /// form is shown or updateForm is called.
        /// </summary>
        public Rail_Configuration_Form(int railNum, Main_Form main, ref Sequencer_Interface_Project.Sequencer_Interface_Project si, bool AllowSelfDependencies)
        {
            this.InitializeComponent();
            mMainForm = main;
            mSi = si;
            mRailNum = railNum;
            mAllowSelfDependencies = AllowSelfDependencies;
        }

        private void Configuration_Load(object sender, EventArgs e)
        {
            // For rail 3 the caption becomes "Rail Configuration (3)".
            this.Text = "Rail Configuration (" + mRailNum.ToString() + ")";

            // Fills every control from mSi. The Checked assignments inside it also run the
            // check-box handlers, which is how the enabled state of the dependent inputs is
            // restored.
            updateForm();


            // Pull-up and pull-down are read a second time here. If a get fails, the control keeps
            // its current value. A value read must lie within the control's 0..1000 range, since
            // NumericUpDown.Value throws on anything outside Minimum..Maximum.
            System.Single pullup = 0.0f;
            if (mSi.getPullup(mRailNum, ref pullup))
            {
                pu.Value = (decimal)pullup;
            }

            System.Single pulldown = 0.0f;
            if (mSi.getPulldown(mRailNum, ref pulldown))
            {
                pd.Value = (decimal)pulldown;
            }

            // Tool tip texts are attached at load time, each one through its own ToolTip
            // component.
            toolTip2.SetToolTip(this.rActiveLow, "Select this check box to mark the current rail's enable signal as active low. If unchecked it will be configured as active high.");
            toolTip3.SetToolTip(this.rUv, "Undervoltage threshold for the selected rail.");
            toolTip4.SetToolTip(this.rOv, "Overvoltage threshold for the selected rail.");
            toolTip5.SetToolTip(this.pu, "Pullup resistor value of this rail. This value (along with pull-down resistor) will be used to calculate actual rail volage).");
            toolTip6.SetToolTip(this.pd, "Pulldown resistor value of this rail. This value (along with pull-up resistor) will be used to calculate actual rail voltage).");
            toolTip7.SetToolTip(this.rGlitch, "Out of regulation width: Number of milliseconds that a voltage rail is allowed to be outside of regulation before declaring a fault.");
            toolTip8.SetToolTip(this.rMaxReg, "Maximum amount of time a rail must achieve regulation from time it is enabled without declaring a fault.");
            toolTip9.SetToolTip(this.rSaveErrorLog, "If checked, will save error logs to flash memory if this rail experiences a fault.");
            toolTip10.SetToolTip(this.seqNone, "Do not sequence the selected rail.");
            toolTip11.SetToolTip(this.seqTime, "Sequence the selected rail based on the given number of milliseconds from when system is started.");
            toolTip12.SetToolTip(this.seqParentReg, "Sequence the selected rail based on the given parent rail being in regulation, after the given time delay has passed.");
            toolTip13.SetToolTip(this.seqParentV, "Sequence the selected rail based on the given parent rail being at the given voltage.");
            toolTip14.SetToolTip(this.seqParentRegParent, "Parent rail used for sequencing.");
            toolTip15.SetToolTip(this.seqParentVParent, "Parent rail used for sequencing.");
            toolTip16.SetToolTip(this.sdIgnore, "Ignore faults on this rail and do not rescan.");
            toolTip18.SetToolTip(this.sdRetryFixed, "Retry the current rail the given number of times.");
            toolTip19.SetToolTip(this.sdRetryContinuous, "Retry the current rail during faults continuously.");
            toolTip20.SetToolTip(this.sdResequence, "Sequence the system during fault condition on this rail.");
            toolTip21.SetToolTip(this.label35, "Selected rails and GPOs will be shutdown if a fault occurs on the given rail and it is not ignored.");
            toolTip29.SetToolTip(this.rMonitor, "If checked, the selected rail is not monitored for faults.");
            toolTip30.SetToolTip(this.rResequenceAfterShutdown, "If checked, the system will sequence after the rail is shutdown.");
        }

        /// <summary>
        /// Public so the owner can refresh the dialog. Each get returns false on failure, and in
        /// that case its control is left unchanged, so a partly failed refresh mixes new values
        /// with whatever was shown before. Each numeric value read must fit its control's range or
        /// NumericUpDown.Value throws.
        /// </summary>
        public void updateForm()
        {
            System.Single pullup = 0.0f;
            System.Single pulldown = 0.0f;
            if (mSi.getPullup(mRailNum, ref pullup))
            {
                pu.Value = System.Convert.ToDecimal(pullup);
            }
            if (mSi.getPulldown(mRailNum, ref pulldown))
            {
                pd.Value = System.Convert.ToDecimal(pulldown);
            }

            System.Boolean rActive = false;
            // A polarity of true ticks Active Low. saveFormToParams writes this same check state
            // back through setPolarity.
            if (mSi.getPolarity(mRailNum, out rActive))
            {
                if(rActive == true) {
                    rActiveLow.Checked = true;
                }
                else
                {
                    rActiveLow.Checked = false;
                }
            }

            // The dividers are declared at method scope because the monitoring test after the
            // sequencing switch compares them. Only the thresholds are displayed.
            Int32 uvDivider = 0;
            System.Single uvThreshold = 0.0f;
            if (mSi.getUvThreshold(mRailNum, ref uvDivider, ref uvThreshold))
            {
                rUv.Value = System.Convert.ToDecimal(uvThreshold);
            }
            Int32 ovDivider = 0;
            System.Single ovThreshold = 0.0f;
            if (mSi.getOvThreshold(mRailNum, ref ovDivider, ref ovThreshold))
            {
                rOv.Value = System.Convert.ToDecimal(ovThreshold);
            }
            System.Single outOfReg = 0.0f;
            // The out-of-regulation width is shown with one decimal place; rGlitch accepts 0.0 to
            // 409.5.
            if (mSi.getOutOfRegulationWidth(mRailNum, out outOfReg))
            {
                rGlitch.Value = System.Convert.ToDecimal(outOfReg);
            }
            System.Int32 maxReg = 0;
            // The ramp time must fall within rMaxReg's 1..4095 range; its Minimum is 1, not 0.
            if (mSi.getRampTime(mRailNum, out maxReg))
            {
                rMaxReg.Value = maxReg;
            }
            System.Boolean saveRailLog = false;
            if (mSi.getSaveRailLog(mRailNum, out saveRailLog))
            {
                if (saveRailLog == true)
                {
                    rSaveErrorLog.Checked = true;
                }
                else
                {
                    rSaveErrorLog.Checked = false;
                }
            }
            System.Boolean ignoreGlitchAlarms = false;
            if (mSi.getIgnoreGlitchAlarms(mRailNum, out ignoreGlitchAlarms))
            {
                rIgnoreGlitchAlarms.Checked = ignoreGlitchAlarms;
            }
            // seqTime carries the delay for both the TIME and PARENT_REG types. seqVoltage is used
            // only for PARENT_VOLTAGE, and seqParent only for the two parent types.
            Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType seqType = new Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType();
            System.Int32 seqTime = 0;
            System.Single seqVoltage = 0.0f;
            System.Boolean seqReseqAfterSd = false;
            System.Boolean seqEnabled = false;
            System.Int32 seqParent = 0;
            Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling faultHandling = new Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling();
            // The sequencing choice, the monitoring and fault-handling boxes, and the shutdown
            // dependencies are all refreshed only when this call succeeds.
            if (mSi.getSequencingParameters(mRailNum, out seqEnabled, out seqType, out seqTime, out seqVoltage, out seqReseqAfterSd, out seqParent, out faultHandling))
            {
                rResequenceAfterShutdown.Checked = seqReseqAfterSd;
                // Each case ticks one sequencing box. Those Checked assignments fire the
                // CheckedChanged handlers, which enable seqTimeMs, seqParentRegMs, seqParentVvolts
                // or the parent combos as needed. A type outside the four cases leaves the boxes
                // as they were.
                switch (seqType)
                {
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_NONE:
                        this.seqNone.Checked = true;
                        this.seqNone.CheckState = CheckState.Checked;
                        this.seqTime.Checked = false;
                        this.seqParentReg.Checked = false;
                        this.seqParentV.Checked = false;
                        break;
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_TIME:
                        this.seqNone.Checked = false;
                        this.seqTime.Checked = true;
                        this.seqTime.CheckState = CheckState.Checked;
                        this.seqParentReg.Checked = false;
                        this.seqParentV.Checked = false;
                        this.seqTimeMs.Value = System.Convert.ToDecimal(seqTime);
                        break;
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_REG:
                        this.seqNone.Checked = false;
                        this.seqTime.Checked = false;
                        this.seqParentReg.Checked = true;
                        this.seqParentReg.CheckState = CheckState.Checked;
                        this.seqParentV.Checked = false;
                        this.seqParentRegMs.Value = System.Convert.ToDecimal(seqTime);
                        // Converts the rail number to a list position in a list that may lack the
                        // rail's own entry. Example: rail 3 with parent 5. "Rail 3" is removed, 5
                        // > 3 so the parent becomes 4, and index 3 selects "Rail 5". A parent of 2
                        // stays 2 and selects index 1, "Rail 2".
                        if (mAllowSelfDependencies == false)
                        {
                            seqParentRegParent.Items.Remove("Rail " + mRailNum.ToString());
                            if (seqParent > mRailNum)
                                seqParent--;
                        }
                        // A stored parent of 0 gives index -1, which clears the selection instead
                        // of choosing a rail.
                        seqParentRegParent.SelectedIndex = seqParent-1;
                        break;
                    case Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE:
                        this.seqNone.Checked = false;
                        this.seqTime.Checked = false;
                        this.seqParentReg.Checked = false;
                        this.seqParentV.Checked = true;
                        this.seqParentV.CheckState = CheckState.Checked;
                        this.seqParentVvolts.Value = System.Convert.ToDecimal(seqVoltage);
                        // Same position mapping as the regulation-parent case, applied to the
                        // voltage-parent list.
                        if (mAllowSelfDependencies == false)
                        {
                            seqParentVParent.Items.Remove("Rail " + mRailNum.ToString());
                            if (seqParent > mRailNum)
                                seqParent--;
                        }
                        seqParentVParent.SelectedIndex = seqParent-1;
                        break;
                }

                // A UV divider of 0 together with an OV divider of 1024 is taken as "not
                // monitored". In that case the form ticks rMonitor (labelled Ignore) and clears
                // every fault-handling box, and the stored fault handling is not shown.
                if ((uvDivider == 0) && (ovDivider == 1024))
                {
                    rMonitor.Checked = true;
                    this.sdIgnore.Checked = false;
                    this.sdRetryFixed.Checked = false;
                    this.sdRetryContinuous.Checked = false;
                    this.sdResequence.Checked = false;
                } 
                else 
                {
                    rMonitor.Checked = false;
                    // RETRY_0 through RETRY_4 all tick sdRetryFixed and differ only in the count
                    // shown; for example, RETRY_3 puts 3 in sdRetryFixedCount. saveFormToParams
                    // maps the count back the same way. SHUTDOWN is shown by sdResequence, whose
                    // label reads "Sequence".
                    switch (faultHandling)
                    {
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_IGNORE:
                            this.sdIgnore.Checked = true;
                            this.sdIgnore.CheckState = CheckState.Checked;
                            this.sdRetryFixed.Checked = false;
                            this.sdRetryContinuous.Checked = false;
                            this.sdResequence.Checked = false;
                            break;
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_0:
                            this.sdIgnore.Checked = false;
                            this.sdRetryFixed.Checked = true;
                            this.sdRetryFixed.CheckState = CheckState.Checked;
                            this.sdRetryContinuous.Checked = false;
                            this.sdResequence.Checked = false;
                            this.sdRetryFixedCount.Value = System.Convert.ToDecimal(0);
                            break;
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_1:
                            this.sdIgnore.Checked = false;
                            this.sdRetryFixed.Checked = true;
                            this.sdRetryFixed.CheckState = CheckState.Checked;
                            this.sdRetryContinuous.Checked = false;
                            this.sdResequence.Checked = false;
                            this.sdRetryFixedCount.Value = System.Convert.ToDecimal(1);
                            break;
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_2:
                            this.sdIgnore.Checked = false;
                            this.sdRetryFixed.Checked = true;
                            this.sdRetryFixed.CheckState = CheckState.Checked;
                            this.sdRetryContinuous.Checked = false;
                            this.sdResequence.Checked = false;
                            this.sdRetryFixedCount.Value = System.Convert.ToDecimal(2);
                            break;
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_3:
                            this.sdIgnore.Checked = false;
                            this.sdRetryFixed.Checked = true;
                            this.sdRetryFixed.CheckState = CheckState.Checked;
                            this.sdRetryContinuous.Checked = false;
                            this.sdResequence.Checked = false;
                            this.sdRetryFixedCount.Value = System.Convert.ToDecimal(3);
                            break;
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_4:
                            this.sdIgnore.Checked = false;
                            this.sdRetryFixed.Checked = true;
                            this.sdRetryFixed.CheckState = CheckState.Checked;
                            this.sdRetryContinuous.Checked = false;
                            this.sdResequence.Checked = false;
                            this.sdRetryFixedCount.Value = System.Convert.ToDecimal(4);
                            break;
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_CONTINUOUS:
                            this.sdIgnore.Checked = false;
                            this.sdRetryFixed.Checked = false;
                            this.sdRetryContinuous.Checked = true;
                            this.sdRetryContinuous.CheckState = CheckState.Checked;
                            this.sdResequence.Checked = false;
                            break;
                        case Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_SHUTDOWN:
                            this.sdIgnore.Checked = false;
                            this.sdRetryFixed.Checked = false;
                            this.sdRetryContinuous.Checked = false;
                            this.sdResequence.Checked = true;
                            this.sdResequence.CheckState = CheckState.Checked;
                            break;
                    }
                }
               // Entries 0-7 are rails 1-8 and entries 8-11 are GPO1-GPO4; saveFormToParams writes
               // the same layout.
               bool[] sdDependencies = new bool[12];
                if (mSi.getDependencies(mRailNum, ref sdDependencies))
                {
                    rSdMask1.Checked = sdDependencies[0];
                    rSdMask2.Checked = sdDependencies[1];
                    rSdMask3.Checked = sdDependencies[2];
                    rSdMask4.Checked = sdDependencies[3];
                    rSdMask5.Checked = sdDependencies[4];
                    rSdMask6.Checked = sdDependencies[5];
                    rSdMask7.Checked = sdDependencies[6];
                    rSdMask8.Checked = sdDependencies[7];
                    rSdMaskGpo1.Checked = sdDependencies[8];
                    rSdMaskGpo2.Checked = sdDependencies[9];
                    rSdMaskGpo3.Checked = sdDependencies[10];
                    rSdMaskGpo4.Checked = sdDependencies[11];
                }
            }
        }

        /// <summary>
        /// Writes the controls to mSi in a fixed order. From the polarity step on, the first
        /// failing set shows a message and returns false, and the remaining settings are not
        /// written. Sets made before a failure are not undone here. Its last step recomputes the
        /// last unused sequence from the shutdown masks of all eight rails.
        /// </summary>
        private Boolean saveFormToParams(System.Int32 railNum)
        {
            // pull-down resistor
            if (!mSi.setPulldown(mRailNum, (float)pd.Value))
            {
                // Pull-down and pull-up failures only show a message. The save continues and these
                // failures do not affect the return value.
                MessageBox.Show("Error setting pulldown value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Pull-up and pull-down use mRailNum while the rest use railNum. applyButton passes
            // mRailNum, so both name the same rail.
            if (!mSi.setPullup(mRailNum, (float)pu.Value))
            {
                MessageBox.Show("Error setting pullup value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!mSi.setPolarity(railNum, this.rActiveLow.Checked))
            {
                MessageBox.Show("Error setting polarity for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Sets direction 0 (the error text calls it output) and then the level: 1 when Active
            // Low is ticked, 0 otherwise. For either polarity this is the level opposite the
            // active one.
            if (!mSi.setGpDir(railNum, 0))
            {
                MessageBox.Show("Error setting EN direction to output for EN " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Int32 end = 0;
            if (rActiveLow.Checked == true)
            {
                end = 1;
            }
            if (!mSi.setGpVal(railNum, end))
            {
                MessageBox.Show("Error setting EN level for EN " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The thresholds are written only while rMonitor is clear. When it is ticked,
            // disableUvOvThresholds is called instead and the values in rUv and rOv are not sent.
            if (this.rMonitor.Checked == false)
            {
                if (!mSi.setUvThreshold(railNum, (float)rUv.Value))
                {
                    MessageBox.Show("Error setting UV Threshold for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!mSi.setOvThreshold(railNum, (float)rOv.Value))
                {
                    MessageBox.Show("Error setting OV Threshold for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
               if (!mSi.disableUvOvThresholds(railNum))
                {
                    MessageBox.Show("Error disabling UV and OV Threshold for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The glitch width goes out as a float. For example, 2.5 in rGlitch is sent as 2.5f,
            // and the time limit is truncated to an Int32.
            if (!mSi.setOutOfRegulationWidth(railNum, (float)rGlitch.Value))
            {
                MessageBox.Show("Error setting out of regulation width for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!mSi.setRampTime(railNum, (Int32)rMaxReg.Value))
            {
                MessageBox.Show("Error setting maximum regulation time for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!mSi.setSaveRailLog(railNum, this.rSaveErrorLog.Checked))
            {
                MessageBox.Show("Error setting save rail error log to flash for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!mSi.setIgnoreGlitchAlarms(railNum, this.rIgnoreGlitchAlarms.Checked))
            {
                MessageBox.Show("Error setting ignore glitch alarms for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // These defaults are what get sent when no branch overrides them. NONE and TIME
            // therefore send parent 1 and 0 volts.
            Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType seqType = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_NONE;
            Single seqVolts = 0;
            Int32 seqParent = 1;
            // The order of the checks decides the type. If none of the first three boxes is
            // ticked, the else branch picks parent voltage.
            if (seqNone.Checked == true)
            {
                seqType = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_NONE;
            }
            else if (this.seqTime.Checked == true)
            {
                seqType = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_TIME;
            }
            else if (seqParentReg.Checked == true)
            {
                // figure out which parent is selected
                seqParent = seqParentRegParent.SelectedIndex+1;
                // Reverses the mapping done in updateForm. Example: rail 3 with "Rail 3" removed.
                // Index 2 ("Rail 4") gives 3, 3 >= 3 so the parent becomes 4. Index 1 ("Rail 2")
                // stays 2.
                if ((mAllowSelfDependencies == false) && (seqParent >= railNum))
                    seqParent++;
                seqType = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_REG;
            }
            else
            {
                seqParent = seqParentVParent.SelectedIndex+1;
                // Same reverse mapping for the voltage-parent list. With no selection,
                // SelectedIndex is -1, which gives parent 0 before the shift.
                if ((mAllowSelfDependencies == false) && (seqParent >= railNum))
                    seqParent++;
                seqType = Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_VOLTAGE;
                seqVolts = (Single)seqParentVvolts.Value;
            }

            Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling sd = new Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling();
            // If rMonitor is ticked, all four fault boxes are clear, so the chain ends at SHUTDOWN
            // for an unmonitored rail.
            if (sdIgnore.Checked == true)
            {
                sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_IGNORE;
            }
            else if (sdRetryFixed.Checked == true)
            {
                // sdRetryFixedCount is limited to 0..4, so the final else only ever receives 4.
                if (sdRetryFixedCount.Value == System.Convert.ToDecimal(0))
                {
                    sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_0;
                }
                else if (sdRetryFixedCount.Value == System.Convert.ToDecimal(1))
                {
                    sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_1;
                }
                else if (sdRetryFixedCount.Value == System.Convert.ToDecimal(2))
                {
                    sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_2;
                }
                else if (sdRetryFixedCount.Value == System.Convert.ToDecimal(3))
                {
                    sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_3;
                }
                else // == 4
                {
                    sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_4;
                }
            }
            else if (sdRetryContinuous.Checked == true)
            {
                sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_RETRY_CONTINUOUS;
            }
            else
            {
                sd = Sequencer_Interface_Project.Sequencer_Interface_Project.FaultHandling.FAULT_HANDLING_SHUTDOWN;
            }

            // The delay is taken from the input that belongs to the chosen type. NONE and
            // PARENT_VOLTAGE send 0.
            Int32 seqTime = 0;
            if (seqType == Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_TIME)
            {
                seqTime = (Int32)seqTimeMs.Value;
            }
            else if (seqType == Sequencer_Interface_Project.Sequencer_Interface_Project.SequenceType.SEQUENCE_TYPE_PARENT_REG)
            {
                seqTime = (Int32)seqParentRegMs.Value;
            }
            // The enabled flag is simply the inverse of seqNone, so any of the other three types
            // marks sequencing as enabled.
            if (!mSi.setSequencingParameters(railNum, !seqNone.Checked, seqType, seqTime, seqVolts, rResequenceAfterShutdown.Checked, seqParent, sd))
            {
                MessageBox.Show("Error setting sequencing parameters for rail " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Disabled mask boxes keep their Checked state, so they are written here even when the
            // fault handling chosen does not enable them.
            bool[] mDependencies = new bool[12];
            mDependencies[0] = rSdMask1.Checked;
            mDependencies[1] = rSdMask2.Checked;
            mDependencies[2] = rSdMask3.Checked;
            mDependencies[3] = rSdMask4.Checked;
            mDependencies[4] = rSdMask5.Checked;
            mDependencies[5] = rSdMask6.Checked;
            mDependencies[6] = rSdMask7.Checked;
            mDependencies[7] = rSdMask8.Checked;
            mDependencies[8] = rSdMaskGpo1.Checked;
            mDependencies[9] = rSdMaskGpo2.Checked;
            mDependencies[10] = rSdMaskGpo3.Checked;
            mDependencies[11] = rSdMaskGpo4.Checked;
            if (!mSi.setDependencies(railNum, mDependencies))
            {
                MessageBox.Show("Error setting dependencies for rail: " + railNum, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // find all rails that any rail shuts down and set the last unused sequence
            // to the sum of their shutdown delays
            bool[] usedRails = new bool[8] { false, false, false, false, false, false, false, false };
            // Reads back all eight rails, including the one just written, so the union already
            // reflects this form's new mask. Only entries 0-7 are combined; the GPO entries play
            // no part in the delay.
            bool[] deps = new bool[12];
            for (int i = 1; i <= 8; ++i)
            {
                if (!mSi.getDependencies(i, ref deps))
                {
                    MessageBox.Show("Error getting dependencies for rail: " + i, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                for (int j = 0; j < 8; ++j)
                {
                    usedRails[j] = usedRails[j] || deps[j];
                }
            }
            // Sums the shutdown delays of every rail that any rail's mask shuts down, then adds 5.
            // Example: rails 2 and 5 are used, with delays 10 and 20, giving 35. Results above
            // 0xffff (65535) are clamped.
            Int32 sdDelay = 0;
            Int32 totDelay = 0;
            for (int j = 0; j < 8; ++j)
            {
                if (usedRails[j] == true)
                {
                    sdDelay = 0;
                    if (!mSi.getShutdownDelay(j+1, out sdDelay))
                    {
                        MessageBox.Show("Error getting shutdown delay for rail: " + (j+1), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    totDelay += sdDelay;
                }
            }
            totDelay += 5;
            totDelay = (totDelay > 0xffff) ? 0xffff : totDelay;
            if (!mSi.setLastUnusedSequence(totDelay))
            {
                MessageBox.Show("Error setting last unused sequence", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exclusive-choice pattern shared by the handlers below. Ticking a box clears the others,
        /// and each of those runs its own handler. The last line recomputes the box from the
        /// others, so clearing the only ticked box ticks it again. seqNone has no input of its own
        /// to enable.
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

        /// <summary>
        /// Example: with seqNone ticked, the user ticks Time. This handler clears seqNone, whose
        /// handler recomputes it as false because Time is already ticked. The last line then keeps
        /// Time ticked and enables seqTimeMs.
        /// </summary>
        private void seqTime_CheckedChanged(object sender, EventArgs e)
        {
            if (seqTime.Checked == true)
            {
                seqNone.Checked = false;
                seqParentReg.Checked = false;
                seqParentV.Checked = false;
            }
            // The chained assignment sets the box and the enable of its millisecond input from the
            // same expression, so the input is usable only while Time is the chosen type.
            seqTime.Checked = seqTimeMs.Enabled = !(seqNone.Checked | seqParentReg.Checked | seqParentV.Checked);
        }
        /// <summary>
        /// When self-dependencies are disallowed, ticking this box removes the edited rail from the
        /// regulation-parent list before the user picks from it. The last line enables the delay
        /// input and the combo only while this type is chosen.
        /// </summary>
        private void seqParentReg_CheckedChanged(object sender, EventArgs e)
        {
            if (seqParentReg.Checked == true)
            {
                seqNone.Checked = false;
                seqTime.Checked = false;
                seqParentV.Checked = false;
                if (mAllowSelfDependencies == false)
                {
                    seqParentRegParent.Items.Remove("Rail " + mRailNum.ToString());
                }
            }
            seqParentReg.Checked = seqParentRegMs.Enabled = seqParentRegParent.Enabled = !(seqNone.Checked | seqTime.Checked | seqParentV.Checked);
        }

        /// <summary>
        /// Same pattern for the voltage-parent type: removes the rail's own entry when required,
        /// and enables the voltage input and parent combo only while this box is ticked.
        /// </summary>
        private void seqParentV_CheckedChanged(object sender, EventArgs e)
        {
            if (seqParentV.Checked == true)
            {
                seqNone.Checked = false;
                seqTime.Checked = false;
                seqParentReg.Checked = false;
                if (mAllowSelfDependencies == false)
                {
                    seqParentVParent.Items.Remove("Rail " + mRailNum.ToString());
                }
            }
            seqParentV.Checked = seqParentVvolts.Enabled = seqParentVParent.Enabled = !(seqNone.Checked | seqTime.Checked | seqParentReg.Checked);
        }

        /// <summary>
        /// Second exclusive group, for monitoring and fault handling. Ticking Ignore clears the
        /// four fault boxes and disables the UV, OV and max-regulation inputs and the shutdown
        /// boxes; rGlitch stays enabled. Clearing it while nothing else is ticked ticks it again.
        /// </summary>
        private void rMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (rMonitor.Checked == true)
            {
                sdIgnore.Checked = false;
                sdRetryFixed.Checked = false;
                setDependenciesCheckboxEnables(false);
                sdRetryContinuous.Checked = false;
                sdResequence.Checked = false;
                rUv.Enabled = false;
                rOv.Enabled = false;
                rMaxReg.Enabled = false;
            }
            rMonitor.Checked = !(sdIgnore.Checked | sdRetryFixed.Checked | sdRetryContinuous.Checked | sdResequence.Checked);
        }

        /// <summary>
        /// Log Only re-enables the threshold and max-regulation inputs but leaves the shutdown
        /// boxes disabled.
        /// </summary>
        private void sdIgnore_CheckedChanged(object sender, EventArgs e)
        {
            if (sdIgnore.Checked == true)
            {
                rMonitor.Checked = false;
                sdRetryFixed.Checked = false;
                setDependenciesCheckboxEnables(false);
                sdRetryContinuous.Checked = false;
                sdResequence.Checked = false;
                rUv.Enabled = true;
                rOv.Enabled = true;
                rMaxReg.Enabled = true;
            }
            sdIgnore.Checked = !(rMonitor.Checked | sdRetryFixed.Checked | sdRetryContinuous.Checked | sdResequence.Checked);
        }

        /// <summary>
        /// Retry is the only choice that enables the twelve shutdown boxes. Through the chained
        /// assignment, it also controls whether the retry count can be edited.
        /// </summary>
        private void sdRetryFixed_CheckedChanged(object sender, EventArgs e)
        {
            if (sdRetryFixed.Checked == true)
            {
                rMonitor.Checked = false;
                sdIgnore.Checked = false;
                setDependenciesCheckboxEnables(true);
                sdRetryContinuous.Checked = false;
                sdResequence.Checked = false;
                rUv.Enabled = true;
                rOv.Enabled = true;
                rMaxReg.Enabled = true;
            }
            sdRetryFixed.Checked = sdRetryFixedCount.Enabled = !(rMonitor.Checked | sdIgnore.Checked | sdRetryContinuous.Checked | sdResequence.Checked);
        }

        /// <summary>
        /// Continuous retry enables the threshold inputs and keeps the shutdown boxes disabled.
        /// </summary>
        private void sdRetryContinuous_CheckedChanged(object sender, EventArgs e)
        {
            if (sdRetryContinuous.Checked == true)
            {
                rMonitor.Checked = false;
                sdIgnore.Checked = false;
                sdRetryFixed.Checked = false;
                setDependenciesCheckboxEnables(false);
                sdResequence.Checked = false;
                rUv.Enabled = true;
                rOv.Enabled = true;
                rMaxReg.Enabled = true;
            }
            sdRetryContinuous.Checked = !(rMonitor.Checked | sdIgnore.Checked | sdRetryFixed.Checked | sdResequence.Checked);
        }

        /// <summary>
        /// Sequence (stored as SHUTDOWN) enables the threshold inputs and keeps the shutdown boxes
        /// disabled.
        /// </summary>
        private void sdResequence_CheckedChanged(object sender, EventArgs e)
        {
            if (sdResequence.Checked == true)
            {
                rMonitor.Checked = false;
                sdIgnore.Checked = false;
                sdRetryFixed.Checked = false;
                setDependenciesCheckboxEnables(false);
                sdRetryContinuous.Checked = false;
                rUv.Enabled = true;
                rOv.Enabled = true;
                rMaxReg.Enabled = true;
            }
            sdResequence.Checked = !(rMonitor.Checked | sdIgnore.Checked | sdRetryFixed.Checked | sdRetryContinuous.Checked);
        }

        /// <summary>
        /// A failed save shows two messages: the specific one from saveFormToParams and then this
        /// general one.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            if (!saveFormToParams(mRailNum))
            {
                MessageBox.Show("Error saving to PARAMS", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing raises FormClosing, which notifies the main form.
        /// </summary>
        private void myCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changes only whether the twelve shutdown boxes can be clicked. Their Checked values stay
        /// as they are.
        /// </summary>
        private void setDependenciesCheckboxEnables(bool state)
        {
            rSdMask1.Enabled = state;
            rSdMask2.Enabled = state;
            rSdMask3.Enabled = state;
            rSdMask4.Enabled = state;
            rSdMask5.Enabled = state;
            rSdMask6.Enabled = state;
            rSdMask7.Enabled = state;
            rSdMask8.Enabled = state;
            rSdMaskGpo1.Enabled = state;
            rSdMaskGpo2.Enabled = state;
            rSdMaskGpo3.Enabled = state;
            rSdMaskGpo4.Enabled = state;
        }

        /// <summary>
        /// Runs on every close, whether from the Close button or the window frame, and passes the
        /// rail number so Main_Form knows which dialog closed.
        /// </summary>
        private void Rail_Configuration_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            mMainForm.myCloseForm(mRailNum);
        }
    }
}

/*
 * Options dialog whose public properties read and write its checkboxes and numeric box directly,
 * so the controls themselves hold the recording settings. Checking ring buffering disables
 * server-side buffering and enables the buffer size controls. Checking server-side buffering
 * disables the ring buffer box. OK and Cancel set the dialog result before closing.
 */
using System;
using System.Windows.Forms;

namespace Agilent.SA.XRay
{
    public class optionsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox ringBufferCheckBox;
        private System.Windows.Forms.CheckBox serverSideBufferCheckBox;
        private System.Windows.Forms.CheckBox minimumEventsCheckBox;
        private System.Windows.Forms.Label bufferSizeLabel;
        private System.Windows.Forms.NumericUpDown bufferSizeUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CheckBox doNotRestartCheckBox;
        private ToolTip toolTip1;

        public bool RecordMimimumEvents
        {
            get { return minimumEventsCheckBox.Checked; }
            set { minimumEventsCheckBox.Checked = value; }
        }

        public bool UseRingBuffer
        {
            get { return ringBufferCheckBox.Checked; }
            set { ringBufferCheckBox.Checked = value; }
        }

        /// <summary>
        /// Setter throws ArgumentOutOfRangeException outside the Minimum and Maximum set in
        /// InitializeComponent (10 to 1000): 5 or 2000 fail, 100 (the default) works.
        /// </summary>
        public int RingBufferSize
        {
            get { return (int)bufferSizeUpDown.Value; }
            set { bufferSizeUpDown.Value = value; }
        }

        public bool EnableSeverSideBuffering
        {
            get { return serverSideBufferCheckBox.Checked; }
            set { serverSideBufferCheckBox.Checked = value; }
        }

        public bool DoNotRestartSatateMachine
        {
            get { return doNotRestartCheckBox.Checked; }
            set {
                doNotRestartCheckBox.Checked = value;
            }
        }

        public optionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CheckedChanged also fires when UseRingBuffer is assigned, so property setters update the
        /// enabled states too. The size controls start disabled in the designer to match the
        /// unchecked default.
        /// </summary>
        private void ringBufferCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bufferSizeLabel.Enabled = ringBufferCheckBox.Checked;
            bufferSizeUpDown.Enabled = ringBufferCheckBox.Checked;
            serverSideBufferCheckBox.Enabled = !ringBufferCheckBox.Checked;
        }

        /// <summary>
        /// Together with the ring buffer handler, checking either box disables the other, so a user
        /// can't turn both on from the form.
        /// </summary>
        private void serverSideBufferCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            ringBufferCheckBox.Enabled = !serverSideBufferCheckBox.Checked;
        }

        /// <summary>
        /// ControlBox is false, so these two buttons are the form's visible way to close, and each
        /// leaves a definite DialogResult.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it releases the tooltip along with the form.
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
            this.components = new System.ComponentModel.Container();
            this.ringBufferCheckBox = new System.Windows.Forms.CheckBox();
            this.serverSideBufferCheckBox = new System.Windows.Forms.CheckBox();
            this.minimumEventsCheckBox = new System.Windows.Forms.CheckBox();
            this.bufferSizeLabel = new System.Windows.Forms.Label();
            this.bufferSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.doNotRestartCheckBox = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bufferSizeUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ringBufferCheckBox
            // 
            this.ringBufferCheckBox.AutoSize = true;
            this.ringBufferCheckBox.Location = new System.Drawing.Point(13, 13);
            this.ringBufferCheckBox.Name = "ringBufferCheckBox";
            this.ringBufferCheckBox.Size = new System.Drawing.Size(101, 17);
            this.ringBufferCheckBox.TabIndex = 0;
            this.ringBufferCheckBox.Text = "Use Ring Buffer";
            this.toolTip1.SetToolTip(this.ringBufferCheckBox, "Ring Buffer automatically deletes recorded events from old one if the numbers of " +
        "recorded events exceed the buffer size.");
            this.ringBufferCheckBox.UseVisualStyleBackColor = true;
            this.ringBufferCheckBox.CheckedChanged += new System.EventHandler(this.ringBufferCheckBox_CheckedChanged);
            // 
            // serverSideBufferCheckBox
            // 
            this.serverSideBufferCheckBox.AutoSize = true;
            this.serverSideBufferCheckBox.Location = new System.Drawing.Point(13, 82);
            this.serverSideBufferCheckBox.Name = "serverSideBufferCheckBox";
            this.serverSideBufferCheckBox.Size = new System.Drawing.Size(126, 17);
            this.serverSideBufferCheckBox.TabIndex = 1;
            this.serverSideBufferCheckBox.Text = "Server Side Buffering";
            this.toolTip1.SetToolTip(this.serverSideBufferCheckBox, "Check this box if you want to make accurate recording for speed performance evalu" +
        "ation. Take care it may cause OutOfMemoryException if you tried to record long da" +
        "ta.");
            this.serverSideBufferCheckBox.UseVisualStyleBackColor = true;
            this.serverSideBufferCheckBox.CheckedChanged += new System.EventHandler(this.serverSideBufferCheckBox_CheckedChanged);
            // 
            // minimumEventsCheckBox
            // 
            this.minimumEventsCheckBox.AutoSize = true;
            this.minimumEventsCheckBox.Location = new System.Drawing.Point(13, 59);
            this.minimumEventsCheckBox.Name = "minimumEventsCheckBox";
            this.minimumEventsCheckBox.Size = new System.Drawing.Size(279, 17);
            this.minimumEventsCheckBox.TabIndex = 2;
            this.minimumEventsCheckBox.Text = "Record Minimum Events (State and DUT signals only)";
            this.toolTip1.SetToolTip(this.minimumEventsCheckBox, "Check this box if only state values of parameters and signals from DUT are needed" +
        ". Other internal information will not be recorded.");
            this.minimumEventsCheckBox.UseVisualStyleBackColor = true;
            // 
            // bufferSizeLabel
            // 
            this.bufferSizeLabel.AutoSize = true;
            this.bufferSizeLabel.Enabled = false;
            this.bufferSizeLabel.Location = new System.Drawing.Point(28, 35);
            this.bufferSizeLabel.Name = "bufferSizeLabel";
            this.bufferSizeLabel.Size = new System.Drawing.Size(58, 13);
            this.bufferSizeLabel.TabIndex = 3;
            this.bufferSizeLabel.Text = "Buffer Size";
            // 
            // bufferSizeUpDown
            // 
            this.bufferSizeUpDown.Enabled = false;
            this.bufferSizeUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.bufferSizeUpDown.Location = new System.Drawing.Point(90, 33);
            this.bufferSizeUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.bufferSizeUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.bufferSizeUpDown.Name = "bufferSizeUpDown";
            this.bufferSizeUpDown.Size = new System.Drawing.Size(54, 20);
            this.bufferSizeUpDown.TabIndex = 4;
            this.bufferSizeUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(124, 130);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(205, 130);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // doNotRestartCheckBox
            // 
            this.doNotRestartCheckBox.AutoSize = true;
            this.doNotRestartCheckBox.Location = new System.Drawing.Point(13, 106);
            this.doNotRestartCheckBox.Name = "doNotRestartCheckBox";
            this.doNotRestartCheckBox.Size = new System.Drawing.Size(253, 17);
            this.doNotRestartCheckBox.TabIndex = 7;
            this.doNotRestartCheckBox.Text = "Do Not Restart State Machine When Recording";
            this.toolTip1.SetToolTip(this.doNotRestartCheckBox, "Check this box if you do NOT want to restart the state machine when the recordin" +
        "g button is pressed.");
            this.doNotRestartCheckBox.UseVisualStyleBackColor = true;
            // 
            // optionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 159);
            this.ControlBox = false;
            this.Controls.Add(this.doNotRestartCheckBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.bufferSizeUpDown);
            this.Controls.Add(this.bufferSizeLabel);
            this.Controls.Add(this.minimumEventsCheckBox);
            this.Controls.Add(this.serverSideBufferCheckBox);
            this.Controls.Add(this.ringBufferCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "optionsForm";
            this.Text = "Options";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.bufferSizeUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

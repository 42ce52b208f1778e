namespace ExtractItAll.Forms
{
    partial class SettingsManager
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fixedDirBrowseButton = new System.Windows.Forms.Button();
            this.fixedDirTextBox = new System.Windows.Forms.TextBox();
            this.fixedDirRadioButton = new System.Windows.Forms.RadioButton();
            this.subDirRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trySmallFileFirstCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.threadPriorityComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.updateOnceADayCheckBox = new System.Windows.Forms.CheckBox();
            this.updatesCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.minimizeToTrayCheckBox = new System.Windows.Forms.CheckBox();
            this.extractItAllSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extractItAllSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fixedDirBrowseButton);
            this.groupBox1.Controls.Add(this.fixedDirTextBox);
            this.groupBox1.Controls.Add(this.fixedDirRadioButton);
            this.groupBox1.Controls.Add(this.subDirRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(482, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Extract archives to...";
            // 
            // fixedDirBrowseButton
            // 
            this.fixedDirBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fixedDirBrowseButton.Location = new System.Drawing.Point(450, 64);
            this.fixedDirBrowseButton.Name = "fixedDirBrowseButton";
            this.fixedDirBrowseButton.Size = new System.Drawing.Size(26, 23);
            this.fixedDirBrowseButton.TabIndex = 1;
            this.fixedDirBrowseButton.Text = "...";
            this.fixedDirBrowseButton.UseVisualStyleBackColor = true;
            this.fixedDirBrowseButton.Click += new System.EventHandler(this.fixedDirBrowseButton_Click);
            // 
            // fixedDirTextBox
            // 
            this.fixedDirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fixedDirTextBox.Location = new System.Drawing.Point(33, 66);
            this.fixedDirTextBox.Name = "fixedDirTextBox";
            this.fixedDirTextBox.ReadOnly = true;
            this.fixedDirTextBox.Size = new System.Drawing.Size(411, 20);
            this.fixedDirTextBox.TabIndex = 1;
            // 
            // fixedDirRadioButton
            // 
            this.fixedDirRadioButton.AutoSize = true;
            this.fixedDirRadioButton.Location = new System.Drawing.Point(6, 43);
            this.fixedDirRadioButton.Name = "fixedDirRadioButton";
            this.fixedDirRadioButton.Size = new System.Drawing.Size(90, 17);
            this.fixedDirRadioButton.TabIndex = 1;
            this.fixedDirRadioButton.Text = "fixed directory";
            this.fixedDirRadioButton.UseVisualStyleBackColor = true;
            this.fixedDirRadioButton.Click += new System.EventHandler(this.fixedDirRadioButton_Click);
            // 
            // subDirRadioButton
            // 
            this.subDirRadioButton.AutoSize = true;
            this.subDirRadioButton.Location = new System.Drawing.Point(6, 19);
            this.subDirRadioButton.Name = "subDirRadioButton";
            this.subDirRadioButton.Size = new System.Drawing.Size(124, 17);
            this.subDirRadioButton.TabIndex = 0;
            this.subDirRadioButton.Text = "dynamic subdirectory";
            this.subDirRadioButton.UseVisualStyleBackColor = true;
            this.subDirRadioButton.Click += new System.EventHandler(this.subDirRadioButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trySmallFileFirstCheckBox);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.threadPriorityComboBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(233, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Extraction Settings";
            // 
            // trySmallFileFirstCheckBox
            // 
            this.trySmallFileFirstCheckBox.AutoSize = true;
            this.trySmallFileFirstCheckBox.Location = new System.Drawing.Point(6, 63);
            this.trySmallFileFirstCheckBox.Name = "trySmallFileFirstCheckBox";
            this.trySmallFileFirstCheckBox.Size = new System.Drawing.Size(149, 17);
            this.trySmallFileFirstCheckBox.TabIndex = 2;
            this.trySmallFileFirstCheckBox.Text = "Try to extract small file first";
            this.toolTip.SetToolTip(this.trySmallFileFirstCheckBox, "If enabled, extraction tries to extract a small file first, to prevent unpacking " +
                    "hundreds of MB until wrong password is detected.");
            this.trySmallFileFirstCheckBox.UseVisualStyleBackColor = true;
            this.trySmallFileFirstCheckBox.CheckedChanged += new System.EventHandler(this.trySmallFileFirstCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Thread Priority:";
            // 
            // threadPriorityComboBox
            // 
            this.threadPriorityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.threadPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.threadPriorityComboBox.FormattingEnabled = true;
            this.threadPriorityComboBox.Location = new System.Drawing.Point(90, 19);
            this.threadPriorityComboBox.Name = "threadPriorityComboBox";
            this.threadPriorityComboBox.Size = new System.Drawing.Size(137, 21);
            this.threadPriorityComboBox.TabIndex = 2;
            this.threadPriorityComboBox.SelectedIndexChanged += new System.EventHandler(this.threadPriorityComboBox_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.updateOnceADayCheckBox);
            this.groupBox3.Controls.Add(this.updatesCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(242, 167);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(243, 67);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Updates";
            // 
            // updateOnceADayCheckBox
            // 
            this.updateOnceADayCheckBox.AutoSize = true;
            this.updateOnceADayCheckBox.Enabled = false;
            this.updateOnceADayCheckBox.Location = new System.Drawing.Point(28, 42);
            this.updateOnceADayCheckBox.Name = "updateOnceADayCheckBox";
            this.updateOnceADayCheckBox.Size = new System.Drawing.Size(101, 17);
            this.updateOnceADayCheckBox.TabIndex = 1;
            this.updateOnceADayCheckBox.Text = "only once a day";
            this.updateOnceADayCheckBox.UseVisualStyleBackColor = true;
            this.updateOnceADayCheckBox.CheckedChanged += new System.EventHandler(this.updateOnceADayCheckBox_CheckedChanged);
            // 
            // updatesCheckBox
            // 
            this.updatesCheckBox.AutoSize = true;
            this.updatesCheckBox.Location = new System.Drawing.Point(6, 19);
            this.updatesCheckBox.Name = "updatesCheckBox";
            this.updatesCheckBox.Size = new System.Drawing.Size(138, 17);
            this.updatesCheckBox.TabIndex = 0;
            this.updatesCheckBox.Text = "Check for new Updates";
            this.updatesCheckBox.UseVisualStyleBackColor = true;
            this.updatesCheckBox.CheckedChanged += new System.EventHandler(this.updatesCheckBox_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.minimizeToTrayCheckBox);
            this.groupBox4.Location = new System.Drawing.Point(242, 104);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(243, 57);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Appearance";
            // 
            // minimizeToTrayCheckBox
            // 
            this.minimizeToTrayCheckBox.AutoSize = true;
            this.minimizeToTrayCheckBox.Location = new System.Drawing.Point(6, 19);
            this.minimizeToTrayCheckBox.Name = "minimizeToTrayCheckBox";
            this.minimizeToTrayCheckBox.Size = new System.Drawing.Size(106, 17);
            this.minimizeToTrayCheckBox.TabIndex = 0;
            this.minimizeToTrayCheckBox.Text = "Minimize To Tray";
            this.minimizeToTrayCheckBox.UseVisualStyleBackColor = true;
            this.minimizeToTrayCheckBox.CheckedChanged += new System.EventHandler(this.minimizeToTrayCheckBox_CheckedChanged);
            // 
            // toolTip
            // 
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // SettingsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SettingsManager";
            this.Size = new System.Drawing.Size(488, 243);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extractItAllSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox fixedDirTextBox;
        private System.Windows.Forms.RadioButton fixedDirRadioButton;
        private System.Windows.Forms.RadioButton subDirRadioButton;
        private System.Windows.Forms.Button fixedDirBrowseButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox threadPriorityComboBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox updateOnceADayCheckBox;
        private System.Windows.Forms.CheckBox updatesCheckBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox minimizeToTrayCheckBox;
        private System.Windows.Forms.BindingSource extractItAllSettingsBindingSource;
        private System.Windows.Forms.CheckBox trySmallFileFirstCheckBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label1;
    }
}

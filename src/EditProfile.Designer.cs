namespace PrilaLio
{
    partial class EditProfile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.firstNameBoxLabel = new System.Windows.Forms.Label();
            this.firstNameBox = new System.Windows.Forms.TextBox();
            this.lastNameBoxLabel = new System.Windows.Forms.Label();
            this.lastNameBox = new System.Windows.Forms.TextBox();
            this.dobPickerLabel = new System.Windows.Forms.Label();
            this.dobPicker = new System.Windows.Forms.DateTimePicker();
            this.zipBoxLabel = new System.Windows.Forms.Label();
            this.zipBox = new System.Windows.Forms.TextBox();
            this.bgTestsBoxLabel = new System.Windows.Forms.Label();
            this.bgTestsBox = new System.Windows.Forms.NumericUpDown();
            this.diabetesTypeComboLabel = new System.Windows.Forms.Label();
            this.diabetesTypeCombo = new System.Windows.Forms.ComboBox();
            this.saveBtn = new System.Windows.Forms.Button();
            this.homeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // firstNameBoxLabel
            // 
            this.firstNameBoxLabel.AutoSize = true;
            this.firstNameBoxLabel.BackColor = System.Drawing.Color.Transparent;
            this.firstNameBoxLabel.Location = new System.Drawing.Point(20, 23);
            this.firstNameBoxLabel.Name = "firstNameBoxLabel";
            this.firstNameBoxLabel.Text = "First Name:";
            // 
            // firstNameBox
            // 
            this.firstNameBox.AccessibleName = "First Name";
            this.firstNameBox.Location = new System.Drawing.Point(190, 20);
            this.firstNameBox.Name = "firstNameBox";
            this.firstNameBox.Size = new System.Drawing.Size(200, 20);
            this.firstNameBox.TabIndex = 0;
            // 
            // lastNameBoxLabel
            // 
            this.lastNameBoxLabel.AutoSize = true;
            this.lastNameBoxLabel.BackColor = System.Drawing.Color.Transparent;
            this.lastNameBoxLabel.Location = new System.Drawing.Point(20, 55);
            this.lastNameBoxLabel.Name = "lastNameBoxLabel";
            this.lastNameBoxLabel.Text = "Last Name:";
            // 
            // lastNameBox
            // 
            this.lastNameBox.AccessibleName = "Last Name";
            this.lastNameBox.Location = new System.Drawing.Point(190, 52);
            this.lastNameBox.Name = "lastNameBox";
            this.lastNameBox.Size = new System.Drawing.Size(200, 20);
            this.lastNameBox.TabIndex = 1;
            // 
            // dobPickerLabel
            // 
            this.dobPickerLabel.AutoSize = true;
            this.dobPickerLabel.BackColor = System.Drawing.Color.Transparent;
            this.dobPickerLabel.Location = new System.Drawing.Point(20, 87);
            this.dobPickerLabel.Name = "dobPickerLabel";
            this.dobPickerLabel.Text = "Date of Birth:";
            // 
            // dobPicker
            // 
            this.dobPicker.AccessibleName = "Date of Birth";
            this.dobPicker.Location = new System.Drawing.Point(190, 84);
            this.dobPicker.Name = "dobPicker";
            this.dobPicker.Size = new System.Drawing.Size(200, 20);
            this.dobPicker.TabIndex = 2;
            this.dobPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // zipBoxLabel
            // 
            this.zipBoxLabel.AutoSize = true;
            this.zipBoxLabel.BackColor = System.Drawing.Color.Transparent;
            this.zipBoxLabel.Location = new System.Drawing.Point(20, 119);
            this.zipBoxLabel.Name = "zipBoxLabel";
            this.zipBoxLabel.Text = "Zip:";
            // 
            // zipBox
            // 
            this.zipBox.AccessibleName = "Zip";
            this.zipBox.Location = new System.Drawing.Point(190, 116);
            this.zipBox.Name = "zipBox";
            this.zipBox.Size = new System.Drawing.Size(200, 20);
            this.zipBox.TabIndex = 3;
            // 
            // bgTestsBoxLabel
            // 
            this.bgTestsBoxLabel.AutoSize = true;
            this.bgTestsBoxLabel.BackColor = System.Drawing.Color.Transparent;
            this.bgTestsBoxLabel.Location = new System.Drawing.Point(20, 151);
            this.bgTestsBoxLabel.Name = "bgTestsBoxLabel";
            this.bgTestsBoxLabel.Text = "Blood glucose tests a day:";
            // 
            // bgTestsBox
            // 
            this.bgTestsBox.AccessibleName = "Blood glucose tests a day";
            this.bgTestsBox.Location = new System.Drawing.Point(190, 148);
            this.bgTestsBox.Name = "bgTestsBox";
            this.bgTestsBox.Size = new System.Drawing.Size(200, 20);
            this.bgTestsBox.TabIndex = 4;
            this.bgTestsBox.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.bgTestsBox.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.bgTestsBox.Value = new decimal(new int[] {4, 0, 0, 0});
            // 
            // diabetesTypeComboLabel
            // 
            this.diabetesTypeComboLabel.AutoSize = true;
            this.diabetesTypeComboLabel.BackColor = System.Drawing.Color.Transparent;
            this.diabetesTypeComboLabel.Location = new System.Drawing.Point(20, 183);
            this.diabetesTypeComboLabel.Name = "diabetesTypeComboLabel";
            this.diabetesTypeComboLabel.Text = "Type of diabetes:";
            // 
            // diabetesTypeCombo
            // 
            this.diabetesTypeCombo.AccessibleName = "Type of diabetes";
            this.diabetesTypeCombo.Location = new System.Drawing.Point(190, 180);
            this.diabetesTypeCombo.Name = "diabetesTypeCombo";
            this.diabetesTypeCombo.Size = new System.Drawing.Size(200, 20);
            this.diabetesTypeCombo.TabIndex = 5;
            this.diabetesTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.diabetesTypeCombo.Items.AddRange(new object[] {
            "Select",
            "Type 1",
            "Type 2",
            "Gestational",
            "Other"});
            // 
            // saveBtn
            // 
            this.saveBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.saveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBtn.Location = new System.Drawing.Point(190, 240);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(110, 28);
            this.saveBtn.TabIndex = 6;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // homeBtn
            // 
            this.homeBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.homeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.homeBtn.Location = new System.Drawing.Point(310, 240);
            this.homeBtn.Name = "homeBtn";
            this.homeBtn.Size = new System.Drawing.Size(110, 28);
            this.homeBtn.TabIndex = 7;
            this.homeBtn.Text = "Home";
            this.homeBtn.UseVisualStyleBackColor = true;
            this.homeBtn.Click += new System.EventHandler(this.homeBtn_Click);
            // 
            // EditProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaLio.Properties.Resources.bckgrnd;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.homeBtn);
            this.Controls.Add(this.firstNameBox);
            this.Controls.Add(this.firstNameBoxLabel);
            this.Controls.Add(this.lastNameBox);
            this.Controls.Add(this.lastNameBoxLabel);
            this.Controls.Add(this.dobPicker);
            this.Controls.Add(this.dobPickerLabel);
            this.Controls.Add(this.zipBox);
            this.Controls.Add(this.zipBoxLabel);
            this.Controls.Add(this.bgTestsBox);
            this.Controls.Add(this.bgTestsBoxLabel);
            this.Controls.Add(this.diabetesTypeCombo);
            this.Controls.Add(this.diabetesTypeComboLabel);
            this.Icon = global::PrilaLio.Properties.Resources.favicon;
            this.Name = "EditProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "My Profile";
            this.Load += new System.EventHandler(this.EditProfile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label firstNameBoxLabel;
        private System.Windows.Forms.TextBox firstNameBox;
        private System.Windows.Forms.Label lastNameBoxLabel;
        private System.Windows.Forms.TextBox lastNameBox;
        private System.Windows.Forms.Label dobPickerLabel;
        private System.Windows.Forms.DateTimePicker dobPicker;
        private System.Windows.Forms.Label zipBoxLabel;
        private System.Windows.Forms.TextBox zipBox;
        private System.Windows.Forms.Label bgTestsBoxLabel;
        private System.Windows.Forms.NumericUpDown bgTestsBox;
        private System.Windows.Forms.Label diabetesTypeComboLabel;
        private System.Windows.Forms.ComboBox diabetesTypeCombo;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button homeBtn;
    }
}

namespace PrilaLio
{
    partial class Login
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
            this.loginBtn = new System.Windows.Forms.Button();
            this.newProfileBtn = new System.Windows.Forms.Button();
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
            // loginBtn
            // 
            this.loginBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.loginBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loginBtn.Location = new System.Drawing.Point(190, 160);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(110, 28);
            this.loginBtn.TabIndex = 4;
            this.loginBtn.Text = "Log In";
            this.loginBtn.UseVisualStyleBackColor = true;
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // newProfileBtn
            // 
            this.newProfileBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.newProfileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newProfileBtn.Location = new System.Drawing.Point(310, 160);
            this.newProfileBtn.Name = "newProfileBtn";
            this.newProfileBtn.Size = new System.Drawing.Size(110, 28);
            this.newProfileBtn.TabIndex = 5;
            this.newProfileBtn.Text = "New Profile";
            this.newProfileBtn.UseVisualStyleBackColor = true;
            this.newProfileBtn.Click += new System.EventHandler(this.newProfileBtn_Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaLio.Properties.Resources.bckgrnd;
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.loginBtn);
            this.Controls.Add(this.newProfileBtn);
            this.Controls.Add(this.firstNameBox);
            this.Controls.Add(this.firstNameBoxLabel);
            this.Controls.Add(this.lastNameBox);
            this.Controls.Add(this.lastNameBoxLabel);
            this.Controls.Add(this.dobPicker);
            this.Controls.Add(this.dobPickerLabel);
            this.Controls.Add(this.zipBox);
            this.Controls.Add(this.zipBoxLabel);
            this.Icon = global::PrilaLio.Properties.Resources.favicon;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prodigy Diabetes Management - Log in";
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
        private System.Windows.Forms.Button loginBtn;
        private System.Windows.Forms.Button newProfileBtn;
    }
}

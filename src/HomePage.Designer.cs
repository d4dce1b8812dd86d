namespace PrilaLio
{
    partial class HomePage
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
            this.topMenu = new System.Windows.Forms.MenuStrip();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidePdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guideWordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faqPdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faqWordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.welcomeLabel = new System.Windows.Forms.Label();
            this.meterLabel = new System.Windows.Forms.Label();
            this.navigationPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.importDataBtn = new System.Windows.Forms.Button();
            this.logBookBtn = new System.Windows.Forms.Button();
            this.setTargetBtn = new System.Windows.Forms.Button();
            this.setScheduleBtn = new System.Windows.Forms.Button();
            this.reportsBtn = new System.Windows.Forms.Button();
            this.lineGraphBtn = new System.Windows.Forms.Button();
            this.basicGraphBtn = new System.Windows.Forms.Button();
            this.editProfileBtn = new System.Windows.Forms.Button();
            this.addMeterBtn = new System.Windows.Forms.Button();
            this.deleteProfileBtn = new System.Windows.Forms.Button();
            this.logoutBtn = new System.Windows.Forms.Button();
            this.topMenu.SuspendLayout();
            this.navigationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topMenu
            // 
            this.topMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpMenuItem});
            this.topMenu.Location = new System.Drawing.Point(0, 0);
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new System.Drawing.Size(640, 24);
            this.topMenu.TabIndex = 0;
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guidePdfMenuItem,
            this.guideWordMenuItem,
            this.faqPdfMenuItem,
            this.faqWordMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "Help";
            // 
            // guidePdfMenuItem
            // 
            this.guidePdfMenuItem.Name = "guidePdfMenuItem";
            this.guidePdfMenuItem.Text = "User Guide (PDF)";
            this.guidePdfMenuItem.Click += new System.EventHandler(this.guidePdfMenuItem_Click);
            // 
            // guideWordMenuItem
            // 
            this.guideWordMenuItem.Name = "guideWordMenuItem";
            this.guideWordMenuItem.Text = "User Guide (Word)";
            this.guideWordMenuItem.Click += new System.EventHandler(this.guideWordMenuItem_Click);
            // 
            // faqPdfMenuItem
            // 
            this.faqPdfMenuItem.Name = "faqPdfMenuItem";
            this.faqPdfMenuItem.Text = "FAQ (PDF)";
            this.faqPdfMenuItem.Click += new System.EventHandler(this.faqPdfMenuItem_Click);
            // 
            // faqWordMenuItem
            // 
            this.faqWordMenuItem.Name = "faqWordMenuItem";
            this.faqWordMenuItem.Text = "FAQ (Word)";
            this.faqWordMenuItem.Click += new System.EventHandler(this.faqWordMenuItem_Click);
            // 
            // welcomeLabel
            // 
            this.welcomeLabel.AutoSize = true;
            this.welcomeLabel.BackColor = System.Drawing.Color.Transparent;
            this.welcomeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeLabel.Location = new System.Drawing.Point(20, 40);
            this.welcomeLabel.Name = "welcomeLabel";
            this.welcomeLabel.TabIndex = 1;
            // 
            // meterLabel
            // 
            this.meterLabel.AutoSize = true;
            this.meterLabel.BackColor = System.Drawing.Color.Transparent;
            this.meterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterLabel.Location = new System.Drawing.Point(22, 75);
            this.meterLabel.Name = "meterLabel";
            this.meterLabel.TabIndex = 2;
            // 
            // navigationPanel
            // 
            this.navigationPanel.BackColor = System.Drawing.Color.Transparent;
            this.navigationPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.importDataBtn,
            this.logBookBtn,
            this.setTargetBtn,
            this.setScheduleBtn,
            this.reportsBtn,
            this.lineGraphBtn,
            this.basicGraphBtn,
            this.editProfileBtn,
            this.addMeterBtn,
            this.deleteProfileBtn,
            this.logoutBtn});
            this.navigationPanel.Location = new System.Drawing.Point(20, 110);
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.Size = new System.Drawing.Size(600, 170);
            this.navigationPanel.TabIndex = 3;
            // 
            // importDataBtn
            // 
            this.importDataBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.importDataBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.importDataBtn.Name = "importDataBtn";
            this.importDataBtn.Size = new System.Drawing.Size(140, 45);
            this.importDataBtn.TabIndex = 0;
            this.importDataBtn.Text = "Import Readings";
            this.importDataBtn.UseVisualStyleBackColor = true;
            this.importDataBtn.Click += new System.EventHandler(this.importDataBtn_Click);
            // 
            // logBookBtn
            // 
            this.logBookBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.logBookBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logBookBtn.Name = "logBookBtn";
            this.logBookBtn.Size = new System.Drawing.Size(140, 45);
            this.logBookBtn.TabIndex = 1;
            this.logBookBtn.Text = "Log Book";
            this.logBookBtn.UseVisualStyleBackColor = true;
            this.logBookBtn.Click += new System.EventHandler(this.logBookBtn_Click);
            // 
            // setTargetBtn
            // 
            this.setTargetBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.setTargetBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setTargetBtn.Name = "setTargetBtn";
            this.setTargetBtn.Size = new System.Drawing.Size(140, 45);
            this.setTargetBtn.TabIndex = 2;
            this.setTargetBtn.Text = "Set Targets";
            this.setTargetBtn.UseVisualStyleBackColor = true;
            this.setTargetBtn.Click += new System.EventHandler(this.setTargetBtn_Click);
            // 
            // setScheduleBtn
            // 
            this.setScheduleBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.setScheduleBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setScheduleBtn.Name = "setScheduleBtn";
            this.setScheduleBtn.Size = new System.Drawing.Size(140, 45);
            this.setScheduleBtn.TabIndex = 3;
            this.setScheduleBtn.Text = "Set Schedule";
            this.setScheduleBtn.UseVisualStyleBackColor = true;
            this.setScheduleBtn.Click += new System.EventHandler(this.setScheduleBtn_Click);
            // 
            // reportsBtn
            // 
            this.reportsBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.reportsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reportsBtn.Name = "reportsBtn";
            this.reportsBtn.Size = new System.Drawing.Size(140, 45);
            this.reportsBtn.TabIndex = 4;
            this.reportsBtn.Text = "Blood Glucose Report";
            this.reportsBtn.UseVisualStyleBackColor = true;
            this.reportsBtn.Click += new System.EventHandler(this.reportsBtn_Click);
            // 
            // lineGraphBtn
            // 
            this.lineGraphBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.lineGraphBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lineGraphBtn.Name = "lineGraphBtn";
            this.lineGraphBtn.Size = new System.Drawing.Size(140, 45);
            this.lineGraphBtn.TabIndex = 5;
            this.lineGraphBtn.Text = "Meal Time Trends";
            this.lineGraphBtn.UseVisualStyleBackColor = true;
            this.lineGraphBtn.Click += new System.EventHandler(this.lineGraphBtn_Click);
            // 
            // basicGraphBtn
            // 
            this.basicGraphBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.basicGraphBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.basicGraphBtn.Name = "basicGraphBtn";
            this.basicGraphBtn.Size = new System.Drawing.Size(140, 45);
            this.basicGraphBtn.TabIndex = 6;
            this.basicGraphBtn.Text = "Average Daily Trends";
            this.basicGraphBtn.UseVisualStyleBackColor = true;
            this.basicGraphBtn.Click += new System.EventHandler(this.basicGraphBtn_Click);
            // 
            // editProfileBtn
            // 
            this.editProfileBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.editProfileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editProfileBtn.Name = "editProfileBtn";
            this.editProfileBtn.Size = new System.Drawing.Size(140, 45);
            this.editProfileBtn.TabIndex = 7;
            this.editProfileBtn.Text = "Edit Profile";
            this.editProfileBtn.UseVisualStyleBackColor = true;
            this.editProfileBtn.Click += new System.EventHandler(this.editProfileBtn_Click);
            // 
            // addMeterBtn
            // 
            this.addMeterBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.addMeterBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addMeterBtn.Name = "addMeterBtn";
            this.addMeterBtn.Size = new System.Drawing.Size(140, 45);
            this.addMeterBtn.TabIndex = 8;
            this.addMeterBtn.Text = "Add Meter";
            this.addMeterBtn.UseVisualStyleBackColor = true;
            this.addMeterBtn.Click += new System.EventHandler(this.addMeterBtn_Click);
            // 
            // deleteProfileBtn
            // 
            this.deleteProfileBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.deleteProfileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteProfileBtn.Name = "deleteProfileBtn";
            this.deleteProfileBtn.Size = new System.Drawing.Size(140, 45);
            this.deleteProfileBtn.TabIndex = 9;
            this.deleteProfileBtn.Text = "Delete Profile";
            this.deleteProfileBtn.UseVisualStyleBackColor = true;
            this.deleteProfileBtn.Click += new System.EventHandler(this.deleteProfileBtn_Click);
            // 
            // logoutBtn
            // 
            this.logoutBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.logoutBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logoutBtn.Name = "logoutBtn";
            this.logoutBtn.Size = new System.Drawing.Size(140, 45);
            this.logoutBtn.TabIndex = 10;
            this.logoutBtn.Text = "Log Out";
            this.logoutBtn.UseVisualStyleBackColor = true;
            this.logoutBtn.Click += new System.EventHandler(this.logoutBtn_Click);
            // 
            // HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaLio.Properties.Resources.bckgrnd;
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.Controls.Add(this.navigationPanel);
            this.Controls.Add(this.meterLabel);
            this.Controls.Add(this.welcomeLabel);
            this.Controls.Add(this.topMenu);
            this.Icon = global::PrilaLio.Properties.Resources.favicon;
            this.MainMenuStrip = this.topMenu;
            this.Name = "HomePage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Home";
            this.Load += new System.EventHandler(this.HomePage_Load);
            this.topMenu.ResumeLayout(false);
            this.topMenu.PerformLayout();
            this.navigationPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip topMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guidePdfMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guideWordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faqPdfMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faqWordMenuItem;
        private System.Windows.Forms.Label welcomeLabel;
        private System.Windows.Forms.Label meterLabel;
        private System.Windows.Forms.FlowLayoutPanel navigationPanel;
        private System.Windows.Forms.Button importDataBtn;
        private System.Windows.Forms.Button logBookBtn;
        private System.Windows.Forms.Button setTargetBtn;
        private System.Windows.Forms.Button setScheduleBtn;
        private System.Windows.Forms.Button reportsBtn;
        private System.Windows.Forms.Button lineGraphBtn;
        private System.Windows.Forms.Button basicGraphBtn;
        private System.Windows.Forms.Button editProfileBtn;
        private System.Windows.Forms.Button addMeterBtn;
        private System.Windows.Forms.Button deleteProfileBtn;
        private System.Windows.Forms.Button logoutBtn;
    }
}

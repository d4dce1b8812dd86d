using System.Drawing;
using System.Windows.Forms;
namespace PrilaLio
{
     partial class EditMeterProfile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditMeterProfile));
            this.sideBar = new System.Windows.Forms.ToolStrip();
            this.importDataBtn = new System.Windows.Forms.ToolStripButton();
            this.logBookBtn = new System.Windows.Forms.ToolStripButton();
            this.setTargetBtn = new System.Windows.Forms.ToolStripButton();
            this.setScheduleBtn = new System.Windows.Forms.ToolStripButton();
            this.logoutBtn = new System.Windows.Forms.ToolStripButton();
            this.topMenu = new System.Windows.Forms.ToolStrip();
            this.profileBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.editProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.BloodGlucoseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphsBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.basicGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.helpGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wordToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBtn = new System.Windows.Forms.Button();
            this.preferredRadio = new System.Windows.Forms.RadioButton();
            this.voiceRadio = new System.Windows.Forms.RadioButton();
            this.pocketRadio = new System.Windows.Forms.RadioButton();
            this.autocodeRadio = new System.Windows.Forms.RadioButton();
            this.preferredPicture = new System.Windows.Forms.PictureBox();
            this.voicePicture = new System.Windows.Forms.PictureBox();
            this.pocketPicture = new System.Windows.Forms.PictureBox();
            this.autocodePicture = new System.Windows.Forms.PictureBox();
            this.bloodGlucUnitCombo = new System.Windows.Forms.ComboBox();
            this.bloodGlucUnitLabel = new System.Windows.Forms.Label();
            this.serialNum = new System.Windows.Forms.TextBox();
            this.serialNumLabel = new System.Windows.Forms.Label();
            this.meterLabel = new System.Windows.Forms.Label();
            this.addMeterLabel1 = new System.Windows.Forms.Label();
            this.addMeterLabel2 = new System.Windows.Forms.Label();
            this.addMeterLabel3 = new System.Windows.Forms.Label();
            this.meterProfileLabel = new System.Windows.Forms.Label();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.editMeterLabel = new System.Windows.Forms.Label();
            this.meterName = new System.Windows.Forms.TextBox();
            this.meterNameLabel = new System.Windows.Forms.Label();
            this.addNewMeterLabel = new System.Windows.Forms.Label();
            this.noteBox = new System.Windows.Forms.GroupBox();
            this.choiceRadio = new System.Windows.Forms.RadioButton();
            this.choicePicture = new System.Windows.Forms.PictureBox();
            this.sideBar.SuspendLayout();
            this.topMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preferredPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voicePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autocodePicture)).BeginInit();
            this.noteBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.choicePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // sideBar
            // 
            this.sideBar.AccessibleName = "Side Bar";
            this.sideBar.BackColor = System.Drawing.Color.Transparent;
            this.sideBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.sideBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sideBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.sideBar.ImageScalingSize = new System.Drawing.Size(97, 52);
            this.sideBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importDataBtn,
            this.logBookBtn,
            this.setTargetBtn,
            this.setScheduleBtn,
            this.logoutBtn});
            this.sideBar.Location = new System.Drawing.Point(0, 93);
            this.sideBar.MaximumSize = new System.Drawing.Size(135, 415);
            this.sideBar.Name = "sideBar";
            this.sideBar.Size = new System.Drawing.Size(102, 415);
            this.sideBar.TabIndex = 54;
            this.sideBar.TabStop = true;
            this.sideBar.Text = "sidebar";
            // 
            // importDataBtn
            // 
            this.importDataBtn.AccessibleName = "Import Data";
            this.importDataBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importDataBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.importDataBtn.Image = ((System.Drawing.Image)(resources.GetObject("importDataBtn.Image")));
            this.importDataBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importDataBtn.Margin = new System.Windows.Forms.Padding(0, 9, 0, 2);
            this.importDataBtn.Name = "importDataBtn";
            this.importDataBtn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.importDataBtn.Size = new System.Drawing.Size(99, 74);
            this.importDataBtn.Text = "Import Data";
            this.importDataBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.importDataBtn.Click += new System.EventHandler(this.importDataBtn_Click);
            // 
            // logBookBtn
            // 
            this.logBookBtn.AccessibleName = "Log Book";
            this.logBookBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logBookBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.logBookBtn.Image = ((System.Drawing.Image)(resources.GetObject("logBookBtn.Image")));
            this.logBookBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logBookBtn.Name = "logBookBtn";
            this.logBookBtn.Size = new System.Drawing.Size(99, 71);
            this.logBookBtn.Text = "Log Book";
            this.logBookBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.logBookBtn.Click += new System.EventHandler(this.logBookBtn_Click);
            // 
            // setTargetBtn
            // 
            this.setTargetBtn.AccessibleName = "Set Targets";
            this.setTargetBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setTargetBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setTargetBtn.Image = ((System.Drawing.Image)(resources.GetObject("setTargetBtn.Image")));
            this.setTargetBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setTargetBtn.Margin = new System.Windows.Forms.Padding(0, 2, 0, 3);
            this.setTargetBtn.Name = "setTargetBtn";
            this.setTargetBtn.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.setTargetBtn.Size = new System.Drawing.Size(99, 76);
            this.setTargetBtn.Text = "Set Targets";
            this.setTargetBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.setTargetBtn.Click += new System.EventHandler(this.setTargetBtn_Click);
            // 
            // setScheduleBtn
            // 
            this.setScheduleBtn.AccessibleName = "Set Schedule";
            this.setScheduleBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setScheduleBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setScheduleBtn.Image = global::PrilaLio.Properties.Resources.setSchedule;
            this.setScheduleBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setScheduleBtn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.setScheduleBtn.Name = "setScheduleBtn";
            this.setScheduleBtn.Size = new System.Drawing.Size(99, 71);
            this.setScheduleBtn.Text = "Set Schedule";
            this.setScheduleBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.setScheduleBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.setScheduleBtn.Click += new System.EventHandler(this.setScheduleBtn_Click);
            // 
            // logoutBtn
            // 
            this.logoutBtn.AccessibleName = "Logout";
            this.logoutBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logoutBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.logoutBtn.Image = global::PrilaLio.Properties.Resources.logout;
            this.logoutBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logoutBtn.Margin = new System.Windows.Forms.Padding(0);
            this.logoutBtn.Name = "logoutBtn";
            this.logoutBtn.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.logoutBtn.Size = new System.Drawing.Size(99, 75);
            this.logoutBtn.Text = "Logout";
            this.logoutBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.logoutBtn.Click += new System.EventHandler(this.logoutBtn_Click);
            // 
            // topMenu
            // 
            this.topMenu.AccessibleName = "Top Menu";
            this.topMenu.BackColor = System.Drawing.Color.Transparent;
            this.topMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenu.ImageScalingSize = new System.Drawing.Size(90, 70);
            this.topMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profileBtn,
            this.reportsBtn,
            this.graphsBtn,
            this.helpBtn});
            this.topMenu.Location = new System.Drawing.Point(0, 0);
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new System.Drawing.Size(897, 93);
            this.topMenu.TabIndex = 53;
            this.topMenu.TabStop = true;
            this.topMenu.Text = "topMenu";
            // 
            // profileBtn
            // 
            this.profileBtn.AccessibleName = "Profile Menu";
            this.profileBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editProfileToolStripMenuItem,
            this.deleteProfileToolStripMenuItem});
            this.profileBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profileBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.profileBtn.Image = ((System.Drawing.Image)(resources.GetObject("profileBtn.Image")));
            this.profileBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.profileBtn.Name = "profileBtn";
            this.profileBtn.ShowDropDownArrow = false;
            this.profileBtn.Size = new System.Drawing.Size(94, 90);
            this.profileBtn.Text = "Profile";
            this.profileBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // editProfileToolStripMenuItem
            // 
            this.editProfileToolStripMenuItem.AccessibleName = "Edit Profile";
            this.editProfileToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.editProfileToolStripMenuItem.Name = "editProfileToolStripMenuItem";
            this.editProfileToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.editProfileToolStripMenuItem.Text = "Edit Profile";
            // 
            // deleteProfileToolStripMenuItem
            // 
            this.deleteProfileToolStripMenuItem.AccessibleName = "Delete Profile";
            this.deleteProfileToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.deleteProfileToolStripMenuItem.Name = "deleteProfileToolStripMenuItem";
            this.deleteProfileToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.deleteProfileToolStripMenuItem.Text = "Delete Profile";
            this.deleteProfileToolStripMenuItem.Click += new System.EventHandler(this.deleteProfileToolStripMenuItem_Click);
            // 
            // reportsBtn
            // 
            this.reportsBtn.AccessibleName = "Reports Menu";
            this.reportsBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BloodGlucoseReportToolStripMenuItem});
            this.reportsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportsBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportsBtn.Image = ((System.Drawing.Image)(resources.GetObject("reportsBtn.Image")));
            this.reportsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportsBtn.Name = "reportsBtn";
            this.reportsBtn.ShowDropDownArrow = false;
            this.reportsBtn.Size = new System.Drawing.Size(94, 90);
            this.reportsBtn.Text = "Reports";
            this.reportsBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // BloodGlucoseReportToolStripMenuItem
            // 
            this.BloodGlucoseReportToolStripMenuItem.AccessibleName = "Blood glucose reports";
            this.BloodGlucoseReportToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.BloodGlucoseReportToolStripMenuItem.Name = "BloodGlucoseReportToolStripMenuItem";
            this.BloodGlucoseReportToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.BloodGlucoseReportToolStripMenuItem.Text = "Blood Glucose Reports";
            this.BloodGlucoseReportToolStripMenuItem.Click += new System.EventHandler(this.BloodGlucoseReportToolStripMenuItem_Click);
            // 
            // graphsBtn
            // 
            this.graphsBtn.AccessibleName = "Graphs Menu";
            this.graphsBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basicGraphToolStripMenuItem,
            this.barGraphToolStripMenuItem});
            this.graphsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphsBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.graphsBtn.Image = global::PrilaLio.Properties.Resources.graphs;
            this.graphsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.graphsBtn.Name = "graphsBtn";
            this.graphsBtn.ShowDropDownArrow = false;
            this.graphsBtn.Size = new System.Drawing.Size(94, 90);
            this.graphsBtn.Text = "Graphs";
            this.graphsBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // basicGraphToolStripMenuItem
            // 
            this.basicGraphToolStripMenuItem.AccessibleName = "Meal time trends";
            this.basicGraphToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.basicGraphToolStripMenuItem.Name = "basicGraphToolStripMenuItem";
            this.basicGraphToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.basicGraphToolStripMenuItem.Text = "Meal Time Trends";
            this.basicGraphToolStripMenuItem.Click += new System.EventHandler(this.basicGraphToolStripMenuItem_Click);
            // 
            // barGraphToolStripMenuItem
            // 
            this.barGraphToolStripMenuItem.AccessibleName = "Average Daily trends";
            this.barGraphToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.barGraphToolStripMenuItem.Name = "barGraphToolStripMenuItem";
            this.barGraphToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.barGraphToolStripMenuItem.Text = "Average Daily Trends";
            this.barGraphToolStripMenuItem.Click += new System.EventHandler(this.barGraphToolStripMenuItem_Click);
            // 
            // helpBtn
            // 
            this.helpBtn.AccessibleName = "Help Menu";
            this.helpBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpGuideToolStripMenuItem,
            this.fAQToolStripMenuItem});
            this.helpBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpBtn.Image = global::PrilaLio.Properties.Resources.help;
            this.helpBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.ShowDropDownArrow = false;
            this.helpBtn.Size = new System.Drawing.Size(94, 90);
            this.helpBtn.Text = "Help";
            this.helpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // helpGuideToolStripMenuItem
            // 
            this.helpGuideToolStripMenuItem.AccessibleName = "User Guide";
            this.helpGuideToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.helpGuideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFToolStripMenuItem,
            this.wordToolStripMenuItem});
            this.helpGuideToolStripMenuItem.Name = "helpGuideToolStripMenuItem";
            this.helpGuideToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.helpGuideToolStripMenuItem.Text = "User Guide";
            // 
            // pDFToolStripMenuItem
            // 
            this.pDFToolStripMenuItem.AccessibleName = "User Guide PDF";
            this.pDFToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.pDFToolStripMenuItem.Name = "pDFToolStripMenuItem";
            this.pDFToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.pDFToolStripMenuItem.Text = "PDF";
            this.pDFToolStripMenuItem.Click += new System.EventHandler(this.pDFToolStripMenuItem_Click);
            // 
            // wordToolStripMenuItem
            // 
            this.wordToolStripMenuItem.AccessibleName = "User Guide Word";
            this.wordToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.wordToolStripMenuItem.Name = "wordToolStripMenuItem";
            this.wordToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.wordToolStripMenuItem.Text = "Word";
            this.wordToolStripMenuItem.Click += new System.EventHandler(this.wordToolStripMenuItem_Click);
            // 
            // fAQToolStripMenuItem
            // 
            this.fAQToolStripMenuItem.AccessibleName = "FAQ";
            this.fAQToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.fAQToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFToolStripMenuItem1,
            this.wordToolStripMenuItem1});
            this.fAQToolStripMenuItem.Name = "fAQToolStripMenuItem";
            this.fAQToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.fAQToolStripMenuItem.Text = "FAQ";
            // 
            // pDFToolStripMenuItem1
            // 
            this.pDFToolStripMenuItem1.AccessibleName = "FAQ PDF";
            this.pDFToolStripMenuItem1.BackColor = System.Drawing.Color.LightBlue;
            this.pDFToolStripMenuItem1.Name = "pDFToolStripMenuItem1";
            this.pDFToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.pDFToolStripMenuItem1.Text = "PDF";
            this.pDFToolStripMenuItem1.Click += new System.EventHandler(this.pDFToolStripMenuItem1_Click);
            // 
            // wordToolStripMenuItem1
            // 
            this.wordToolStripMenuItem1.AccessibleName = "FAQ Word";
            this.wordToolStripMenuItem1.BackColor = System.Drawing.Color.LightBlue;
            this.wordToolStripMenuItem1.Name = "wordToolStripMenuItem1";
            this.wordToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.wordToolStripMenuItem1.Text = "Word";
            this.wordToolStripMenuItem1.Click += new System.EventHandler(this.wordToolStripMenuItem1_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.AccessibleName = "Save";
            this.saveBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("saveBtn.BackgroundImage")));
            this.saveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.saveBtn.Location = new System.Drawing.Point(774, 602);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 30);
            this.saveBtn.TabIndex = 152;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // preferredRadio
            // 
            this.preferredRadio.AccessibleName = "Preferred";
            this.preferredRadio.AutoSize = true;
            this.preferredRadio.BackColor = System.Drawing.Color.Transparent;
            this.preferredRadio.Location = new System.Drawing.Point(619, 242);
            this.preferredRadio.Name = "preferredRadio";
            this.preferredRadio.Size = new System.Drawing.Size(14, 13);
            this.preferredRadio.TabIndex = 148;
            this.preferredRadio.TabStop = true;
            this.preferredRadio.UseVisualStyleBackColor = false;
            this.preferredRadio.Visible = false;
            // 
            // voiceRadio
            // 
            this.voiceRadio.AccessibleName = "Voice";
            this.voiceRadio.AutoSize = true;
            this.voiceRadio.BackColor = System.Drawing.Color.Transparent;
            this.voiceRadio.Location = new System.Drawing.Point(506, 242);
            this.voiceRadio.Name = "voiceRadio";
            this.voiceRadio.Size = new System.Drawing.Size(14, 13);
            this.voiceRadio.TabIndex = 147;
            this.voiceRadio.TabStop = true;
            this.voiceRadio.UseVisualStyleBackColor = false;
            // 
            // pocketRadio
            // 
            this.pocketRadio.AccessibleName = "Pocket";
            this.pocketRadio.AutoSize = true;
            this.pocketRadio.BackColor = System.Drawing.Color.Transparent;
            this.pocketRadio.Location = new System.Drawing.Point(391, 243);
            this.pocketRadio.Name = "pocketRadio";
            this.pocketRadio.Size = new System.Drawing.Size(14, 13);
            this.pocketRadio.TabIndex = 146;
            this.pocketRadio.TabStop = true;
            this.pocketRadio.UseVisualStyleBackColor = false;
            // 
            // autocodeRadio
            // 
            this.autocodeRadio.AccessibleName = "Autocode";
            this.autocodeRadio.AutoSize = true;
            this.autocodeRadio.BackColor = System.Drawing.Color.Transparent;
            this.autocodeRadio.Location = new System.Drawing.Point(277, 243);
            this.autocodeRadio.Name = "autocodeRadio";
            this.autocodeRadio.Size = new System.Drawing.Size(14, 13);
            this.autocodeRadio.TabIndex = 145;
            this.autocodeRadio.TabStop = true;
            this.autocodeRadio.UseVisualStyleBackColor = false;
            // 
            // preferredPicture
            // 
            this.preferredPicture.AccessibleName = "Preferred";
            this.preferredPicture.BackColor = System.Drawing.Color.Transparent;
            this.preferredPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("preferredPicture.BackgroundImage")));
            this.preferredPicture.Enabled = false;
            this.preferredPicture.Location = new System.Drawing.Point(624, 205);
            this.preferredPicture.Name = "preferredPicture";
            this.preferredPicture.Size = new System.Drawing.Size(100, 100);
            this.preferredPicture.TabIndex = 144;
            this.preferredPicture.TabStop = false;
            this.preferredPicture.Visible = false;
            this.preferredPicture.Click += new System.EventHandler(this.preferredPicture_Click);
            // 
            // voicePicture
            // 
            this.voicePicture.AccessibleName = "Voice";
            this.voicePicture.BackColor = System.Drawing.Color.Transparent;
            this.voicePicture.Image = global::PrilaLio.Properties.Resources.Meters_Voice;
            this.voicePicture.Location = new System.Drawing.Point(510, 205);
            this.voicePicture.Name = "voicePicture";
            this.voicePicture.Size = new System.Drawing.Size(100, 100);
            this.voicePicture.TabIndex = 143;
            this.voicePicture.TabStop = false;
            this.voicePicture.Click += new System.EventHandler(this.voicePicture_Click);
            // 
            // pocketPicture
            // 
            this.pocketPicture.AccessibleName = "Pocket";
            this.pocketPicture.BackColor = System.Drawing.Color.Transparent;
            this.pocketPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pocketPicture.BackgroundImage")));
            this.pocketPicture.Location = new System.Drawing.Point(396, 205);
            this.pocketPicture.Name = "pocketPicture";
            this.pocketPicture.Size = new System.Drawing.Size(100, 100);
            this.pocketPicture.TabIndex = 142;
            this.pocketPicture.TabStop = false;
            this.pocketPicture.Click += new System.EventHandler(this.pocketPicture_Click);
            // 
            // autocodePicture
            // 
            this.autocodePicture.AccessibleName = "Autocode";
            this.autocodePicture.BackColor = System.Drawing.Color.Transparent;
            this.autocodePicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("autocodePicture.BackgroundImage")));
            this.autocodePicture.Location = new System.Drawing.Point(283, 205);
            this.autocodePicture.Name = "autocodePicture";
            this.autocodePicture.Size = new System.Drawing.Size(100, 100);
            this.autocodePicture.TabIndex = 141;
            this.autocodePicture.TabStop = false;
            this.autocodePicture.Click += new System.EventHandler(this.autocodePicture_Click);
            // 
            // bloodGlucUnitCombo
            // 
            this.bloodGlucUnitCombo.AccessibleName = "Blood Glucose Unit *";
            this.bloodGlucUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bloodGlucUnitCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bloodGlucUnitCombo.FormattingEnabled = true;
            this.bloodGlucUnitCombo.Items.AddRange(new object[] {
            "mg/dL",
            "mmol/L"});
            this.bloodGlucUnitCombo.Location = new System.Drawing.Point(279, 379);
            this.bloodGlucUnitCombo.Name = "bloodGlucUnitCombo";
            this.bloodGlucUnitCombo.Size = new System.Drawing.Size(80, 24);
            this.bloodGlucUnitCombo.TabIndex = 150;
            // 
            // bloodGlucUnitLabel
            // 
            this.bloodGlucUnitLabel.AutoSize = true;
            this.bloodGlucUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.bloodGlucUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bloodGlucUnitLabel.Location = new System.Drawing.Point(143, 382);
            this.bloodGlucUnitLabel.Name = "bloodGlucUnitLabel";
            this.bloodGlucUnitLabel.Size = new System.Drawing.Size(131, 16);
            this.bloodGlucUnitLabel.TabIndex = 139;
            this.bloodGlucUnitLabel.Text = "*Blood Glucose Unit:";
            // 
            // serialNum
            // 
            this.serialNum.AccessibleName = "Serial Number *";
            this.serialNum.BackColor = System.Drawing.SystemColors.Window;
            this.serialNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialNum.Location = new System.Drawing.Point(279, 335);
            this.serialNum.MaxLength = 20;
            this.serialNum.Name = "serialNum";
            this.serialNum.Size = new System.Drawing.Size(150, 22);
            this.serialNum.TabIndex = 149;
            // 
            // serialNumLabel
            // 
            this.serialNumLabel.AutoSize = true;
            this.serialNumLabel.BackColor = System.Drawing.Color.Transparent;
            this.serialNumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialNumLabel.Location = new System.Drawing.Point(206, 335);
            this.serialNumLabel.Name = "serialNumLabel";
            this.serialNumLabel.Size = new System.Drawing.Size(67, 16);
            this.serialNumLabel.TabIndex = 137;
            this.serialNumLabel.Text = "*Serial  # :";
            // 
            // meterLabel
            // 
            this.meterLabel.AutoSize = true;
            this.meterLabel.BackColor = System.Drawing.Color.Transparent;
            this.meterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterLabel.Location = new System.Drawing.Point(203, 240);
            this.meterLabel.Name = "meterLabel";
            this.meterLabel.Size = new System.Drawing.Size(71, 16);
            this.meterLabel.TabIndex = 136;
            this.meterLabel.Text = "*My Meter:";
            // 
            // addMeterLabel1
            // 
            this.addMeterLabel1.AccessibleName = "You can add more meters to your profile once you create your profile.";
            this.addMeterLabel1.AutoSize = true;
            this.addMeterLabel1.BackColor = System.Drawing.Color.Transparent;
            this.addMeterLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addMeterLabel1.ForeColor = System.Drawing.Color.DarkGreen;
            this.addMeterLabel1.Location = new System.Drawing.Point(16, 17);
            this.addMeterLabel1.Name = "addMeterLabel1";
            this.addMeterLabel1.Size = new System.Drawing.Size(448, 15);
            this.addMeterLabel1.TabIndex = 149;
            this.addMeterLabel1.Text = "You can add more meters to your profile once you create your profile.";
            // 
            // addMeterLabel2
            // 
            this.addMeterLabel2.AccessibleName = "Once your profile has been created, please login and go to \"Edit Profile\" and cli" +
                "ck on \"Add New Meter\" button to ";
            this.addMeterLabel2.AutoSize = true;
            this.addMeterLabel2.BackColor = System.Drawing.Color.Transparent;
            this.addMeterLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addMeterLabel2.ForeColor = System.Drawing.Color.DarkGreen;
            this.addMeterLabel2.Location = new System.Drawing.Point(16, 46);
            this.addMeterLabel2.Name = "addMeterLabel2";
            this.addMeterLabel2.Size = new System.Drawing.Size(685, 15);
            this.addMeterLabel2.TabIndex = 150;
            this.addMeterLabel2.Text = "Once your profile has been created, please login and click on \"Add New Meter\" un" +
                "der the \'Profile\' menu to";
            // 
            // addMeterLabel3
            // 
            this.addMeterLabel3.AccessibleName = "add more meters to your profile.";
            this.addMeterLabel3.AutoSize = true;
            this.addMeterLabel3.BackColor = System.Drawing.Color.Transparent;
            this.addMeterLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addMeterLabel3.ForeColor = System.Drawing.Color.DarkGreen;
            this.addMeterLabel3.Location = new System.Drawing.Point(16, 66);
            this.addMeterLabel3.Name = "addMeterLabel3";
            this.addMeterLabel3.Size = new System.Drawing.Size(212, 15);
            this.addMeterLabel3.TabIndex = 151;
            this.addMeterLabel3.Text = "add more meters to your profile.";
            // 
            // meterProfileLabel
            // 
            this.meterProfileLabel.AccessibleName = "My Meter Profile";
            this.meterProfileLabel.AutoSize = true;
            this.meterProfileLabel.BackColor = System.Drawing.Color.Transparent;
            this.meterProfileLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterProfileLabel.Location = new System.Drawing.Point(143, 128);
            this.meterProfileLabel.Name = "meterProfileLabel";
            this.meterProfileLabel.Size = new System.Drawing.Size(120, 16);
            this.meterProfileLabel.TabIndex = 152;
            this.meterProfileLabel.Text = "My Meter Profile";
            // 
            // cancelBtn
            // 
            this.cancelBtn.AccessibleName = "Cancel";
            this.cancelBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelBtn.BackgroundImage")));
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cancelBtn.Location = new System.Drawing.Point(685, 602);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 30);
            this.cancelBtn.TabIndex = 153;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // editMeterLabel
            // 
            this.editMeterLabel.AutoSize = true;
            this.editMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.editMeterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editMeterLabel.Location = new System.Drawing.Point(239, 128);
            this.editMeterLabel.Name = "editMeterLabel";
            this.editMeterLabel.Size = new System.Drawing.Size(0, 16);
            this.editMeterLabel.TabIndex = 154;
            // 
            // meterName
            // 
            this.meterName.AccessibleName = "Name my Meter *";
            this.meterName.BackColor = System.Drawing.SystemColors.Window;
            this.meterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterName.Location = new System.Drawing.Point(277, 421);
            this.meterName.MaxLength = 50;
            this.meterName.Name = "meterName";
            this.meterName.Size = new System.Drawing.Size(150, 22);
            this.meterName.TabIndex = 151;
            // 
            // meterNameLabel
            // 
            this.meterNameLabel.AutoSize = true;
            this.meterNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.meterNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterNameLabel.Location = new System.Drawing.Point(163, 422);
            this.meterNameLabel.Name = "meterNameLabel";
            this.meterNameLabel.Size = new System.Drawing.Size(111, 16);
            this.meterNameLabel.TabIndex = 155;
            this.meterNameLabel.Text = "*Name my meter:";
            // 
            // addNewMeterLabel
            // 
            this.addNewMeterLabel.AccessibleName = "Please enter your new meter\'s information below and click on \"Save\" button.";
            this.addNewMeterLabel.AutoSize = true;
            this.addNewMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.addNewMeterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addNewMeterLabel.Location = new System.Drawing.Point(143, 162);
            this.addNewMeterLabel.Name = "addNewMeterLabel";
            this.addNewMeterLabel.Size = new System.Drawing.Size(494, 15);
            this.addNewMeterLabel.TabIndex = 157;
            this.addNewMeterLabel.Text = "Please enter your new meter\'s information below and click on \"Save\" button.";
            // 
            // noteBox
            // 
            this.noteBox.AccessibleName = "Note";
            this.noteBox.BackColor = System.Drawing.Color.Transparent;
            this.noteBox.Controls.Add(this.addMeterLabel1);
            this.noteBox.Controls.Add(this.addMeterLabel2);
            this.noteBox.Controls.Add(this.addMeterLabel3);
            this.noteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteBox.Location = new System.Drawing.Point(129, 476);
            this.noteBox.Name = "noteBox";
            this.noteBox.Size = new System.Drawing.Size(740, 100);
            this.noteBox.TabIndex = 158;
            this.noteBox.TabStop = false;
            this.noteBox.Text = "Note";
            // 
            // choiceRadio
            // 
            this.choiceRadio.AccessibleName = "Preferred";
            this.choiceRadio.AutoSize = true;
            this.choiceRadio.BackColor = System.Drawing.Color.Transparent;
            this.choiceRadio.Location = new System.Drawing.Point(733, 242);
            this.choiceRadio.Name = "choiceRadio";
            this.choiceRadio.Size = new System.Drawing.Size(14, 13);
            this.choiceRadio.TabIndex = 160;
            this.choiceRadio.TabStop = true;
            this.choiceRadio.UseVisualStyleBackColor = false;
            this.choiceRadio.Visible = false;
            // 
            // choicePicture
            // 
            this.choicePicture.AccessibleName = "Preferred";
            this.choicePicture.BackColor = System.Drawing.Color.Transparent;
            this.choicePicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("choicePicture.BackgroundImage")));
            this.choicePicture.Enabled = false;
            this.choicePicture.Image = ((System.Drawing.Image)(resources.GetObject("choicePicture.Image")));
            this.choicePicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("choicePicture.InitialImage")));
            this.choicePicture.Location = new System.Drawing.Point(738, 205);
            this.choicePicture.Name = "choicePicture";
            this.choicePicture.Size = new System.Drawing.Size(100, 100);
            this.choicePicture.TabIndex = 159;
            this.choicePicture.TabStop = false;
            this.choicePicture.Visible = false;
            // 
            // EditMeterProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaLio.Properties.Resources.background2011;
            this.ClientSize = new System.Drawing.Size(897, 701);
            this.Controls.Add(this.choiceRadio);
            this.Controls.Add(this.choicePicture);
            this.Controls.Add(this.noteBox);
            this.Controls.Add(this.addNewMeterLabel);
            this.Controls.Add(this.meterName);
            this.Controls.Add(this.meterNameLabel);
            this.Controls.Add(this.editMeterLabel);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.meterProfileLabel);
            this.Controls.Add(this.preferredRadio);
            this.Controls.Add(this.voiceRadio);
            this.Controls.Add(this.pocketRadio);
            this.Controls.Add(this.autocodeRadio);
            this.Controls.Add(this.preferredPicture);
            this.Controls.Add(this.voicePicture);
            this.Controls.Add(this.pocketPicture);
            this.Controls.Add(this.autocodePicture);
            this.Controls.Add(this.bloodGlucUnitCombo);
            this.Controls.Add(this.bloodGlucUnitLabel);
            this.Controls.Add(this.serialNum);
            this.Controls.Add(this.serialNumLabel);
            this.Controls.Add(this.meterLabel);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.sideBar);
            this.Controls.Add(this.topMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(905, 735);
            this.MinimumSize = new System.Drawing.Size(905, 735);
            this.Name = "EditMeterProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meter Profile";
            this.Load += new System.EventHandler(this.EditMeterProfile_Load);
            this.sideBar.ResumeLayout(false);
            this.sideBar.PerformLayout();
            this.topMenu.ResumeLayout(false);
            this.topMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preferredPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voicePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocketPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autocodePicture)).EndInit();
            this.noteBox.ResumeLayout(false);
            this.noteBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.choicePicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip sideBar;
        private System.Windows.Forms.ToolStripButton importDataBtn;
        private System.Windows.Forms.ToolStripButton logBookBtn;
        private System.Windows.Forms.ToolStripButton setTargetBtn;
        private System.Windows.Forms.ToolStripButton setScheduleBtn;
        private System.Windows.Forms.ToolStripButton logoutBtn;
        private System.Windows.Forms.ToolStrip topMenu;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.RadioButton preferredRadio;
        private System.Windows.Forms.RadioButton voiceRadio;
        private System.Windows.Forms.RadioButton pocketRadio;
        private System.Windows.Forms.RadioButton autocodeRadio;
        private System.Windows.Forms.PictureBox preferredPicture;
        private System.Windows.Forms.PictureBox voicePicture;
        private System.Windows.Forms.PictureBox pocketPicture;
        private System.Windows.Forms.PictureBox autocodePicture;
        private System.Windows.Forms.ComboBox bloodGlucUnitCombo;
        private System.Windows.Forms.Label bloodGlucUnitLabel;
        private System.Windows.Forms.TextBox serialNum;
        private System.Windows.Forms.Label serialNumLabel;
        private System.Windows.Forms.Label meterLabel;
        private System.Windows.Forms.Label addMeterLabel1;
        private System.Windows.Forms.Label addMeterLabel2;
        private System.Windows.Forms.Label addMeterLabel3;
        private System.Windows.Forms.Label meterProfileLabel;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Label editMeterLabel;
        private System.Windows.Forms.TextBox meterName;
        private System.Windows.Forms.Label meterNameLabel;
        private System.Windows.Forms.Label addNewMeterLabel;
        private System.Windows.Forms.GroupBox noteBox;
        private System.Windows.Forms.ToolStripDropDownButton profileBtn;
        private System.Windows.Forms.ToolStripMenuItem editProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton reportsBtn;
        private System.Windows.Forms.ToolStripMenuItem BloodGlucoseReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton graphsBtn;
        private System.Windows.Forms.ToolStripMenuItem basicGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton helpBtn;
        private System.Windows.Forms.ToolStripMenuItem helpGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem1;
        private System.Windows.Forms.RadioButton choiceRadio;
        private System.Windows.Forms.PictureBox choicePicture;
    }
}

namespace PrilaLio
{
    partial class SetSchedule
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetSchedule));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 6D);
            this.sideBar = new System.Windows.Forms.ToolStrip();
            this.importDataBtn = new System.Windows.Forms.ToolStripButton();
            this.logBookBtn = new System.Windows.Forms.ToolStripButton();
            this.setTargetBtn = new System.Windows.Forms.ToolStripButton();
            this.setScheduleBtn = new System.Windows.Forms.ToolStripButton();
            this.logoutBtn = new System.Windows.Forms.ToolStripButton();
            this.topMenu = new System.Windows.Forms.ToolStrip();
            this.profileBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.editProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewMeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.nightGroupBox = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.nightList = new System.Windows.Forms.DomainUpDown();
            this.nightLabel = new System.Windows.Forms.Label();
            this.dinnerGroupBox = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.aftDinnerList = new System.Windows.Forms.DomainUpDown();
            this.befDinnerLabel = new System.Windows.Forms.Label();
            this.befDinnerList = new System.Windows.Forms.DomainUpDown();
            this.AftDinnerLabel = new System.Windows.Forms.Label();
            this.lunchGroupBox = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.aftLunchList = new System.Windows.Forms.DomainUpDown();
            this.befLunchList = new System.Windows.Forms.DomainUpDown();
            this.befLunchLabel = new System.Windows.Forms.Label();
            this.aftLunchLabel = new System.Windows.Forms.Label();
            this.breakfastGroupBox = new System.Windows.Forms.GroupBox();
            this.breakfastPic = new System.Windows.Forms.PictureBox();
            this.aftBreakList = new System.Windows.Forms.DomainUpDown();
            this.befBreakList = new System.Windows.Forms.DomainUpDown();
            this.befBreakLabel = new System.Windows.Forms.Label();
            this.afterBreakLabel = new System.Windows.Forms.Label();
            this.setScheduleText = new System.Windows.Forms.Label();
            this.Schedule = new System.Windows.Forms.Label();
            this.homeBtn = new System.Windows.Forms.Button();
            this.saveSchedule = new System.Windows.Forms.Button();
            this.showUserSchedule = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sampleNight = new System.Windows.Forms.Label();
            this.sampleAftDin = new System.Windows.Forms.Label();
            this.sampleBefDin = new System.Windows.Forms.Label();
            this.sampleAftLun = new System.Windows.Forms.Label();
            this.sampleBefLun = new System.Windows.Forms.Label();
            this.sampleAftBrk = new System.Windows.Forms.Label();
            this.sampleBefBrk = new System.Windows.Forms.Label();
            this.sampleTitle = new System.Windows.Forms.Label();
            this.sideBar.SuspendLayout();
            this.topMenu.SuspendLayout();
            this.nightGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.dinnerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.lunchGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.breakfastGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.breakfastPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showUserSchedule)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.sideBar.TabIndex = 56;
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
            this.topMenu.TabIndex = 55;
            this.topMenu.TabStop = true;
            this.topMenu.Text = "topMenu";
            // 
            // profileBtn
            // 
            this.profileBtn.AccessibleName = "Profile Menu";
            this.profileBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editProfileToolStripMenuItem,
            this.addNewMeterToolStripMenuItem,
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
            this.editProfileToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.editProfileToolStripMenuItem.Text = "Edit Profile";
            this.editProfileToolStripMenuItem.Click += new System.EventHandler(this.editProfileToolStripMenuItem_Click);
            // 
            // addNewMeterToolStripMenuItem
            // 
            this.addNewMeterToolStripMenuItem.AccessibleName = "Add new meter";
            this.addNewMeterToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.addNewMeterToolStripMenuItem.Name = "addNewMeterToolStripMenuItem";
            this.addNewMeterToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.addNewMeterToolStripMenuItem.Text = "Add New Meter";
            this.addNewMeterToolStripMenuItem.Click += new System.EventHandler(this.addNewMeterToolStripMenuItem_Click);
            // 
            // deleteProfileToolStripMenuItem
            // 
            this.deleteProfileToolStripMenuItem.AccessibleName = "Delete Profile";
            this.deleteProfileToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.deleteProfileToolStripMenuItem.Name = "deleteProfileToolStripMenuItem";
            this.deleteProfileToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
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
            this.BloodGlucoseReportToolStripMenuItem.AccessibleName = "Blood Glucose Reports";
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
            this.barGraphToolStripMenuItem.AccessibleName = "average daily trends";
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
            // nightGroupBox
            // 
            this.nightGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.nightGroupBox.Controls.Add(this.pictureBox4);
            this.nightGroupBox.Controls.Add(this.nightList);
            this.nightGroupBox.Controls.Add(this.nightLabel);
            this.nightGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nightGroupBox.Location = new System.Drawing.Point(147, 498);
            this.nightGroupBox.Name = "nightGroupBox";
            this.nightGroupBox.Size = new System.Drawing.Size(428, 90);
            this.nightGroupBox.TabIndex = 91;
            this.nightGroupBox.TabStop = false;
            this.nightGroupBox.Text = "Night";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.pictureBox4.Location = new System.Drawing.Point(27, 20);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(55, 55);
            this.pictureBox4.TabIndex = 65;
            this.pictureBox4.TabStop = false;
            // 
            // nightList
            // 
            this.nightList.AccessibleName = "Night Time";
            this.nightList.BackColor = System.Drawing.SystemColors.Window;
            this.nightList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nightList.Items.Add("12:00 AM");
            this.nightList.Items.Add("11:00 PM");
            this.nightList.Items.Add("10:00 PM");
            this.nightList.Items.Add("9:00 PM");
            this.nightList.Location = new System.Drawing.Point(277, 34);
            this.nightList.Name = "nightList";
            this.nightList.ReadOnly = true;
            this.nightList.Size = new System.Drawing.Size(120, 24);
            this.nightList.TabIndex = 65;
            this.nightList.Wrap = true;
            // 
            // nightLabel
            // 
            this.nightLabel.AutoSize = true;
            this.nightLabel.BackColor = System.Drawing.Color.Transparent;
            this.nightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nightLabel.Location = new System.Drawing.Point(215, 37);
            this.nightLabel.Name = "nightLabel";
            this.nightLabel.Size = new System.Drawing.Size(42, 16);
            this.nightLabel.TabIndex = 61;
            this.nightLabel.Text = "Night:";
            // 
            // dinnerGroupBox
            // 
            this.dinnerGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.dinnerGroupBox.Controls.Add(this.pictureBox3);
            this.dinnerGroupBox.Controls.Add(this.aftDinnerList);
            this.dinnerGroupBox.Controls.Add(this.befDinnerLabel);
            this.dinnerGroupBox.Controls.Add(this.befDinnerList);
            this.dinnerGroupBox.Controls.Add(this.AftDinnerLabel);
            this.dinnerGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dinnerGroupBox.Location = new System.Drawing.Point(147, 391);
            this.dinnerGroupBox.Name = "dinnerGroupBox";
            this.dinnerGroupBox.Size = new System.Drawing.Size(428, 100);
            this.dinnerGroupBox.TabIndex = 90;
            this.dinnerGroupBox.TabStop = false;
            this.dinnerGroupBox.Text = "Dinner";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Location = new System.Drawing.Point(27, 29);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(55, 55);
            this.pictureBox3.TabIndex = 63;
            this.pictureBox3.TabStop = false;
            // 
            // aftDinnerList
            // 
            this.aftDinnerList.AccessibleName = "After Dinner Time";
            this.aftDinnerList.BackColor = System.Drawing.SystemColors.Window;
            this.aftDinnerList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aftDinnerList.Items.Add("10:00 PM");
            this.aftDinnerList.Items.Add("9:00 PM");
            this.aftDinnerList.Items.Add("8:00 PM");
            this.aftDinnerList.Items.Add("7:00 PM");
            this.aftDinnerList.Items.Add("6:00 PM");
            this.aftDinnerList.Location = new System.Drawing.Point(277, 58);
            this.aftDinnerList.Name = "aftDinnerList";
            this.aftDinnerList.ReadOnly = true;
            this.aftDinnerList.Size = new System.Drawing.Size(120, 24);
            this.aftDinnerList.TabIndex = 64;
            this.aftDinnerList.Wrap = true;
            // 
            // befDinnerLabel
            // 
            this.befDinnerLabel.AutoSize = true;
            this.befDinnerLabel.BackColor = System.Drawing.Color.Transparent;
            this.befDinnerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.befDinnerLabel.Location = new System.Drawing.Point(164, 32);
            this.befDinnerLabel.Name = "befDinnerLabel";
            this.befDinnerLabel.Size = new System.Drawing.Size(93, 16);
            this.befDinnerLabel.TabIndex = 59;
            this.befDinnerLabel.Text = "Before Dinner:";
            // 
            // befDinnerList
            // 
            this.befDinnerList.AccessibleName = "Before Dinner Time";
            this.befDinnerList.BackColor = System.Drawing.SystemColors.Window;
            this.befDinnerList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.befDinnerList.Items.Add("7:00 PM");
            this.befDinnerList.Items.Add("6:00 PM");
            this.befDinnerList.Items.Add("5:00 PM");
            this.befDinnerList.Items.Add("4:00 PM");
            this.befDinnerList.Items.Add("3:00 PM");
            this.befDinnerList.Location = new System.Drawing.Point(277, 29);
            this.befDinnerList.Name = "befDinnerList";
            this.befDinnerList.ReadOnly = true;
            this.befDinnerList.Size = new System.Drawing.Size(120, 24);
            this.befDinnerList.TabIndex = 63;
            this.befDinnerList.Wrap = true;
            // 
            // AftDinnerLabel
            // 
            this.AftDinnerLabel.AutoSize = true;
            this.AftDinnerLabel.BackColor = System.Drawing.Color.Transparent;
            this.AftDinnerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AftDinnerLabel.Location = new System.Drawing.Point(177, 60);
            this.AftDinnerLabel.Name = "AftDinnerLabel";
            this.AftDinnerLabel.Size = new System.Drawing.Size(80, 16);
            this.AftDinnerLabel.TabIndex = 60;
            this.AftDinnerLabel.Text = "After Dinner:";
            // 
            // lunchGroupBox
            // 
            this.lunchGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.lunchGroupBox.Controls.Add(this.pictureBox2);
            this.lunchGroupBox.Controls.Add(this.aftLunchList);
            this.lunchGroupBox.Controls.Add(this.befLunchList);
            this.lunchGroupBox.Controls.Add(this.befLunchLabel);
            this.lunchGroupBox.Controls.Add(this.aftLunchLabel);
            this.lunchGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lunchGroupBox.Location = new System.Drawing.Point(147, 284);
            this.lunchGroupBox.Name = "lunchGroupBox";
            this.lunchGroupBox.Size = new System.Drawing.Size(428, 100);
            this.lunchGroupBox.TabIndex = 89;
            this.lunchGroupBox.TabStop = false;
            this.lunchGroupBox.Text = "Lunch";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.Location = new System.Drawing.Point(27, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(55, 55);
            this.pictureBox2.TabIndex = 62;
            this.pictureBox2.TabStop = false;
            // 
            // aftLunchList
            // 
            this.aftLunchList.AccessibleName = "After Lunch Time";
            this.aftLunchList.BackColor = System.Drawing.SystemColors.Window;
            this.aftLunchList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aftLunchList.Items.Add("4:00 PM");
            this.aftLunchList.Items.Add("3:00 PM");
            this.aftLunchList.Items.Add("2:00 PM");
            this.aftLunchList.Items.Add("1:00 PM");
            this.aftLunchList.Items.Add("12:00 PM");
            this.aftLunchList.Location = new System.Drawing.Point(277, 57);
            this.aftLunchList.Name = "aftLunchList";
            this.aftLunchList.ReadOnly = true;
            this.aftLunchList.Size = new System.Drawing.Size(120, 24);
            this.aftLunchList.TabIndex = 62;
            this.aftLunchList.Wrap = true;
            // 
            // befLunchList
            // 
            this.befLunchList.AccessibleName = "Before Lunch Time";
            this.befLunchList.BackColor = System.Drawing.SystemColors.Window;
            this.befLunchList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.befLunchList.Items.Add("1:00 PM");
            this.befLunchList.Items.Add("12:00 PM");
            this.befLunchList.Items.Add("11:00 AM");
            this.befLunchList.Items.Add("10:00 AM");
            this.befLunchList.Items.Add("9:00 AM");
            this.befLunchList.Location = new System.Drawing.Point(277, 27);
            this.befLunchList.Name = "befLunchList";
            this.befLunchList.ReadOnly = true;
            this.befLunchList.Size = new System.Drawing.Size(120, 24);
            this.befLunchList.TabIndex = 61;
            this.befLunchList.Wrap = true;
            // 
            // befLunchLabel
            // 
            this.befLunchLabel.AutoSize = true;
            this.befLunchLabel.BackColor = System.Drawing.Color.Transparent;
            this.befLunchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.befLunchLabel.Location = new System.Drawing.Point(168, 30);
            this.befLunchLabel.Name = "befLunchLabel";
            this.befLunchLabel.Size = new System.Drawing.Size(89, 16);
            this.befLunchLabel.TabIndex = 57;
            this.befLunchLabel.Text = "Before Lunch:";
            // 
            // aftLunchLabel
            // 
            this.aftLunchLabel.AutoSize = true;
            this.aftLunchLabel.BackColor = System.Drawing.Color.Transparent;
            this.aftLunchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aftLunchLabel.Location = new System.Drawing.Point(181, 58);
            this.aftLunchLabel.Name = "aftLunchLabel";
            this.aftLunchLabel.Size = new System.Drawing.Size(76, 16);
            this.aftLunchLabel.TabIndex = 58;
            this.aftLunchLabel.Text = "After Lunch:";
            // 
            // breakfastGroupBox
            // 
            this.breakfastGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.breakfastGroupBox.Controls.Add(this.breakfastPic);
            this.breakfastGroupBox.Controls.Add(this.aftBreakList);
            this.breakfastGroupBox.Controls.Add(this.befBreakList);
            this.breakfastGroupBox.Controls.Add(this.befBreakLabel);
            this.breakfastGroupBox.Controls.Add(this.afterBreakLabel);
            this.breakfastGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.breakfastGroupBox.Location = new System.Drawing.Point(147, 184);
            this.breakfastGroupBox.Name = "breakfastGroupBox";
            this.breakfastGroupBox.Size = new System.Drawing.Size(428, 100);
            this.breakfastGroupBox.TabIndex = 88;
            this.breakfastGroupBox.TabStop = false;
            this.breakfastGroupBox.Text = "Breakfast";
            // 
            // breakfastPic
            // 
            this.breakfastPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("breakfastPic.BackgroundImage")));
            this.breakfastPic.Location = new System.Drawing.Point(27, 29);
            this.breakfastPic.Name = "breakfastPic";
            this.breakfastPic.Size = new System.Drawing.Size(55, 55);
            this.breakfastPic.TabIndex = 61;
            this.breakfastPic.TabStop = false;
            // 
            // aftBreakList
            // 
            this.aftBreakList.AccessibleName = "After Breakfast Time";
            this.aftBreakList.BackColor = System.Drawing.SystemColors.Window;
            this.aftBreakList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aftBreakList.Items.Add("11:00 AM");
            this.aftBreakList.Items.Add("10:00 AM");
            this.aftBreakList.Items.Add("9:00 AM");
            this.aftBreakList.Items.Add("8:00 AM");
            this.aftBreakList.Items.Add("7:00 AM");
            this.aftBreakList.Location = new System.Drawing.Point(277, 58);
            this.aftBreakList.Name = "aftBreakList";
            this.aftBreakList.ReadOnly = true;
            this.aftBreakList.Size = new System.Drawing.Size(120, 24);
            this.aftBreakList.TabIndex = 60;
            this.aftBreakList.Wrap = true;
            // 
            // befBreakList
            // 
            this.befBreakList.AccessibleName = "Before Breakfast Time";
            this.befBreakList.BackColor = System.Drawing.SystemColors.Window;
            this.befBreakList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.befBreakList.Items.Add("7:00 AM");
            this.befBreakList.Items.Add("6:00 AM");
            this.befBreakList.Items.Add("5:00 AM");
            this.befBreakList.Items.Add("4:00 AM");
            this.befBreakList.Items.Add("3:00 AM");
            this.befBreakList.Location = new System.Drawing.Point(277, 29);
            this.befBreakList.Name = "befBreakList";
            this.befBreakList.ReadOnly = true;
            this.befBreakList.Size = new System.Drawing.Size(120, 24);
            this.befBreakList.TabIndex = 59;
            this.befBreakList.Wrap = true;
            // 
            // befBreakLabel
            // 
            this.befBreakLabel.AutoSize = true;
            this.befBreakLabel.BackColor = System.Drawing.Color.Transparent;
            this.befBreakLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.befBreakLabel.Location = new System.Drawing.Point(146, 33);
            this.befBreakLabel.Name = "befBreakLabel";
            this.befBreakLabel.Size = new System.Drawing.Size(111, 16);
            this.befBreakLabel.TabIndex = 55;
            this.befBreakLabel.Text = "Before Breakfast:";
            // 
            // afterBreakLabel
            // 
            this.afterBreakLabel.AutoSize = true;
            this.afterBreakLabel.BackColor = System.Drawing.Color.Transparent;
            this.afterBreakLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.afterBreakLabel.Location = new System.Drawing.Point(159, 61);
            this.afterBreakLabel.Name = "afterBreakLabel";
            this.afterBreakLabel.Size = new System.Drawing.Size(98, 16);
            this.afterBreakLabel.TabIndex = 56;
            this.afterBreakLabel.Text = "After Breakfast:";
            // 
            // setScheduleText
            // 
            this.setScheduleText.AutoSize = true;
            this.setScheduleText.BackColor = System.Drawing.Color.Transparent;
            this.setScheduleText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setScheduleText.Location = new System.Drawing.Point(133, 155);
            this.setScheduleText.Name = "setScheduleText";
            this.setScheduleText.Size = new System.Drawing.Size(339, 16);
            this.setScheduleText.TabIndex = 87;
            this.setScheduleText.Text = "Personalize your results by setting your schedule below.";
            // 
            // Schedule
            // 
            this.Schedule.AutoSize = true;
            this.Schedule.BackColor = System.Drawing.Color.Transparent;
            this.Schedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Schedule.Location = new System.Drawing.Point(133, 122);
            this.Schedule.Name = "Schedule";
            this.Schedule.Size = new System.Drawing.Size(134, 18);
            this.Schedule.TabIndex = 86;
            this.Schedule.Text = "Set My Schedule";
            // 
            // homeBtn
            // 
            this.homeBtn.BackColor = System.Drawing.Color.Transparent;
            this.homeBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("homeBtn.BackgroundImage")));
            this.homeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.homeBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.homeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.homeBtn.Location = new System.Drawing.Point(833, 116);
            this.homeBtn.Name = "homeBtn";
            this.homeBtn.Size = new System.Drawing.Size(43, 36);
            this.homeBtn.TabIndex = 200;
            this.homeBtn.UseVisualStyleBackColor = false;
            this.homeBtn.Click += new System.EventHandler(this.homeBtn_Click);
            // 
            // saveSchedule
            // 
            this.saveSchedule.AccessibleName = "Save";
            this.saveSchedule.BackColor = System.Drawing.Color.LightSteelBlue;
            this.saveSchedule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("saveSchedule.BackgroundImage")));
            this.saveSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveSchedule.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.saveSchedule.Location = new System.Drawing.Point(790, 612);
            this.saveSchedule.Name = "saveSchedule";
            this.saveSchedule.Size = new System.Drawing.Size(75, 30);
            this.saveSchedule.TabIndex = 161;
            this.saveSchedule.Text = "Save";
            this.saveSchedule.UseVisualStyleBackColor = false;
            this.saveSchedule.Click += new System.EventHandler(this.saveSchedule_Click);
            // 
            // showUserSchedule
            // 
            this.showUserSchedule.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.showUserSchedule.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.showUserSchedule.Legends.Add(legend1);
            this.showUserSchedule.Location = new System.Drawing.Point(594, 183);
            this.showUserSchedule.Name = "showUserSchedule";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.Legend = "Legend1";
            series1.Name = "userScheduleClock";
            dataPoint1.IsValueShownAsLabel = false;
            dataPoint1.Label = "";
            dataPoint1.LegendText = "Before Breakfast";
            dataPoint2.IsValueShownAsLabel = false;
            dataPoint2.Label = "";
            dataPoint2.LegendText = "After Breakfast";
            dataPoint3.IsValueShownAsLabel = false;
            dataPoint3.Label = "";
            dataPoint3.LegendText = "Before Lunch";
            dataPoint4.IsValueShownAsLabel = false;
            dataPoint4.Label = "";
            dataPoint4.LegendText = "After Lunch";
            dataPoint5.IsValueShownAsLabel = false;
            dataPoint5.Label = "";
            dataPoint5.LegendText = "Before Dinner";
            dataPoint6.IsValueShownAsLabel = false;
            dataPoint6.Label = "";
            dataPoint6.LegendText = "After Dinner";
            dataPoint7.IsValueShownAsLabel = false;
            dataPoint7.Label = "";
            dataPoint7.LegendText = "Night";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.Points.Add(dataPoint7);
            this.showUserSchedule.Series.Add(series1);
            this.showUserSchedule.Size = new System.Drawing.Size(257, 219);
            this.showUserSchedule.TabIndex = 162;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.sampleNight);
            this.panel1.Controls.Add(this.sampleAftDin);
            this.panel1.Controls.Add(this.sampleBefDin);
            this.panel1.Controls.Add(this.sampleAftLun);
            this.panel1.Controls.Add(this.sampleBefLun);
            this.panel1.Controls.Add(this.sampleAftBrk);
            this.panel1.Controls.Add(this.sampleBefBrk);
            this.panel1.Controls.Add(this.sampleTitle);
            this.panel1.Location = new System.Drawing.Point(603, 420);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(273, 186);
            this.panel1.TabIndex = 171;
            // 
            // sampleNight
            // 
            this.sampleNight.AutoSize = true;
            this.sampleNight.BackColor = System.Drawing.Color.Transparent;
            this.sampleNight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleNight.Location = new System.Drawing.Point(22, 165);
            this.sampleNight.Name = "sampleNight";
            this.sampleNight.Size = new System.Drawing.Size(223, 16);
            this.sampleNight.TabIndex = 178;
            this.sampleNight.Text = "Night:                        11:00 PM– 5:00 AM";
            // 
            // sampleAftDin
            // 
            this.sampleAftDin.AutoSize = true;
            this.sampleAftDin.BackColor = System.Drawing.Color.Transparent;
            this.sampleAftDin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleAftDin.Location = new System.Drawing.Point(22, 145);
            this.sampleAftDin.Name = "sampleAftDin";
            this.sampleAftDin.Size = new System.Drawing.Size(228, 16);
            this.sampleAftDin.TabIndex = 177;
            this.sampleAftDin.Text = "After Dinner:            8:00 PM – 11:00 PM";
            // 
            // sampleBefDin
            // 
            this.sampleBefDin.AutoSize = true;
            this.sampleBefDin.BackColor = System.Drawing.Color.Transparent;
            this.sampleBefDin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleBefDin.Location = new System.Drawing.Point(22, 124);
            this.sampleBefDin.Name = "sampleBefDin";
            this.sampleBefDin.Size = new System.Drawing.Size(222, 16);
            this.sampleBefDin.TabIndex = 176;
            this.sampleBefDin.Text = "Before Dinner:        5:00 PM – 8:00 PM";
            // 
            // sampleAftLun
            // 
            this.sampleAftLun.AutoSize = true;
            this.sampleAftLun.BackColor = System.Drawing.Color.Transparent;
            this.sampleAftLun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleAftLun.Location = new System.Drawing.Point(22, 103);
            this.sampleAftLun.Name = "sampleAftLun";
            this.sampleAftLun.Size = new System.Drawing.Size(223, 16);
            this.sampleAftLun.TabIndex = 175;
            this.sampleAftLun.Text = "After Lunch:              2:00 PM – 5:00 PM";
            // 
            // sampleBefLun
            // 
            this.sampleBefLun.AutoSize = true;
            this.sampleBefLun.BackColor = System.Drawing.Color.Transparent;
            this.sampleBefLun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleBefLun.Location = new System.Drawing.Point(22, 82);
            this.sampleBefLun.Name = "sampleBefLun";
            this.sampleBefLun.Size = new System.Drawing.Size(228, 16);
            this.sampleBefLun.TabIndex = 174;
            this.sampleBefLun.Text = "Before Lunch:         11:00 AM – 2:00 PM";
            // 
            // sampleAftBrk
            // 
            this.sampleAftBrk.AutoSize = true;
            this.sampleAftBrk.BackColor = System.Drawing.Color.Transparent;
            this.sampleAftBrk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleAftBrk.Location = new System.Drawing.Point(22, 60);
            this.sampleAftBrk.Name = "sampleAftBrk";
            this.sampleAftBrk.Size = new System.Drawing.Size(228, 16);
            this.sampleAftBrk.TabIndex = 173;
            this.sampleAftBrk.Text = "After Breakfast:      9:00 AM – 11:00 AM";
            // 
            // sampleBefBrk
            // 
            this.sampleBefBrk.AutoSize = true;
            this.sampleBefBrk.BackColor = System.Drawing.Color.Transparent;
            this.sampleBefBrk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleBefBrk.Location = new System.Drawing.Point(22, 38);
            this.sampleBefBrk.Name = "sampleBefBrk";
            this.sampleBefBrk.Size = new System.Drawing.Size(222, 16);
            this.sampleBefBrk.TabIndex = 172;
            this.sampleBefBrk.Text = "Before Breakfast:  5:00 AM – 9:00 AM";
            // 
            // sampleTitle
            // 
            this.sampleTitle.AutoSize = true;
            this.sampleTitle.BackColor = System.Drawing.Color.Transparent;
            this.sampleTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleTitle.Location = new System.Drawing.Point(22, 5);
            this.sampleTitle.Name = "sampleTitle";
            this.sampleTitle.Size = new System.Drawing.Size(143, 18);
            this.sampleTitle.TabIndex = 171;
            this.sampleTitle.Text = "Sample Schedule:";
            // 
            // SetSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaLio.Properties.Resources.background2011;
            this.ClientSize = new System.Drawing.Size(897, 701);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.showUserSchedule);
            this.Controls.Add(this.saveSchedule);
            this.Controls.Add(this.homeBtn);
            this.Controls.Add(this.nightGroupBox);
            this.Controls.Add(this.dinnerGroupBox);
            this.Controls.Add(this.lunchGroupBox);
            this.Controls.Add(this.breakfastGroupBox);
            this.Controls.Add(this.setScheduleText);
            this.Controls.Add(this.Schedule);
            this.Controls.Add(this.sideBar);
            this.Controls.Add(this.topMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(905, 735);
            this.MinimumSize = new System.Drawing.Size(905, 735);
            this.Name = "SetSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Schedule";
            this.Load += new System.EventHandler(this.SetSchedule_Load);
            this.sideBar.ResumeLayout(false);
            this.sideBar.PerformLayout();
            this.topMenu.ResumeLayout(false);
            this.topMenu.PerformLayout();
            this.nightGroupBox.ResumeLayout(false);
            this.nightGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.dinnerGroupBox.ResumeLayout(false);
            this.dinnerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.lunchGroupBox.ResumeLayout(false);
            this.lunchGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.breakfastGroupBox.ResumeLayout(false);
            this.breakfastGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.breakfastPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showUserSchedule)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.GroupBox nightGroupBox;
        private System.Windows.Forms.DomainUpDown nightList;
        private System.Windows.Forms.Label nightLabel;
        private System.Windows.Forms.GroupBox dinnerGroupBox;
        private System.Windows.Forms.DomainUpDown aftDinnerList;
        private System.Windows.Forms.Label befDinnerLabel;
        private System.Windows.Forms.DomainUpDown befDinnerList;
        private System.Windows.Forms.Label AftDinnerLabel;
        private System.Windows.Forms.GroupBox lunchGroupBox;
        private System.Windows.Forms.DomainUpDown aftLunchList;
        private System.Windows.Forms.DomainUpDown befLunchList;
        private System.Windows.Forms.Label befLunchLabel;
        private System.Windows.Forms.Label aftLunchLabel;
        private System.Windows.Forms.GroupBox breakfastGroupBox;
        private System.Windows.Forms.DomainUpDown aftBreakList;
        private System.Windows.Forms.DomainUpDown befBreakList;
        private System.Windows.Forms.Label befBreakLabel;
        private System.Windows.Forms.Label afterBreakLabel;
        private System.Windows.Forms.Label setScheduleText;
        private System.Windows.Forms.Label Schedule;
        private System.Windows.Forms.Button homeBtn;
        private System.Windows.Forms.Button saveSchedule;
        private System.Windows.Forms.DataVisualization.Charting.Chart showUserSchedule;
        private System.Windows.Forms.PictureBox breakfastPic;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label sampleNight;
        private System.Windows.Forms.Label sampleAftDin;
        private System.Windows.Forms.Label sampleBefDin;
        private System.Windows.Forms.Label sampleAftLun;
        private System.Windows.Forms.Label sampleBefLun;
        private System.Windows.Forms.Label sampleAftBrk;
        private System.Windows.Forms.Label sampleBefBrk;
        private System.Windows.Forms.Label sampleTitle;
        private System.Windows.Forms.ToolStripDropDownButton profileBtn;
        private System.Windows.Forms.ToolStripMenuItem editProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewMeterToolStripMenuItem;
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
    }
}

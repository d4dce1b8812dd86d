using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System;
using System.Configuration;
namespace PrilaLio
{
    partial class BloodGlucoseReport
    {
        private static string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        private SqlConnection con = new SqlConnection(conStr);
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BloodGlucoseReport));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.UserDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glucData = new PrilaLio.glucData();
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
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.import = new System.Windows.Forms.Label();
            this.bloodGlucReport = new Microsoft.Reporting.WinForms.ReportViewer();
            this.homeBtn = new System.Windows.Forms.Button();
            this.toFromRadio = new System.Windows.Forms.RadioButton();
            this.orLabel = new System.Windows.Forms.Label();
            this.timePeriodRadio = new System.Windows.Forms.RadioButton();
            this.goBtn = new System.Windows.Forms.Button();
            this.fromTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timePeriod = new System.Windows.Forms.ComboBox();
            this.timePeriodBg = new System.Windows.Forms.Label();
            this.timeSegment = new System.Windows.Forms.ComboBox();
            this.timeSegmentLabel = new System.Windows.Forms.Label();
            this.timeSegmentBox = new System.Windows.Forms.CheckBox();
            this.UserDataTableAdapter = new PrilaLio.glucDataTableAdapters.UserDataTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.UserDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glucData)).BeginInit();
            this.sideBar.SuspendLayout();
            this.topMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserDataBindingSource
            // 
            this.UserDataBindingSource.DataMember = "UserData";
            this.UserDataBindingSource.DataSource = this.glucData;
            // 
            // glucData
            // 
            this.glucData.DataSetName = "glucData";
            this.glucData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.logoutBtn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.addNewMeterToolStripMenuItem,
            this.deleteToolStripMenuItem});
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
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.AccessibleName = "Delete profile";
            this.deleteToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deleteToolStripMenuItem.Text = "Delete Profile";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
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
            this.BloodGlucoseReportToolStripMenuItem.AccessibleName = "blood glucose reports";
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
            this.basicGraphToolStripMenuItem.AccessibleName = "meal time trends";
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
            this.barGraphToolStripMenuItem.Click += new System.EventHandler(this.barGraphToolStripMenuItem_Click_1);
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
            this.pDFToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.pDFToolStripMenuItem1.Text = "PDF";
            this.pDFToolStripMenuItem1.Click += new System.EventHandler(this.pDFToolStripMenuItem1_Click);
            // 
            // wordToolStripMenuItem1
            // 
            this.wordToolStripMenuItem1.AccessibleName = "FAQ Word";
            this.wordToolStripMenuItem1.BackColor = System.Drawing.Color.LightBlue;
            this.wordToolStripMenuItem1.Name = "wordToolStripMenuItem1";
            this.wordToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.wordToolStripMenuItem1.Text = "Word";
            this.wordToolStripMenuItem1.Click += new System.EventHandler(this.wordToolStripMenuItem1_Click);
            // 
            // import
            // 
            this.import.AutoSize = true;
            this.import.BackColor = System.Drawing.Color.Transparent;
            this.import.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.import.Location = new System.Drawing.Point(123, 123);
            this.import.Name = "import";
            this.import.Size = new System.Drawing.Size(161, 16);
            this.import.TabIndex = 55;
            this.import.Text = "Blood Glucose Report";
            // 
            // bloodGlucReport
            // 
            this.bloodGlucReport.AccessibleName = "Blood Glucose Report";
            reportDataSource1.Name = "glucData_UserData";
            reportDataSource1.Value = this.UserDataBindingSource;
            this.bloodGlucReport.LocalReport.DataSources.Add(reportDataSource1);
            this.bloodGlucReport.LocalReport.ReportEmbeddedResource = "PrilaLio.glucReport.rdlc";
            this.bloodGlucReport.Location = new System.Drawing.Point(130, 238);
            this.bloodGlucReport.Name = "bloodGlucReport";
            this.bloodGlucReport.Size = new System.Drawing.Size(743, 408);
            this.bloodGlucReport.TabIndex = 180;
            // 
            // homeBtn
            // 
            this.homeBtn.AccessibleName = "Home";
            this.homeBtn.BackColor = System.Drawing.Color.Transparent;
            this.homeBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("homeBtn.BackgroundImage")));
            this.homeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.homeBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.homeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.homeBtn.Location = new System.Drawing.Point(824, 113);
            this.homeBtn.Name = "homeBtn";
            this.homeBtn.Size = new System.Drawing.Size(43, 36);
            this.homeBtn.TabIndex = 200;
            this.homeBtn.UseVisualStyleBackColor = false;
            this.homeBtn.Click += new System.EventHandler(this.homeBtn_Click);
            // 
            // toFromRadio
            // 
            this.toFromRadio.AccessibleName = "Pick To and from date";
            this.toFromRadio.AutoSize = true;
            this.toFromRadio.BackColor = System.Drawing.Color.Transparent;
            this.toFromRadio.Location = new System.Drawing.Point(387, 160);
            this.toFromRadio.Name = "toFromRadio";
            this.toFromRadio.Size = new System.Drawing.Size(14, 13);
            this.toFromRadio.TabIndex = 172;
            this.toFromRadio.TabStop = true;
            this.toFromRadio.UseVisualStyleBackColor = false;
            this.toFromRadio.CheckedChanged += new System.EventHandler(this.toFromRadio_CheckedChanged);
            // 
            // orLabel
            // 
            this.orLabel.AutoSize = true;
            this.orLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.orLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orLabel.Location = new System.Drawing.Point(351, 158);
            this.orLabel.Name = "orLabel";
            this.orLabel.Size = new System.Drawing.Size(27, 15);
            this.orLabel.TabIndex = 171;
            this.orLabel.Text = "OR";
            // 
            // timePeriodRadio
            // 
            this.timePeriodRadio.AccessibleName = "Time Period";
            this.timePeriodRadio.AutoSize = true;
            this.timePeriodRadio.BackColor = System.Drawing.Color.Transparent;
            this.timePeriodRadio.Location = new System.Drawing.Point(126, 160);
            this.timePeriodRadio.Name = "timePeriodRadio";
            this.timePeriodRadio.Size = new System.Drawing.Size(14, 13);
            this.timePeriodRadio.TabIndex = 170;
            this.timePeriodRadio.TabStop = true;
            this.timePeriodRadio.UseVisualStyleBackColor = false;
            this.timePeriodRadio.CheckedChanged += new System.EventHandler(this.timePeriodRadio_CheckedChanged);
            // 
            // goBtn
            // 
            this.goBtn.AccessibleName = "Go";
            this.goBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("goBtn.BackgroundImage")));
            this.goBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.goBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.goBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.goBtn.Location = new System.Drawing.Point(358, 186);
            this.goBtn.Name = "goBtn";
            this.goBtn.Size = new System.Drawing.Size(52, 30);
            this.goBtn.TabIndex = 177;
            this.goBtn.Text = "Go!";
            this.goBtn.UseVisualStyleBackColor = true;
            this.goBtn.Click += new System.EventHandler(this.goBtn_Click);
            // 
            // fromTimePicker
            // 
            this.fromTimePicker.AccessibleName = "From Date";
            this.fromTimePicker.CustomFormat = "";
            this.fromTimePicker.Location = new System.Drawing.Point(445, 155);
            this.fromTimePicker.Name = "fromTimePicker";
            this.fromTimePicker.Size = new System.Drawing.Size(195, 20);
            this.fromTimePicker.TabIndex = 173;
            // 
            // toTimePicker
            // 
            this.toTimePicker.AccessibleName = "To Date";
            this.toTimePicker.Location = new System.Drawing.Point(672, 154);
            this.toTimePicker.Name = "toTimePicker";
            this.toTimePicker.Size = new System.Drawing.Size(195, 20);
            this.toTimePicker.TabIndex = 174;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(644, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 16);
            this.label3.TabIndex = 166;
            this.label3.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(400, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 16);
            this.label2.TabIndex = 165;
            this.label2.Text = "From";
            // 
            // timePeriod
            // 
            this.timePeriod.AccessibleName = "Time Period";
            this.timePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timePeriod.FormattingEnabled = true;
            this.timePeriod.Items.AddRange(new object[] {
            "All",
            "Last Week",
            "Last Month"});
            this.timePeriod.Location = new System.Drawing.Point(239, 156);
            this.timePeriod.Name = "timePeriod";
            this.timePeriod.Size = new System.Drawing.Size(100, 21);
            this.timePeriod.TabIndex = 171;
            // 
            // timePeriodBg
            // 
            this.timePeriodBg.AutoSize = true;
            this.timePeriodBg.BackColor = System.Drawing.Color.Transparent;
            this.timePeriodBg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timePeriodBg.Location = new System.Drawing.Point(154, 157);
            this.timePeriodBg.Name = "timePeriodBg";
            this.timePeriodBg.Size = new System.Drawing.Size(85, 16);
            this.timePeriodBg.TabIndex = 163;
            this.timePeriodBg.Text = "Time Period:";
            // 
            // timeSegment
            // 
            this.timeSegment.AccessibleName = "Time Segment";
            this.timeSegment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.timeSegment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.timeSegment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeSegment.FormattingEnabled = true;
            this.timeSegment.Items.AddRange(new object[] {
            "All",
            "Breakfast",
            "Lunch",
            "Dinner",
            "Night"});
            this.timeSegment.Location = new System.Drawing.Point(239, 192);
            this.timeSegment.Name = "timeSegment";
            this.timeSegment.Size = new System.Drawing.Size(100, 21);
            this.timeSegment.TabIndex = 176;
            // 
            // timeSegmentLabel
            // 
            this.timeSegmentLabel.AutoSize = true;
            this.timeSegmentLabel.BackColor = System.Drawing.Color.Transparent;
            this.timeSegmentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeSegmentLabel.Location = new System.Drawing.Point(140, 193);
            this.timeSegmentLabel.Name = "timeSegmentLabel";
            this.timeSegmentLabel.Size = new System.Drawing.Size(99, 16);
            this.timeSegmentLabel.TabIndex = 173;
            this.timeSegmentLabel.Text = "Time Segment:";
            // 
            // timeSegmentBox
            // 
            this.timeSegmentBox.AccessibleName = "Time Segment";
            this.timeSegmentBox.AutoSize = true;
            this.timeSegmentBox.BackColor = System.Drawing.Color.Transparent;
            this.timeSegmentBox.Location = new System.Drawing.Point(125, 195);
            this.timeSegmentBox.Name = "timeSegmentBox";
            this.timeSegmentBox.Size = new System.Drawing.Size(15, 14);
            this.timeSegmentBox.TabIndex = 175;
            this.timeSegmentBox.UseVisualStyleBackColor = false;
            this.timeSegmentBox.CheckedChanged += new System.EventHandler(this.timeSegmentBox_CheckedChanged);
            // 
            // UserDataTableAdapter
            // 
            this.UserDataTableAdapter.ClearBeforeFill = true;
            // 
            // BloodGlucoseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaLio.Properties.Resources.background2011;
            this.ClientSize = new System.Drawing.Size(897, 701);
            this.Controls.Add(this.timeSegmentBox);
            this.Controls.Add(this.timeSegment);
            this.Controls.Add(this.timeSegmentLabel);
            this.Controls.Add(this.toFromRadio);
            this.Controls.Add(this.orLabel);
            this.Controls.Add(this.timePeriodRadio);
            this.Controls.Add(this.goBtn);
            this.Controls.Add(this.fromTimePicker);
            this.Controls.Add(this.toTimePicker);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.timePeriod);
            this.Controls.Add(this.timePeriodBg);
            this.Controls.Add(this.homeBtn);
            this.Controls.Add(this.bloodGlucReport);
            this.Controls.Add(this.import);
            this.Controls.Add(this.sideBar);
            this.Controls.Add(this.topMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(905, 735);
            this.MinimumSize = new System.Drawing.Size(905, 735);
            this.Name = "BloodGlucoseReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blood Glucose Report";
            this.Load += new System.EventHandler(this.BloodGlucoseReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UserDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glucData)).EndInit();
            this.sideBar.ResumeLayout(false);
            this.sideBar.PerformLayout();
            this.topMenu.ResumeLayout(false);
            this.topMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private ToolStrip sideBar;
        private System.Windows.Forms.ToolStripButton importDataBtn;
        private System.Windows.Forms.ToolStripButton logBookBtn;
        private System.Windows.Forms.ToolStripButton setTargetBtn;
        private System.Windows.Forms.ToolStripButton setScheduleBtn;
        private System.Windows.Forms.ToolStripButton logoutBtn;
        private System.Windows.Forms.ToolStrip topMenu;
        private Label import;
        private glucData glucData;
        private Microsoft.Reporting.WinForms.ReportViewer bloodGlucReport;
        private BindingSource UserDataBindingSource;
        private glucDataTableAdapters.UserDataTableAdapter UserDataTableAdapter;
        private Button homeBtn;
        private RadioButton toFromRadio;
        
        private Label orLabel;
        private RadioButton timePeriodRadio;
        private Button goBtn;
        private DateTimePicker fromTimePicker;
        private DateTimePicker toTimePicker;
        private Label label3;
        private Label label2;
        private ComboBox timePeriod;
        private Label timePeriodBg;
        private ComboBox timeSegment;
        private Label timeSegmentLabel;
        private CheckBox timeSegmentBox;
        private System.Windows.Forms.ToolStripDropDownButton profileBtn;
        private System.Windows.Forms.ToolStripMenuItem editProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewMeterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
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

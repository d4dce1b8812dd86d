namespace PrilaLio
{
    partial class LogBook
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.readingsGrid = new System.Windows.Forms.DataGridView();
            this.homeBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.readingsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(20, 15);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 0;
            // 
            // readingsGrid
            // 
            this.readingsGrid.AllowUserToAddRows = false;
            this.readingsGrid.AllowUserToDeleteRows = false;
            this.readingsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.readingsGrid.ReadOnly = true;
            this.readingsGrid.Location = new System.Drawing.Point(20, 50);
            this.readingsGrid.Name = "readingsGrid";
            this.readingsGrid.Size = new System.Drawing.Size(740, 400);
            this.readingsGrid.TabIndex = 1;
            // 
            // homeBtn
            // 
            this.homeBtn.BackgroundImage = global::PrilaLio.Properties.Resources.buttonBlue;
            this.homeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.homeBtn.Location = new System.Drawing.Point(650, 465);
            this.homeBtn.Name = "homeBtn";
            this.homeBtn.Size = new System.Drawing.Size(110, 28);
            this.homeBtn.TabIndex = 2;
            this.homeBtn.Text = "Home";
            this.homeBtn.UseVisualStyleBackColor = true;
            this.homeBtn.Click += new System.EventHandler(this.homeBtn_Click);
            // 
            // LogBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaLio.Properties.Resources.bckgrnd;
            this.ClientSize = new System.Drawing.Size(780, 510);
            this.Controls.Add(this.homeBtn);
            this.Controls.Add(this.readingsGrid);
            this.Controls.Add(this.titleLabel);
            this.Icon = global::PrilaLio.Properties.Resources.favicon;
            this.Name = "LogBook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log Book";
            this.Load += new System.EventHandler(this.LogBook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.readingsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.DataGridView readingsGrid;
        private System.Windows.Forms.Button homeBtn;
    }
}

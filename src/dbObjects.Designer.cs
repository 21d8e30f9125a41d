namespace sqlPad
{
    partial class dbObjects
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dbObjects));
            this.lstTables = new System.Windows.Forms.ListBox();
            this.lstColumns = new System.Windows.Forms.ListBox();
            this.btnViewTableNames = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTableCount = new System.Windows.Forms.Label();
            this.lblColumnCount = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstTables
            // 
            this.lstTables.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstTables.FormattingEnabled = true;
            this.lstTables.ItemHeight = 20;
            this.lstTables.Location = new System.Drawing.Point(11, 59);
            this.lstTables.Name = "lstTables";
            this.lstTables.ScrollAlwaysVisible = true;
            this.lstTables.Size = new System.Drawing.Size(300, 184);
            this.lstTables.TabIndex = 0;
            this.lstTables.SelectedIndexChanged += new System.EventHandler(this.lstTables_SelectedIndexChanged);
            // 
            // lstColumns
            // 
            this.lstColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstColumns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lstColumns.FormattingEnabled = true;
            this.lstColumns.ItemHeight = 18;
            this.lstColumns.Location = new System.Drawing.Point(317, 59);
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.ScrollAlwaysVisible = true;
            this.lstColumns.Size = new System.Drawing.Size(262, 184);
            this.lstColumns.TabIndex = 1;
            // 
            // btnViewTableNames
            // 
            this.btnViewTableNames.BackColor = System.Drawing.Color.Transparent;
            this.btnViewTableNames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewTableNames.BackgroundImage")));
            this.btnViewTableNames.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnViewTableNames.FlatAppearance.BorderSize = 0;
            this.btnViewTableNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewTableNames.Location = new System.Drawing.Point(11, 6);
            this.btnViewTableNames.Name = "btnViewTableNames";
            this.btnViewTableNames.Size = new System.Drawing.Size(148, 29);
            this.btnViewTableNames.TabIndex = 25;
            this.btnViewTableNames.Text = "      Table Names";
            this.btnViewTableNames.UseVisualStyleBackColor = false;
            this.btnViewTableNames.Click += new System.EventHandler(this.btnViewTableNames_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnViewTableNames);
            this.panel1.Controls.Add(this.lstColumns);
            this.panel1.Controls.Add(this.lstTables);
            this.panel1.Location = new System.Drawing.Point(14, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(588, 248);
            this.panel1.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Location = new System.Drawing.Point(11, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 17);
            this.label2.TabIndex = 30;
            this.label2.Text = "Tables";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(314, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 17);
            this.label1.TabIndex = 29;
            this.label1.Text = "Columns";
            // 
            // lblTableCount
            // 
            this.lblTableCount.AutoSize = true;
            this.lblTableCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableCount.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTableCount.Location = new System.Drawing.Point(26, 268);
            this.lblTableCount.Name = "lblTableCount";
            this.lblTableCount.Size = new System.Drawing.Size(24, 17);
            this.lblTableCount.TabIndex = 27;
            this.lblTableCount.Text = "00";
            // 
            // lblColumnCount
            // 
            this.lblColumnCount.AutoSize = true;
            this.lblColumnCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColumnCount.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblColumnCount.Location = new System.Drawing.Point(329, 268);
            this.lblColumnCount.Name = "lblColumnCount";
            this.lblColumnCount.Size = new System.Drawing.Size(24, 17);
            this.lblColumnCount.TabIndex = 28;
            this.lblColumnCount.Text = "00";
            // 
            // dbObjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(617, 297);
            this.Controls.Add(this.lblColumnCount);
            this.Controls.Add(this.lblTableCount);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "dbObjects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Object";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox lstTables;
        private System.Windows.Forms.ListBox lstColumns;
        private System.Windows.Forms.Button btnViewTableNames;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTableCount;
        private System.Windows.Forms.Label lblColumnCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}

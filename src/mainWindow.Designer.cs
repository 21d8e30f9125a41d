namespace sqlPad
{
    partial class mainWindow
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
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.btnRunQuery = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnDbObjects = new System.Windows.Forms.Button();
            this.gridResult = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            this.SuspendLayout();
            // 
            // txtQuery
            // 
            this.txtQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuery.Location = new System.Drawing.Point(12, 12);
            this.txtQuery.Multiline = true;
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQuery.Size = new System.Drawing.Size(600, 120);
            this.txtQuery.TabIndex = 0;
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.Location = new System.Drawing.Point(12, 138);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.Size = new System.Drawing.Size(148, 29);
            this.btnRunQuery.TabIndex = 1;
            this.btnRunQuery.Text = "Run Query";
            this.btnRunQuery.Click += new System.EventHandler(this.btnRunQuery_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(166, 138);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(148, 29);
            this.btnExecute.TabIndex = 2;
            this.btnExecute.Text = "Execute Statement";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnDbObjects
            // 
            this.btnDbObjects.Location = new System.Drawing.Point(464, 138);
            this.btnDbObjects.Name = "btnDbObjects";
            this.btnDbObjects.Size = new System.Drawing.Size(148, 29);
            this.btnDbObjects.TabIndex = 3;
            this.btnDbObjects.Text = "Database Objects";
            this.btnDbObjects.Click += new System.EventHandler(this.btnDbObjects_Click);
            // 
            // gridResult
            // 
            this.gridResult.AllowUserToAddRows = false;
            this.gridResult.Location = new System.Drawing.Point(12, 173);
            this.gridResult.Name = "gridResult";
            this.gridResult.ReadOnly = true;
            this.gridResult.Size = new System.Drawing.Size(600, 250);
            this.gridResult.TabIndex = 4;
            // 
            // mainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(624, 435);
            this.Controls.Add(this.txtQuery);
            this.Controls.Add(this.btnRunQuery);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.btnDbObjects);
            this.Controls.Add(this.gridResult);
            this.Name = "mainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sqlPad";
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.Button btnRunQuery;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnDbObjects;
        private System.Windows.Forms.DataGridView gridResult;
    }
}

namespace XAngler
{
    partial class WymiaryRyb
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.wymiaryDGV = new System.Windows.Forms.DataGridView();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazwaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wymiarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.wymiaryDGV)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wymiaryDGV
            // 
            this.wymiaryDGV.AllowUserToAddRows = false;
            this.wymiaryDGV.AllowUserToDeleteRows = false;
            this.wymiaryDGV.AutoGenerateColumns = false;
            this.wymiaryDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.wymiaryDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wymiaryDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.nazwaColumn,
            this.wymiarColumn});
            this.wymiaryDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wymiaryDGV.Location = new System.Drawing.Point(0, 0);
            this.wymiaryDGV.Name = "wymiaryDGV";
            this.wymiaryDGV.RowHeadersVisible = false;
            this.wymiaryDGV.Size = new System.Drawing.Size(434, 362);
            this.wymiaryDGV.TabIndex = 0;
            this.wymiaryDGV.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.wymiaryDGV_DataError);
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "id";
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Visible = false;
            // 
            // nazwaColumn
            // 
            this.nazwaColumn.DataPropertyName = "name";
            this.nazwaColumn.FillWeight = 60F;
            this.nazwaColumn.HeaderText = "Ryba";
            this.nazwaColumn.Name = "nazwaColumn";
            this.nazwaColumn.ReadOnly = true;
            // 
            // wymiarColumn
            // 
            this.wymiarColumn.DataPropertyName = "minimum_length";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.wymiarColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.wymiarColumn.FillWeight = 40F;
            this.wymiarColumn.HeaderText = "Wymiar minimalny [cm]";
            this.wymiarColumn.Name = "wymiarColumn";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.okBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 362);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 49);
            this.panel1.TabIndex = 1;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(226, 9);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(95, 31);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "&OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(327, 9);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(95, 31);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "&Anuluj";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // WymiaryRyb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(434, 411);
            this.Controls.Add(this.wymiaryDGV);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "WymiaryRyb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wymiary minimalne ryb";
            this.Load += new System.EventHandler(this.WymiaryRyb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wymiaryDGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView wymiaryDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wymiarColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}

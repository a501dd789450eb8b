namespace XAngler
{
    partial class DwuletniaKonfiguracja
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
            this.sezonyDGV = new System.Windows.Forms.DataGridView();
            this.nazwaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rokColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poprzedniSezonColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.sezonyDGV)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sezonyDGV
            // 
            this.sezonyDGV.AllowUserToAddRows = false;
            this.sezonyDGV.AllowUserToDeleteRows = false;
            this.sezonyDGV.AutoGenerateColumns = false;
            this.sezonyDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sezonyDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nazwaColumn,
            this.rokColumn,
            this.poprzedniSezonColumn});
            this.sezonyDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sezonyDGV.Location = new System.Drawing.Point(0, 0);
            this.sezonyDGV.Name = "sezonyDGV";
            this.sezonyDGV.Size = new System.Drawing.Size(584, 312);
            this.sezonyDGV.TabIndex = 0;
            // 
            // nazwaColumn
            // 
            this.nazwaColumn.DataPropertyName = "name";
            this.nazwaColumn.HeaderText = "Sezon";
            this.nazwaColumn.Name = "nazwaColumn";
            this.nazwaColumn.ReadOnly = true;
            // 
            // rokColumn
            // 
            this.rokColumn.DataPropertyName = "year";
            this.rokColumn.HeaderText = "Rok";
            this.rokColumn.Name = "rokColumn";
            this.rokColumn.ReadOnly = true;
            // 
            // poprzedniSezonColumn
            // 
            this.poprzedniSezonColumn.DataPropertyName = "season_before";
            this.poprzedniSezonColumn.HeaderText = "Sezon poprzedni (klasyfikacja dwuletnia)";
            this.poprzedniSezonColumn.Name = "poprzedniSezonColumn";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.okBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 312);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 49);
            this.panel1.TabIndex = 1;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(376, 9);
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
            this.cancelBtn.Location = new System.Drawing.Point(477, 9);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(95, 31);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "&Anuluj";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // DwuletniaKonfiguracja
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.sezonyDGV);
            this.Controls.Add(this.panel1);
            this.Name = "DwuletniaKonfiguracja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Klasyfikacja dwuletnia - konfiguracja";
            ((System.ComponentModel.ISupportInitialize)(this.sezonyDGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView sezonyDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rokColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn poprzedniSezonColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}

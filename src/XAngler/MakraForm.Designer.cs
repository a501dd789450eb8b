namespace XAngler
{
    partial class MakraForm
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
            this.krokiDGV = new System.Windows.Forms.DataGridView();
            this.kolejnoscCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wydrukCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.turaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sektorCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rodzajCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.nazwaTB = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dodajBtn = new System.Windows.Forms.Button();
            this.usunBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.krokiDGV)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // krokiDGV
            // 
            this.krokiDGV.AllowUserToAddRows = false;
            this.krokiDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.krokiDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kolejnoscCol,
            this.wydrukCol,
            this.turaCol,
            this.sektorCol,
            this.rodzajCol});
            this.krokiDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.krokiDGV.Location = new System.Drawing.Point(0, 40);
            this.krokiDGV.Name = "krokiDGV";
            this.krokiDGV.Size = new System.Drawing.Size(684, 272);
            this.krokiDGV.TabIndex = 1;
            // 
            // kolejnoscCol
            // 
            this.kolejnoscCol.DataPropertyName = "sequence";
            this.kolejnoscCol.HeaderText = "Kolejność";
            this.kolejnoscCol.Name = "kolejnoscCol";
            this.kolejnoscCol.Width = 70;
            // 
            // wydrukCol
            // 
            this.wydrukCol.DataPropertyName = "wydruk";
            this.wydrukCol.HeaderText = "Wydruk";
            this.wydrukCol.Name = "wydrukCol";
            this.wydrukCol.Width = 250;
            // 
            // turaCol
            // 
            this.turaCol.DataPropertyName = "tour_sequence";
            this.turaCol.HeaderText = "Tura (która z kolei, 0 = wybrana)";
            this.turaCol.Name = "turaCol";
            this.turaCol.Width = 120;
            // 
            // sektorCol
            // 
            this.sektorCol.DataPropertyName = "sector";
            this.sektorCol.HeaderText = "Sektor (puste = wszystkie)";
            this.sektorCol.Name = "sektorCol";
            this.sektorCol.Width = 110;
            // 
            // rodzajCol
            // 
            this.rodzajCol.DataPropertyName = "kind";
            this.rodzajCol.HeaderText = "Rodzaj";
            this.rodzajCol.Name = "rodzajCol";
            this.rodzajCol.Width = 80;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.nazwaTB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(684, 40);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa makra:";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nazwaTB.Location = new System.Drawing.Point(100, 10);
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new System.Drawing.Size(572, 20);
            this.nazwaTB.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dodajBtn);
            this.panel1.Controls.Add(this.usunBtn);
            this.panel1.Controls.Add(this.okBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 312);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 49);
            this.panel1.TabIndex = 2;
            // 
            // dodajBtn
            // 
            this.dodajBtn.Location = new System.Drawing.Point(12, 9);
            this.dodajBtn.Name = "dodajBtn";
            this.dodajBtn.Size = new System.Drawing.Size(95, 31);
            this.dodajBtn.TabIndex = 2;
            this.dodajBtn.Text = "&Dodaj krok";
            this.dodajBtn.UseVisualStyleBackColor = true;
            this.dodajBtn.Click += new System.EventHandler(this.dodajBtn_Click);
            // 
            // usunBtn
            // 
            this.usunBtn.Location = new System.Drawing.Point(113, 9);
            this.usunBtn.Name = "usunBtn";
            this.usunBtn.Size = new System.Drawing.Size(95, 31);
            this.usunBtn.TabIndex = 3;
            this.usunBtn.Text = "&Usuń krok";
            this.usunBtn.UseVisualStyleBackColor = true;
            this.usunBtn.Click += new System.EventHandler(this.usunBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(476, 9);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(95, 31);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "&Zapisz";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(577, 9);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(95, 31);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "&Anuluj";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // MakraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.krokiDGV);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "MakraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Makro";
            ((System.ComponentModel.ISupportInitialize)(this.krokiDGV)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView krokiDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolejnoscCol;
        private System.Windows.Forms.DataGridViewComboBoxColumn wydrukCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn turaCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn sektorCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn rodzajCol;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nazwaTB;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button dodajBtn;
        private System.Windows.Forms.Button usunBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}

namespace XAngler
{
    partial class DodajSezonForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.idTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nazwaTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.yearNUD = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.competitionKindCB = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.poprzedniSezonCB = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.hmtNUD = new System.Windows.Forms.NumericUpDown();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.yearNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Id:";
            // 
            // idTB
            // 
            this.idTB.Location = new System.Drawing.Point(160, 15);
            this.idTB.Name = "idTB";
            this.idTB.ReadOnly = true;
            this.idTB.Size = new System.Drawing.Size(80, 20);
            this.idTB.TabIndex = 1;
            this.idTB.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nazwa sezonu:";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Location = new System.Drawing.Point(160, 45);
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new System.Drawing.Size(262, 20);
            this.nazwaTB.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Rok:";
            // 
            // yearNUD
            // 
            this.yearNUD.Location = new System.Drawing.Point(160, 75);
            this.yearNUD.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.yearNUD.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearNUD.Name = "yearNUD";
            this.yearNUD.Size = new System.Drawing.Size(80, 20);
            this.yearNUD.TabIndex = 5;
            this.yearNUD.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Rodzaj zawodów:";
            // 
            // competitionKindCB
            // 
            this.competitionKindCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionKindCB.FormattingEnabled = true;
            this.competitionKindCB.Location = new System.Drawing.Point(160, 105);
            this.competitionKindCB.Name = "competitionKindCB";
            this.competitionKindCB.Size = new System.Drawing.Size(262, 21);
            this.competitionKindCB.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Poprzedni sezon:";
            // 
            // poprzedniSezonCB
            // 
            this.poprzedniSezonCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.poprzedniSezonCB.FormattingEnabled = true;
            this.poprzedniSezonCB.Location = new System.Drawing.Point(160, 135);
            this.poprzedniSezonCB.Name = "poprzedniSezonCB";
            this.poprzedniSezonCB.Size = new System.Drawing.Size(262, 21);
            this.poprzedniSezonCB.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Ilość tur do klasyfikacji:";
            // 
            // hmtNUD
            // 
            this.hmtNUD.Location = new System.Drawing.Point(160, 165);
            this.hmtNUD.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.hmtNUD.Name = "hmtNUD";
            this.hmtNUD.Size = new System.Drawing.Size(80, 20);
            this.hmtNUD.TabIndex = 11;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(226, 205);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(95, 31);
            this.okBtn.TabIndex = 12;
            this.okBtn.Text = "&OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(327, 205);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(95, 31);
            this.cancelBtn.TabIndex = 13;
            this.cancelBtn.Text = "&Anuluj";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // DodajSezonForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(434, 248);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.hmtNUD);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.poprzedniSezonCB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.competitionKindCB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.yearNUD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nazwaTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.idTB);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DodajSezonForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sezon";
            this.Load += new System.EventHandler(this.DodajSezonForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.yearNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtNUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox idTB;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox nazwaTB;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown yearNUD;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox competitionKindCB;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox poprzedniSezonCB;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.NumericUpDown hmtNUD;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}

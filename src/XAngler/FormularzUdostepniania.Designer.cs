namespace XAngler
{
    partial class FormularzUdostepniania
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
            this.zawodyLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.udostepnijBtn = new System.Windows.Forms.Button();
            this.zamknijBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // zawodyLabel
            // 
            this.zawodyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zawodyLabel.Location = new System.Drawing.Point(12, 12);
            this.zawodyLabel.Name = "zawodyLabel";
            this.zawodyLabel.Size = new System.Drawing.Size(460, 45);
            this.zawodyLabel.TabIndex = 0;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(12, 62);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(460, 40);
            this.statusLabel.TabIndex = 1;
            // 
            // udostepnijBtn
            // 
            this.udostepnijBtn.Location = new System.Drawing.Point(226, 112);
            this.udostepnijBtn.Name = "udostepnijBtn";
            this.udostepnijBtn.Size = new System.Drawing.Size(145, 31);
            this.udostepnijBtn.TabIndex = 2;
            this.udostepnijBtn.Text = "&Udostępnij wyniki";
            this.udostepnijBtn.UseVisualStyleBackColor = true;
            this.udostepnijBtn.Click += new System.EventHandler(this.udostepnijBtn_Click);
            // 
            // zamknijBtn
            // 
            this.zamknijBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zamknijBtn.Location = new System.Drawing.Point(377, 112);
            this.zamknijBtn.Name = "zamknijBtn";
            this.zamknijBtn.Size = new System.Drawing.Size(95, 31);
            this.zamknijBtn.TabIndex = 3;
            this.zamknijBtn.Text = "&Zamknij";
            this.zamknijBtn.UseVisualStyleBackColor = true;
            // 
            // FormularzUdostepniania
            // 
            this.AcceptButton = this.udostepnijBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zamknijBtn;
            this.ClientSize = new System.Drawing.Size(484, 155);
            this.Controls.Add(this.zawodyLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.udostepnijBtn);
            this.Controls.Add(this.zamknijBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzUdostepniania";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Udostępnianie wyników";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label zawodyLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button udostepnijBtn;
        private System.Windows.Forms.Button zamknijBtn;
    }
}

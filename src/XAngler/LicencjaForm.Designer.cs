namespace XAngler
{
    partial class LicencjaForm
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
            this.statusLabel = new System.Windows.Forms.Label();
            this.sprawdzBtn = new System.Windows.Forms.Button();
            this.zamknijBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(12, 12);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(460, 90);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "Sprawdzanie licencji...";
            // 
            // sprawdzBtn
            // 
            this.sprawdzBtn.Location = new System.Drawing.Point(226, 112);
            this.sprawdzBtn.Name = "sprawdzBtn";
            this.sprawdzBtn.Size = new System.Drawing.Size(145, 31);
            this.sprawdzBtn.TabIndex = 1;
            this.sprawdzBtn.Text = "&Sprawdź ponownie";
            this.sprawdzBtn.UseVisualStyleBackColor = true;
            this.sprawdzBtn.Click += new System.EventHandler(this.sprawdzBtn_Click);
            // 
            // zamknijBtn
            // 
            this.zamknijBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zamknijBtn.Location = new System.Drawing.Point(377, 112);
            this.zamknijBtn.Name = "zamknijBtn";
            this.zamknijBtn.Size = new System.Drawing.Size(95, 31);
            this.zamknijBtn.TabIndex = 2;
            this.zamknijBtn.Text = "&Zamknij";
            this.zamknijBtn.UseVisualStyleBackColor = true;
            // 
            // LicencjaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zamknijBtn;
            this.ClientSize = new System.Drawing.Size(484, 155);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.sprawdzBtn);
            this.Controls.Add(this.zamknijBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicencjaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licencja";
            this.Load += new System.EventHandler(this.sprawdzBtn_Click);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button sprawdzBtn;
        private System.Windows.Forms.Button zamknijBtn;
    }
}

namespace XAngler
{
    partial class WyslijBazeNaSerwerForm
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
            this.nazwaLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.wyslijBtn = new System.Windows.Forms.Button();
            this.zamknijBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            this.nazwaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaLabel.Location = new System.Drawing.Point(12, 12);
            this.nazwaLabel.Name = "nazwaLabel";
            this.nazwaLabel.Size = new System.Drawing.Size(460, 25);
            this.nazwaLabel.TabIndex = 0;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.Location = new System.Drawing.Point(12, 42);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(460, 60);
            this.statusLabel.TabIndex = 1;
            // 
            // wyslijBtn
            // 
            this.wyslijBtn.Location = new System.Drawing.Point(276, 112);
            this.wyslijBtn.Name = "wyslijBtn";
            this.wyslijBtn.Size = new System.Drawing.Size(95, 31);
            this.wyslijBtn.TabIndex = 2;
            this.wyslijBtn.Text = "&Wyślij";
            this.wyslijBtn.UseVisualStyleBackColor = true;
            this.wyslijBtn.Click += new System.EventHandler(this.wyslijBtn_Click);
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
            // WyslijBazeNaSerwerForm
            // 
            this.AcceptButton = this.wyslijBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zamknijBtn;
            this.ClientSize = new System.Drawing.Size(484, 155);
            this.Controls.Add(this.nazwaLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.wyslijBtn);
            this.Controls.Add(this.zamknijBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WyslijBazeNaSerwerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyślij bazę danych na serwer";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label nazwaLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button wyslijBtn;
        private System.Windows.Forms.Button zamknijBtn;
    }
}

namespace XAngler
{
    partial class Synchronizacja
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
            this.logTB = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zamknijBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // logTB
            // 
            this.logTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.logTB.Location = new System.Drawing.Point(0, 0);
            this.logTB.Multiline = true;
            this.logTB.Name = "logTB";
            this.logTB.ReadOnly = true;
            this.logTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logTB.Size = new System.Drawing.Size(484, 262);
            this.logTB.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.zamknijBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 262);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 49);
            this.panel1.TabIndex = 1;
            // 
            // zamknijBtn
            // 
            this.zamknijBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zamknijBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zamknijBtn.Location = new System.Drawing.Point(377, 9);
            this.zamknijBtn.Name = "zamknijBtn";
            this.zamknijBtn.Size = new System.Drawing.Size(95, 31);
            this.zamknijBtn.TabIndex = 0;
            this.zamknijBtn.Text = "&Zamknij";
            this.zamknijBtn.UseVisualStyleBackColor = true;
            // 
            // Synchronizacja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zamknijBtn;
            this.ClientSize = new System.Drawing.Size(484, 311);
            this.Controls.Add(this.logTB);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "Synchronizacja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Synchronizacja z serwerem";
            this.Shown += new System.EventHandler(this.Synchronizacja_Shown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox logTB;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button zamknijBtn;
    }
}

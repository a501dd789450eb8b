namespace XAngler
{
    partial class Obrazek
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
            this.obrazekPB = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPB)).BeginInit();
            this.SuspendLayout();
            // 
            // obrazekPB
            // 
            this.obrazekPB.BackColor = System.Drawing.Color.Black;
            this.obrazekPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obrazekPB.Location = new System.Drawing.Point(0, 0);
            this.obrazekPB.Name = "obrazekPB";
            this.obrazekPB.Size = new System.Drawing.Size(800, 600);
            this.obrazekPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPB.TabIndex = 0;
            this.obrazekPB.TabStop = false;
            // 
            // Obrazek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.obrazekPB);
            this.Name = "Obrazek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zdjęcie";
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPB)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.PictureBox obrazekPB;
    }
}

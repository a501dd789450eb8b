namespace XAngler
{
    partial class EdytorWedkarzy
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
            this.idUseraTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.przedrostekTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nazwiskoTB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.imieTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.userKindCB = new System.Windows.Forms.ComboBox();
            this.indywidualnieCB = new System.Windows.Forms.CheckBox();
            this.partnerzyGB = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.partner1CB = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.partner2CB = new System.Windows.Forms.ComboBox();
            this.obrazekPB = new System.Windows.Forms.PictureBox();
            this.wczytajObrazekBtn = new System.Windows.Forms.Button();
            this.usunObrazekBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.pictureOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.partnerzyGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPB)).BeginInit();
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
            // idUseraTB
            // 
            this.idUseraTB.Location = new System.Drawing.Point(130, 15);
            this.idUseraTB.Name = "idUseraTB";
            this.idUseraTB.ReadOnly = true;
            this.idUseraTB.Size = new System.Drawing.Size(80, 20);
            this.idUseraTB.TabIndex = 1;
            this.idUseraTB.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Przedrostek:";
            // 
            // przedrostekTB
            // 
            this.przedrostekTB.Location = new System.Drawing.Point(130, 45);
            this.przedrostekTB.Name = "przedrostekTB";
            this.przedrostekTB.Size = new System.Drawing.Size(260, 20);
            this.przedrostekTB.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Nazwisko:";
            // 
            // nazwiskoTB
            // 
            this.nazwiskoTB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nazwiskoTB.Location = new System.Drawing.Point(130, 75);
            this.nazwiskoTB.Name = "nazwiskoTB";
            this.nazwiskoTB.Size = new System.Drawing.Size(260, 20);
            this.nazwiskoTB.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Imię:";
            // 
            // imieTB
            // 
            this.imieTB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.imieTB.Location = new System.Drawing.Point(130, 105);
            this.imieTB.Name = "imieTB";
            this.imieTB.Size = new System.Drawing.Size(260, 20);
            this.imieTB.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Rodzaj zawodnika:";
            // 
            // userKindCB
            // 
            this.userKindCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.userKindCB.FormattingEnabled = true;
            this.userKindCB.Location = new System.Drawing.Point(130, 135);
            this.userKindCB.Name = "userKindCB";
            this.userKindCB.Size = new System.Drawing.Size(260, 21);
            this.userKindCB.TabIndex = 9;
            this.userKindCB.SelectedIndexChanged += new System.EventHandler(this.userKindCB_SelectedIndexChanged);
            // 
            // indywidualnieCB
            // 
            this.indywidualnieCB.AutoSize = true;
            this.indywidualnieCB.Location = new System.Drawing.Point(130, 167);
            this.indywidualnieCB.Name = "indywidualnieCB";
            this.indywidualnieCB.Size = new System.Drawing.Size(134, 17);
            this.indywidualnieCB.TabIndex = 10;
            this.indywidualnieCB.Text = "Startuje indywidualnie";
            this.indywidualnieCB.UseVisualStyleBackColor = true;
            // 
            // partnerzyGB
            // 
            this.partnerzyGB.Controls.Add(this.label6);
            this.partnerzyGB.Controls.Add(this.partner1CB);
            this.partnerzyGB.Controls.Add(this.label7);
            this.partnerzyGB.Controls.Add(this.partner2CB);
            this.partnerzyGB.Location = new System.Drawing.Point(12, 195);
            this.partnerzyGB.Name = "partnerzyGB";
            this.partnerzyGB.Size = new System.Drawing.Size(378, 88);
            this.partnerzyGB.TabIndex = 11;
            this.partnerzyGB.TabStop = false;
            this.partnerzyGB.Text = "Członkowie drużyny";
            this.partnerzyGB.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Zawodnik 1:";
            // 
            // partner1CB
            // 
            this.partner1CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.partner1CB.FormattingEnabled = true;
            this.partner1CB.Location = new System.Drawing.Point(118, 22);
            this.partner1CB.Name = "partner1CB";
            this.partner1CB.Size = new System.Drawing.Size(250, 21);
            this.partner1CB.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Zawodnik 2:";
            // 
            // partner2CB
            // 
            this.partner2CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.partner2CB.FormattingEnabled = true;
            this.partner2CB.Location = new System.Drawing.Point(118, 52);
            this.partner2CB.Name = "partner2CB";
            this.partner2CB.Size = new System.Drawing.Size(250, 21);
            this.partner2CB.TabIndex = 3;
            // 
            // obrazekPB
            // 
            this.obrazekPB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.obrazekPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.obrazekPB.Location = new System.Drawing.Point(410, 15);
            this.obrazekPB.Name = "obrazekPB";
            this.obrazekPB.Size = new System.Drawing.Size(218, 218);
            this.obrazekPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPB.TabIndex = 12;
            this.obrazekPB.TabStop = false;
            this.obrazekPB.Click += new System.EventHandler(this.obrazekPB_Click);
            // 
            // wczytajObrazekBtn
            // 
            this.wczytajObrazekBtn.Location = new System.Drawing.Point(410, 240);
            this.wczytajObrazekBtn.Name = "wczytajObrazekBtn";
            this.wczytajObrazekBtn.Size = new System.Drawing.Size(106, 27);
            this.wczytajObrazekBtn.TabIndex = 13;
            this.wczytajObrazekBtn.Text = "Wczytaj zdjęcie";
            this.wczytajObrazekBtn.UseVisualStyleBackColor = true;
            this.wczytajObrazekBtn.Click += new System.EventHandler(this.wczytajObrazekBtn_Click);
            // 
            // usunObrazekBtn
            // 
            this.usunObrazekBtn.Location = new System.Drawing.Point(522, 240);
            this.usunObrazekBtn.Name = "usunObrazekBtn";
            this.usunObrazekBtn.Size = new System.Drawing.Size(106, 27);
            this.usunObrazekBtn.TabIndex = 14;
            this.usunObrazekBtn.Text = "Usuń zdjęcie";
            this.usunObrazekBtn.UseVisualStyleBackColor = true;
            this.usunObrazekBtn.Click += new System.EventHandler(this.usunObrazekBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Location = new System.Drawing.Point(432, 300);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(95, 35);
            this.okBtn.TabIndex = 15;
            this.okBtn.Text = "&OK";
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBtn.Location = new System.Drawing.Point(533, 300);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(95, 35);
            this.cancelBtn.TabIndex = 16;
            this.cancelBtn.Text = "&Anuluj";
            this.cancelBtn.UseVisualStyleBackColor = false;
            // 
            // pictureOpenDialog
            // 
            this.pictureOpenDialog.Filter = "Obrazy (*.jpg, *.jpeg, *.jpe, *.jfif, *.png)|*.jpg;*.jpeg;*.jpe;*.jfif;*.png";
            // 
            // EdytorWedkarzy
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(640, 347);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.usunObrazekBtn);
            this.Controls.Add(this.wczytajObrazekBtn);
            this.Controls.Add(this.obrazekPB);
            this.Controls.Add(this.partnerzyGB);
            this.Controls.Add(this.indywidualnieCB);
            this.Controls.Add(this.userKindCB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.imieTB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nazwiskoTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.przedrostekTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.idUseraTB);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EdytorWedkarzy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edytor Wędkarzy";
            this.Load += new System.EventHandler(this.EdytorWedkarzy_Load);
            this.partnerzyGB.ResumeLayout(false);
            this.partnerzyGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox idUseraTB;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox przedrostekTB;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox nazwiskoTB;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox imieTB;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox userKindCB;
        public System.Windows.Forms.CheckBox indywidualnieCB;
        private System.Windows.Forms.GroupBox partnerzyGB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox partner1CB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox partner2CB;
        public System.Windows.Forms.PictureBox obrazekPB;
        private System.Windows.Forms.Button wczytajObrazekBtn;
        private System.Windows.Forms.Button usunObrazekBtn;
        public System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.OpenFileDialog pictureOpenDialog;
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Enums;

namespace XAngler
{
    public partial class KalkulatorRyb : System.Windows.Forms.Form
    {
        private Syncfusion.WinForms.DataGrid.SfDataGrid kalkulatorDGV;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label tytulLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button zamknijBtn;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.OpenFileDialog otworzPlikZdjęć;

        /// <summary>
        /// Beep takes a frequency in hertz and a duration in milliseconds, and returns only when
        /// the tone ends.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "Beep")]
        public static extern bool Beep(int freq, int duration);
        /// <summary>
        /// Two tones, 1000 Hz for 100 ms then 2000 Hz for 400 ms, block the calling thread for
        /// about half a second. Failures are ignored so a warning never stops validation.
        /// </summary>
        public static void MessageBeep()
        {
            try{
                Beep(1000, 100);
                Beep(2000, 400);
            }catch { }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the designer-created components.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KalkulatorRyb));
            this.kalkulatorDGV = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            Syncfusion.WinForms.DataGrid.GridTextColumn id = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridDateTimeColumn adding_time = new Syncfusion.WinForms.DataGrid.GridDateTimeColumn();
            Syncfusion.WinForms.DataGrid.GridComboBoxColumn gatunek = new Syncfusion.WinForms.DataGrid.GridComboBoxColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn obrazek = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn length = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn points = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridButtonColumn dodaj_btn = new Syncfusion.WinForms.DataGrid.GridButtonColumn();
            Syncfusion.WinForms.DataGrid.GridButtonColumn usun_btn = new Syncfusion.WinForms.DataGrid.GridButtonColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tytulLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.zamknijBtn = new System.Windows.Forms.Button();
            this.otworzPlikZdjęć = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kalkulatorDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tytulLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(974, 75);
            this.panel1.TabIndex = 0;
            // 
            // tytulLabel
            // 
            this.tytulLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tytulLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tytulLabel.Location = new System.Drawing.Point(0, 0);
            this.tytulLabel.Name = "tytulLabel";
            this.tytulLabel.Size = new System.Drawing.Size(974, 75);
            this.tytulLabel.TabIndex = 0;
            this.tytulLabel.Text = "...";
            this.tytulLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.zamknijBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 519);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(974, 75);
            this.panel2.TabIndex = 1;
            // 
            // zamknijBtn
            // 
            this.zamknijBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.zamknijBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zamknijBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zamknijBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zamknijBtn.Location = new System.Drawing.Point(0, 0);
            this.zamknijBtn.Name = "zamknijBtn";
            this.zamknijBtn.Size = new System.Drawing.Size(974, 75);
            this.zamknijBtn.TabIndex = 0;
            this.zamknijBtn.Text = "&Zamknij";
            this.zamknijBtn.UseVisualStyleBackColor = false;
            this.zamknijBtn.Click += new System.EventHandler(this.zamknijBtn_Click);
            // 
            // kalkulatorDGV
            // 
            this.kalkulatorDGV.AccessibleName = "Table";
            this.kalkulatorDGV.AddNewRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Bottom;
            this.kalkulatorDGV.AddNewRowText = "Dodaj rybę";
            this.kalkulatorDGV.AutoGenerateColumns = false;
            id.AllowEditing = false;
            id.AllowHeaderTextWithImage = true;
            id.AllowHeaderTextWrapping = true;
            id.AllowResizing = true;
            id.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            id.HeaderText = "ID";
            id.MappingName = "id";
            adding_time.AllowEditing = false;
            adding_time.AllowResizing = true;
            adding_time.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            adding_time.Format = "dd.MM.yyyy HH:mm";
            adding_time.HeaderText = "Czas dodania";
            adding_time.MappingName = "adding_time";
            adding_time.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            gatunek.AllowHeaderTextWithImage = true;
            gatunek.AllowHeaderTextWrapping = true;
            gatunek.AllowResizing = true;
            gatunek.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gatunek.HeaderText = "Gatunek";
            gatunek.MappingName = "kind";
            gatunek.MinimumWidth = 200D;
            obrazek.AllowEditing = false;
            obrazek.AllowGrouping = false;
            obrazek.AllowResizing = true;
            obrazek.AllowSorting = false;
            obrazek.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            obrazek.HeaderText = "Obrazek";
            obrazek.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            obrazek.MappingName = "picture";
            obrazek.MaximumWidth = 150D;
            length.AllowResizing = true;
            length.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            length.HeaderText = "Długość cm/Masa";
            length.MappingName = "length";
            points.AllowEditing = false;
            points.AllowResizing = true;
            points.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            points.HeaderText = "Punkty";
            points.MappingName = "points";
            dodaj_btn.AllowDefaultButtonText = true;
            dodaj_btn.AllowHeaderTextWithImage = true;
            dodaj_btn.AllowHeaderTextWrapping = true;
            dodaj_btn.AllowTextWrapping = true;
            dodaj_btn.ButtonSize = new System.Drawing.Size(0, 0);
            dodaj_btn.CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dodaj_btn.DefaultButtonText = "...";
            dodaj_btn.HeaderStyle.BackColor = System.Drawing.SystemColors.Info;
            dodaj_btn.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            dodaj_btn.HeaderText = "Wybierz";
            dodaj_btn.ImageSize = new System.Drawing.Size(0, 0);
            dodaj_btn.MappingName = "dodaj_btn";
            usun_btn.AllowDefaultButtonText = true;
            usun_btn.AllowEditing = false;
            usun_btn.AllowHeaderTextWrapping = true;
            usun_btn.AllowResizing = true;
            usun_btn.AllowTextWrapping = true;
            usun_btn.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            usun_btn.ButtonSize = new System.Drawing.Size(0, 0);
            usun_btn.CellStyle.BackColor = System.Drawing.Color.LightPink;
            usun_btn.CellStyle.Font.Size = 12F;
            usun_btn.DefaultButtonText = "Usuń rybę";
            usun_btn.HeaderStyle.BackColor = System.Drawing.Color.LightPink;
            usun_btn.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            usun_btn.HeaderText = "Usuń";
            usun_btn.ImageSize = new System.Drawing.Size(0, 0);
            usun_btn.MappingName = "usun_btn";
            this.kalkulatorDGV.Columns.Add(id);
            this.kalkulatorDGV.Columns.Add(adding_time);
            this.kalkulatorDGV.Columns.Add(gatunek);
            this.kalkulatorDGV.Columns.Add(obrazek);
            this.kalkulatorDGV.Columns.Add(length);
            this.kalkulatorDGV.Columns.Add(points);
            this.kalkulatorDGV.Columns.Add(dodaj_btn);
            this.kalkulatorDGV.Columns.Add(usun_btn);
            this.kalkulatorDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kalkulatorDGV.LiveDataUpdateMode = Syncfusion.Data.LiveDataUpdateMode.AllowDataShaping;
            this.kalkulatorDGV.Location = new System.Drawing.Point(0, 75);
            this.kalkulatorDGV.Name = "kalkulatorDGV";
            this.kalkulatorDGV.Size = new System.Drawing.Size(974, 444);
            this.kalkulatorDGV.Style.CellStyle.Font.Size = 11F;
            this.kalkulatorDGV.Style.HeaderStyle.Font.Size = 11F;
            this.kalkulatorDGV.TabIndex = 2;
            this.kalkulatorDGV.Text = "sfDataGrid1";
            this.kalkulatorDGV.CellDoubleClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.kalkulatorDGV_CellDoubleClick);
            this.kalkulatorDGV.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(this.kalkulatorDGV_CurrentCellEndEdit);
            this.kalkulatorDGV.RowValidating += new Syncfusion.WinForms.DataGrid.Events.RowValidatingEventHandler(this.kalkulatorDGV_RowValidating);
            this.kalkulatorDGV.RowValidated += new Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler(this.kalkulatorDGV_RowValidated);
            this.kalkulatorDGV.AddNewRowInitiating += new Syncfusion.WinForms.DataGrid.Events.AddNewRowInitiatingEventHandler(this.kalkulatorDGV_AddNewRowInitiating);
            this.kalkulatorDGV.CellButtonClick += new Syncfusion.WinForms.DataGrid.Events.CellButtonClickEventHandler(this.kalkulatorDGV_CellButtonClick);
            this.kalkulatorDGV.QueryImageCellStyle += new Syncfusion.WinForms.DataGrid.Events.QueryImageCellStyleEventHandler(this.kalkulatorDGV_QueryImageCellStyle);

            otworzPlikZdjęć.Filter = "Pliki zdjęć|*.jpg;*.png;*.gif;*.bmp;*.jpeg|Wszystkie pliki|*.*";

            //
            // Kalkulator Ryb
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 594);
            this.Controls.Add(this.kalkulatorDGV);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KalkulatorRyb";
            this.Text = "Kalkulator Ryb";
            this.Load += new System.EventHandler(this.KalkulatorRyb_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kalkulatorDGV)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

namespace i_CaldeFen
{
    partial class ctrlParametryZD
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radCBWyswietlacDokument = new Telerik.WinControls.UI.RadCheckBox();
            this.radDDLMagazyn = new Telerik.WinControls.UI.RadDropDownList();
            this.radDDLCena = new Telerik.WinControls.UI.RadDropDownList();
            this.radDDLKontrahent = new Telerik.WinControls.UI.RadDropDownList();
            this.radRBWskazany = new Telerik.WinControls.UI.RadRadioButton();
            this.radRBProducent = new Telerik.WinControls.UI.RadRadioButton();
            this.radRBDostawca = new Telerik.WinControls.UI.RadRadioButton();
            this.radProgressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyswietlacDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLMagazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLKontrahent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBWskazany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBProducent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDostawca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(3, 103);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(52, 18);
            this.radLabel2.TabIndex = 17;
            this.radLabel2.Text = "Magazyn";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 80);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(31, 18);
            this.radLabel1.TabIndex = 16;
            this.radLabel1.Text = "Cena";
            // 
            // radCBWyswietlacDokument
            // 
            this.radCBWyswietlacDokument.Location = new System.Drawing.Point(3, 129);
            this.radCBWyswietlacDokument.Name = "radCBWyswietlacDokument";
            this.radCBWyswietlacDokument.Size = new System.Drawing.Size(194, 18);
            this.radCBWyswietlacDokument.TabIndex = 15;
            this.radCBWyswietlacDokument.Text = "Wyświetl dokument po utworzeniu";
            this.radCBWyswietlacDokument.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radCBWyswietlacDokument_ToggleStateChanging);
            // 
            // radDDLMagazyn
            // 
            this.radDDLMagazyn.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLMagazyn.Location = new System.Drawing.Point(80, 105);
            this.radDDLMagazyn.Name = "radDDLMagazyn";
            this.radDDLMagazyn.Size = new System.Drawing.Size(250, 20);
            this.radDDLMagazyn.TabIndex = 14;
            // 
            // radDDLCena
            // 
            this.radDDLCena.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLCena.Location = new System.Drawing.Point(80, 80);
            this.radDDLCena.Name = "radDDLCena";
            this.radDDLCena.Size = new System.Drawing.Size(250, 20);
            this.radDDLCena.TabIndex = 13;
            // 
            // radDDLKontrahent
            // 
            this.radDDLKontrahent.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLKontrahent.Location = new System.Drawing.Point(80, 55);
            this.radDDLKontrahent.Name = "radDDLKontrahent";
            this.radDDLKontrahent.Size = new System.Drawing.Size(250, 20);
            this.radDDLKontrahent.TabIndex = 12;
            // 
            // radRBWskazany
            // 
            this.radRBWskazany.Location = new System.Drawing.Point(5, 55);
            this.radRBWskazany.Name = "radRBWskazany";
            this.radRBWskazany.Size = new System.Drawing.Size(67, 18);
            this.radRBWskazany.TabIndex = 11;
            this.radRBWskazany.TabStop = false;
            this.radRBWskazany.Text = "wskazany";
            // 
            // radRBProducent
            // 
            this.radRBProducent.Location = new System.Drawing.Point(5, 35);
            this.radRBProducent.Name = "radRBProducent";
            this.radRBProducent.Size = new System.Drawing.Size(228, 18);
            this.radRBProducent.TabIndex = 10;
            this.radRBProducent.TabStop = false;
            this.radRBProducent.Text = "domyślny producent z kartoteki produktu";
            // 
            // radRBDostawca
            // 
            this.radRBDostawca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radRBDostawca.Location = new System.Drawing.Point(5, 15);
            this.radRBDostawca.Name = "radRBDostawca";
            this.radRBDostawca.Size = new System.Drawing.Size(223, 18);
            this.radRBDostawca.TabIndex = 9;
            this.radRBDostawca.Text = "domyślny dostawca z kartoteki produktu";
            this.radRBDostawca.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // radProgressBar1
            // 
            this.radProgressBar1.Location = new System.Drawing.Point(0, 149);
            this.radProgressBar1.Name = "radProgressBar1";
            this.radProgressBar1.Size = new System.Drawing.Size(330, 24);
            this.radProgressBar1.TabIndex = 18;
            this.radProgressBar1.Text = "radProgressBar1";
            this.radProgressBar1.Visible = false;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.radRBWskazany);
            this.radGroupBox1.Controls.Add(this.radRBDostawca);
            this.radGroupBox1.Controls.Add(this.radRBProducent);
            this.radGroupBox1.Controls.Add(this.radDDLKontrahent);
            this.radGroupBox1.HeaderText = "Kontrahent na zamówieniu";
            this.radGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(329, 79);
            this.radGroupBox1.TabIndex = 19;
            this.radGroupBox1.Text = "Kontrahent na zamówieniu";
            // 
            // ctrlParametryZD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radProgressBar1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radCBWyswietlacDokument);
            this.Controls.Add(this.radDDLMagazyn);
            this.Controls.Add(this.radDDLCena);
            this.Name = "ctrlParametryZD";
            this.Size = new System.Drawing.Size(330, 175);
            this.Load += new System.EventHandler(this.ctrlParametryZD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyswietlacDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLMagazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLKontrahent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBWskazany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBProducent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDostawca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadCheckBox radCBWyswietlacDokument;
        private Telerik.WinControls.UI.RadDropDownList radDDLMagazyn;
        private Telerik.WinControls.UI.RadDropDownList radDDLCena;
        private Telerik.WinControls.UI.RadDropDownList radDDLKontrahent;
        private Telerik.WinControls.UI.RadRadioButton radRBWskazany;
        private Telerik.WinControls.UI.RadRadioButton radRBProducent;
        private Telerik.WinControls.UI.RadRadioButton radRBDostawca;
        private Telerik.WinControls.UI.RadProgressBar radProgressBar1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
    }
}

/*
 * A Telerik WinForms dialog that fetches a licence key from the GenLicWS_v2 web service. The
 * caller sets Program and Wersja, and optionally NrLicencji, NIP and Klient, before showing it.
 * Load copies these into the boxes and caption. Pobierz reads the boxes back, calls DajLicencjeDla
 * and copies its results into the public properties before closing with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace DlaNexo
{
    public class LicencjaDla : RadForm
    {
        private RadTextBox radNazwaKlienta;
        private RadLabel radLabel7;
        private RadButton radBtnPobierz;
        private RadLabel radLabel1;
        private RadTextBox radNIP;
        private RadTextBox radNrLicencji;
        private RadLabel radLabel2;
        private RadButton radBtnCancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Program and Wersja are sent to the service and shown in the caption, so they must be set
        /// before the form loads.
        /// </summary>
        public string Program { get; set; }
        public string Wersja { get; set; }
        public string Licencja { get; set; }

        public string NrLicencji { get; set; }
        public string NIP { get; set; }
        public string Klient { get; set; }

        /// <summary>
        /// These four are filled only from the service's out parameters after a non-empty reply.
        /// </summary>
        public bool CzyDemo { get; set; }
        public int IleStanowisk { get; set; }
        public DateTime DataWaznosci { get; set; }
        public string DaneDystrybutora { get; set; }

        public LicencjaDla()
        {
            InitializeComponent();
        }

        private void radBtnPobierz_Click(object sender, EventArgs e)
        {
            try
            {
                string sRet = "";

                // NIP and Klient are stored before the call, so they are updated even when the
                // call fails or throws.
                this.NIP = radNIP.Text;
                this.Klient = radNazwaKlienta.Text;
                // Only this box is editable; it is passed by ref, so the number the service
                // returns becomes NrLicencji.
                string sNrLicencji = radNrLicencji.Text;


                DlaNexo.GenLicWS_v2.LicGen_v2 genLic = new DlaNexo.GenLicWS_v2.LicGen_v2();
                bool czydemo = true;
                string sLic = "";
                DateTime dtDat = DateTime.MinValue;
                string sDaneDyst = "";
                int iIleStan = 1;

                sRet = genLic.DajLicencjeDla(ref sNrLicencji, this.NIP, this.Klient, this.Program, this.Wersja, out czydemo, out sLic, out dtDat, out sDaneDyst, out iIleStan);

                // An empty reply counts as failure: a message is shown and the dialog stays open.
                if(sRet.Length == 0)
                {
                    RadMessageBox.Show(this, "Nie udało się pobrać licencji", "Komunikat",
                        MessageBoxButtons.OK, RadMessageIcon.Info);
                    return;
                }

                this.CzyDemo = czydemo;
                this.Licencja = sLic;
                this.DataWaznosci = dtDat;
                this.DaneDystrybutora = sDaneDyst;
                this.IleStanowisk = iIleStan;
                // This overwrites the sLic value set above, so Licencja ends up holding the
                // returned string.
                this.Licencja = sRet;
                this.NrLicencji = sNrLicencji;

                // Expiry must be strictly after today; a key expiring today gets the warning. Both
                // branches still close with OK.
                if (dtDat > DateTime.Today)
                {
                    this.Licencja = sRet;
                    this.IleStanowisk = iIleStan;

                    RadMessageBox.Show(this, string.Format("Klucz licencji o numerze {0} został pobrany poprawnie.\nLicencja ważna do {1}.\nIlość stanowisk {2}\n{3}",
                            this.NrLicencji, dtDat.ToShortDateString(), this.IleStanowisk, this.CzyDemo ? "Licencja Demo." : ""), "Komunikat",
                            MessageBoxButtons.OK, RadMessageIcon.Info);
                }
                else
                {
                    RadMessageBox.Show(this, string.Format("Klucz licencji o numerze {0} ważny do {1}!", this.NrLicencji, dtDat.ToShortDateString()), "Komunikat",
                           MessageBoxButtons.OK, RadMessageIcon.Info);
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // On any exception, the message is shown and the dialog stays open with no
                // DialogResult set.
                MessageBox.Show(this, ex.Message);
            }
        }

        private void LicencjaDla_Load(object sender, EventArgs e)
        {
            this.radNrLicencji.Text = this.NrLicencji;
            this.radNazwaKlienta.Text = this.Klient;
            this.radNIP.Text = this.NIP;
            this.Text = string.Format("Licencja dla: {0} {1}", this.Program, this.Wersja);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicencjaDla));
            this.radNazwaKlienta = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radBtnPobierz = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radNIP = new Telerik.WinControls.UI.RadTextBox();
            this.radNrLicencji = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radBtnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radNazwaKlienta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnPobierz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNrLicencji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radNazwaKlienta
            // 
            this.radNazwaKlienta.Location = new System.Drawing.Point(10, 60);
            this.radNazwaKlienta.Name = "radNazwaKlienta";
            this.radNazwaKlienta.ReadOnly = true;
            this.radNazwaKlienta.Size = new System.Drawing.Size(400, 20);
            this.radNazwaKlienta.TabIndex = 9;
            this.radNazwaKlienta.TabStop = false;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(10, 42);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(78, 18);
            this.radLabel7.TabIndex = 10;
            this.radLabel7.Text = "Nazwa klienta:";
            // 
            // radBtnPobierz
            // 
            this.radBtnPobierz.Location = new System.Drawing.Point(335, 120);
            this.radBtnPobierz.Name = "radBtnPobierz";
            this.radBtnPobierz.Size = new System.Drawing.Size(75, 23);
            this.radBtnPobierz.TabIndex = 12;
            this.radBtnPobierz.Text = "Pobierz";
            this.radBtnPobierz.Click += new System.EventHandler(this.radBtnPobierz_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 82);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(26, 18);
            this.radLabel1.TabIndex = 13;
            this.radLabel1.Text = "NIP:";
            // 
            // radNIP
            // 
            this.radNIP.Location = new System.Drawing.Point(10, 100);
            this.radNIP.Name = "radNIP";
            this.radNIP.ReadOnly = true;
            this.radNIP.Size = new System.Drawing.Size(80, 20);
            this.radNIP.TabIndex = 14;
            this.radNIP.TabStop = false;
            // 
            // radNrLicencji
            // 
            this.radNrLicencji.Location = new System.Drawing.Point(10, 20);
            this.radNrLicencji.Name = "radNrLicencji";
            this.radNrLicencji.Size = new System.Drawing.Size(400, 20);
            this.radNrLicencji.TabIndex = 18;
            this.radNrLicencji.TabStop = false;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 2);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(58, 18);
            this.radLabel2.TabIndex = 19;
            this.radLabel2.Text = "Nr licencji:";
            // 
            // radBtnCancel
            // 
            this.radBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radBtnCancel.Location = new System.Drawing.Point(250, 120);
            this.radBtnCancel.Name = "radBtnCancel";
            this.radBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.radBtnCancel.TabIndex = 20;
            this.radBtnCancel.Text = "Pomiń";
            // 
            // LicencjaDla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(422, 155);
            this.Controls.Add(this.radBtnCancel);
            this.Controls.Add(this.radNrLicencji);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radNIP);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radBtnPobierz);
            this.Controls.Add(this.radNazwaKlienta);
            this.Controls.Add(this.radLabel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicencjaDla";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licencja dla:";
            this.Load += new System.EventHandler(this.LicencjaDla_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radNazwaKlienta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnPobierz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNrLicencji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace i_CaldeFen
{
    partial class ctrlProfile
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radDDLProfile = new Telerik.WinControls.UI.RadDropDownList();
            this.radBtnDodaj = new Telerik.WinControls.UI.RadButton();
            this.radBtnUsun = new Telerik.WinControls.UI.RadButton();
            this.radCBGlobalny = new Telerik.WinControls.UI.RadCheckBox();
            this.radBtnZapisz = new Telerik.WinControls.UI.RadButton();
            this.radBtnDomyslny = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDodaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnUsun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBGlobalny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnZapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDomyslny)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(3, 5);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(37, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Profil:";
            // 
            // radDDLProfile
            // 
            this.radDDLProfile.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLProfile.Location = new System.Drawing.Point(45, 3);
            this.radDDLProfile.Name = "radDDLProfile";
            this.radDDLProfile.Size = new System.Drawing.Size(220, 20);
            this.radDDLProfile.TabIndex = 1;
            this.radDDLProfile.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDDLProfile_SelectedIndexChanged);
            // 
            // radBtnDodaj
            // 
            this.radBtnDodaj.Location = new System.Drawing.Point(275, 2);
            this.radBtnDodaj.Name = "radBtnDodaj";
            this.radBtnDodaj.Size = new System.Drawing.Size(70, 22);
            this.radBtnDodaj.TabIndex = 2;
            this.radBtnDodaj.Text = "Dodaj";
            this.radBtnDodaj.Click += new System.EventHandler(this.radBtnDodaj_Click);
            // 
            // radBtnUsun
            // 
            this.radBtnUsun.Location = new System.Drawing.Point(350, 2);
            this.radBtnUsun.Name = "radBtnUsun";
            this.radBtnUsun.Size = new System.Drawing.Size(70, 22);
            this.radBtnUsun.TabIndex = 3;
            this.radBtnUsun.Text = "Usuń";
            this.radBtnUsun.Click += new System.EventHandler(this.radBtnUsun_Click);
            // 
            // radCBGlobalny
            // 
            this.radCBGlobalny.Location = new System.Drawing.Point(430, 4);
            this.radCBGlobalny.Name = "radCBGlobalny";
            this.radCBGlobalny.Size = new System.Drawing.Size(100, 18);
            this.radCBGlobalny.TabIndex = 4;
            this.radCBGlobalny.Text = "Profil globalny";
            this.radCBGlobalny.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBGlobalny_ToggleStateChanged);
            // 
            // radBtnZapisz
            // 
            this.radBtnZapisz.Location = new System.Drawing.Point(540, 2);
            this.radBtnZapisz.Name = "radBtnZapisz";
            this.radBtnZapisz.Size = new System.Drawing.Size(150, 22);
            this.radBtnZapisz.TabIndex = 5;
            this.radBtnZapisz.Text = "Zapisz układ i filtry";
            this.radBtnZapisz.Click += new System.EventHandler(this.radBtnZapisz_Click);
            // 
            // radBtnDomyslny
            // 
            this.radBtnDomyslny.Location = new System.Drawing.Point(695, 2);
            this.radBtnDomyslny.Name = "radBtnDomyslny";
            this.radBtnDomyslny.Size = new System.Drawing.Size(120, 22);
            this.radBtnDomyslny.TabIndex = 6;
            this.radBtnDomyslny.Text = "Układ domyślny";
            this.radBtnDomyslny.Click += new System.EventHandler(this.radBtnDomyslny_Click);
            // 
            // ctrlProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radBtnDomyslny);
            this.Controls.Add(this.radBtnZapisz);
            this.Controls.Add(this.radCBGlobalny);
            this.Controls.Add(this.radBtnUsun);
            this.Controls.Add(this.radBtnDodaj);
            this.Controls.Add(this.radDDLProfile);
            this.Controls.Add(this.radLabel1);
            this.Name = "ctrlProfile";
            this.Size = new System.Drawing.Size(1277, 27);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDodaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnUsun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBGlobalny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnZapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDomyslny)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList radDDLProfile;
        private Telerik.WinControls.UI.RadButton radBtnDodaj;
        private Telerik.WinControls.UI.RadButton radBtnUsun;
        private Telerik.WinControls.UI.RadCheckBox radCBGlobalny;
        private Telerik.WinControls.UI.RadButton radBtnZapisz;
        private Telerik.WinControls.UI.RadButton radBtnDomyslny;
    }
}

namespace i_CaldeFen
{
    partial class ctrlMiaraDokumenty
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
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radRadioButton1 = new Telerik.WinControls.UI.RadRadioButton();
            this.radRBDataWskazanaOd = new Telerik.WinControls.UI.RadRadioButton();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radRBDataWskazanaDo = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButton2 = new Telerik.WinControls.UI.RadRadioButton();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radDDLDo = new Telerik.WinControls.UI.RadDropDownList();
            this.radSEDo = new Telerik.WinControls.UI.RadSpinEditor();
            this.radDTPDo = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radDDLOd = new Telerik.WinControls.UI.RadDropDownList();
            this.radSEOd = new Telerik.WinControls.UI.RadSpinEditor();
            this.radDTPOd = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radDDLRodzajDok = new Telerik.WinControls.UI.RadDropDownList();
            this.label7 = new System.Windows.Forms.Label();
            this.radCDDLFlaga = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.label5 = new System.Windows.Forms.Label();
            this.radCDDLKategoria = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.label4 = new System.Windows.Forms.Label();
            this.radCDDLMagazyny = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radCDDLTypyDok = new Telerik.WinControls.UI.RadCheckedDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDataWskazanaOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDataWskazanaDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSEDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDTPDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSEOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDTPOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLRodzajDok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLFlaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLKategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLMagazyny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLTypyDok)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(94, 158);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(27, 18);
            this.radLabel3.TabIndex = 7;
            this.radLabel3.Text = "Dziś";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.panel1);
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radGroupBox1.Controls.Add(this.radRBDataWskazanaDo);
            this.radGroupBox1.Controls.Add(this.radRadioButton2);
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.radDDLDo);
            this.radGroupBox1.Controls.Add(this.radSEDo);
            this.radGroupBox1.Controls.Add(this.radDTPDo);
            this.radGroupBox1.Controls.Add(this.radDDLOd);
            this.radGroupBox1.Controls.Add(this.radSEOd);
            this.radGroupBox1.Controls.Add(this.radDTPOd);
            this.radGroupBox1.Controls.Add(this.radDDLRodzajDok);
            this.radGroupBox1.Controls.Add(this.label7);
            this.radGroupBox1.Controls.Add(this.radCDDLFlaga);
            this.radGroupBox1.Controls.Add(this.label5);
            this.radGroupBox1.Controls.Add(this.radCDDLKategoria);
            this.radGroupBox1.Controls.Add(this.label4);
            this.radGroupBox1.Controls.Add(this.radCDDLMagazyny);
            this.radGroupBox1.Controls.Add(this.label2);
            this.radGroupBox1.Controls.Add(this.label1);
            this.radGroupBox1.Controls.Add(this.radCDDLTypyDok);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(470, 190);
            this.radGroupBox1.TabIndex = 10;
            this.radGroupBox1.Click += new System.EventHandler(this.radGroupBox1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radRadioButton1);
            this.panel1.Controls.Add(this.radRBDataWskazanaOd);
            this.panel1.Location = new System.Drawing.Point(127, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(73, 23);
            this.panel1.TabIndex = 56;
            // 
            // radRadioButton1
            // 
            this.radRadioButton1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radRadioButton1.Location = new System.Drawing.Point(0, 0);
            this.radRadioButton1.Name = "radRadioButton1";
            this.radRadioButton1.Size = new System.Drawing.Size(41, 18);
            this.radRadioButton1.TabIndex = 52;
            this.radRadioButton1.Text = "Dziś";
            this.radRadioButton1.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // radRBDataWskazanaOd
            // 
            this.radRBDataWskazanaOd.Location = new System.Drawing.Point(50, 0);
            this.radRBDataWskazanaOd.Name = "radRBDataWskazanaOd";
            this.radRBDataWskazanaOd.Size = new System.Drawing.Size(15, 15);
            this.radRBDataWskazanaOd.TabIndex = 54;
            this.radRBDataWskazanaOd.TabStop = false;
            this.radRBDataWskazanaOd.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRBDataWskazanaOd_ToggleStateChanged);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(287, 110);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(63, 32);
            this.radLabel6.TabIndex = 51;
            this.radLabel6.Text = "<html><p>Przesunięcie</p><p>wstecz</p></html>";
            // 
            // radRBDataWskazanaDo
            // 
            this.radRBDataWskazanaDo.Location = new System.Drawing.Point(177, 130);
            this.radRBDataWskazanaDo.Name = "radRBDataWskazanaDo";
            this.radRBDataWskazanaDo.Size = new System.Drawing.Size(15, 15);
            this.radRBDataWskazanaDo.TabIndex = 55;
            this.radRBDataWskazanaDo.TabStop = false;
            this.radRBDataWskazanaDo.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRBDataWskazanaOd_ToggleStateChanged);
            // 
            // radRadioButton2
            // 
            this.radRadioButton2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radRadioButton2.Location = new System.Drawing.Point(127, 130);
            this.radRadioButton2.Name = "radRadioButton2";
            this.radRadioButton2.Size = new System.Drawing.Size(41, 18);
            this.radRadioButton2.TabIndex = 53;
            this.radRadioButton2.Text = "Dziś";
            this.radRadioButton2.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(56, 129);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(65, 18);
            this.radLabel5.TabIndex = 51;
            this.radLabel5.Text = "Data końca:";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(41, 107);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 18);
            this.radLabel4.TabIndex = 50;
            this.radLabel4.Text = "Data początku:";
            // 
            // radDDLDo
            // 
            this.radDDLDo.Location = new System.Drawing.Point(402, 130);
            this.radDDLDo.Name = "radDDLDo";
            this.radDDLDo.Size = new System.Drawing.Size(65, 20);
            this.radDDLDo.TabIndex = 49;
            this.radDDLDo.Text = "Miesięc";
            this.radDDLDo.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDDLOd_SelectedIndexChanged);
            // 
            // radSEDo
            // 
            this.radSEDo.Location = new System.Drawing.Point(356, 130);
            this.radSEDo.Name = "radSEDo";
            this.radSEDo.Size = new System.Drawing.Size(40, 20);
            this.radSEDo.TabIndex = 48;
            this.radSEDo.TabStop = false;
            this.radSEDo.ValueChanged += new System.EventHandler(this.PrzeliczDaty_ValueChanged);
            // 
            // radDTPDo
            // 
            this.radDTPDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDTPDo.Location = new System.Drawing.Point(201, 129);
            this.radDTPDo.Name = "radDTPDo";
            this.radDTPDo.Size = new System.Drawing.Size(80, 20);
            this.radDTPDo.TabIndex = 46;
            this.radDTPDo.TabStop = false;
            this.radDTPDo.Text = "2016-03-04";
            this.radDTPDo.Value = new System.DateTime(2016, 3, 4, 13, 1, 21, 806);
            this.radDTPDo.ValueChanged += new System.EventHandler(this.PrzeliczDaty_ValueChanged);
            // 
            // radDDLOd
            // 
            this.radDDLOd.Location = new System.Drawing.Point(402, 107);
            this.radDDLOd.Name = "radDDLOd";
            this.radDDLOd.Size = new System.Drawing.Size(65, 20);
            this.radDDLOd.TabIndex = 43;
            this.radDDLOd.Text = "Miesięc";
            this.radDDLOd.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDDLOd_SelectedIndexChanged);
            // 
            // radSEOd
            // 
            this.radSEOd.Location = new System.Drawing.Point(356, 107);
            this.radSEOd.Name = "radSEOd";
            this.radSEOd.Size = new System.Drawing.Size(40, 20);
            this.radSEOd.TabIndex = 42;
            this.radSEOd.TabStop = false;
            this.radSEOd.ValueChanged += new System.EventHandler(this.PrzeliczDaty_ValueChanged);
            // 
            // radDTPOd
            // 
            this.radDTPOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDTPOd.Location = new System.Drawing.Point(201, 107);
            this.radDTPOd.Name = "radDTPOd";
            this.radDTPOd.Size = new System.Drawing.Size(80, 20);
            this.radDTPOd.TabIndex = 40;
            this.radDTPOd.TabStop = false;
            this.radDTPOd.Text = "2016-03-04";
            this.radDTPOd.Value = new System.DateTime(2016, 3, 4, 13, 1, 21, 806);
            this.radDTPOd.ValueChanged += new System.EventHandler(this.PrzeliczDaty_ValueChanged);
            // 
            // radDDLRodzajDok
            // 
            this.radDDLRodzajDok.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLRodzajDok.Location = new System.Drawing.Point(127, 4);
            this.radDDLRodzajDok.Name = "radDDLRodzajDok";
            this.radDDLRodzajDok.Size = new System.Drawing.Size(340, 20);
            this.radDDLRodzajDok.TabIndex = 37;
            this.radDDLRodzajDok.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDDLRodzajDok_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Rodzaj dokumentów:";
            // 
            // radCDDLFlaga
            // 
            this.radCDDLFlaga.AutoSize = false;
            this.radCDDLFlaga.Location = new System.Drawing.Point(127, 84);
            this.radCDDLFlaga.Name = "radCDDLFlaga";
            this.radCDDLFlaga.Size = new System.Drawing.Size(340, 20);
            this.radCDDLFlaga.TabIndex = 35;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(83, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Flaga:";
            // 
            // radCDDLKategoria
            // 
            this.radCDDLKategoria.AutoSize = false;
            this.radCDDLKategoria.Location = new System.Drawing.Point(127, 64);
            this.radCDDLKategoria.Name = "radCDDLKategoria";
            this.radCDDLKategoria.Size = new System.Drawing.Size(340, 20);
            this.radCDDLKategoria.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Kategoria:";
            // 
            // radCDDLMagazyny
            // 
            this.radCDDLMagazyny.AutoSize = false;
            this.radCDDLMagazyny.Location = new System.Drawing.Point(127, 44);
            this.radCDDLMagazyny.Name = "radCDDLMagazyny";
            this.radCDDLMagazyny.Size = new System.Drawing.Size(340, 20);
            this.radCDDLMagazyny.TabIndex = 25;
            this.radCDDLMagazyny.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCDDLMagazyny_ItemCheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Magazyny:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Typy dokumentów:";
            // 
            // radCDDLTypyDok
            // 
            this.radCDDLTypyDok.AutoSize = false;
            this.radCDDLTypyDok.AutoSizeItems = true;
            this.radCDDLTypyDok.Location = new System.Drawing.Point(127, 24);
            this.radCDDLTypyDok.Name = "radCDDLTypyDok";
            this.radCDDLTypyDok.Size = new System.Drawing.Size(340, 20);
            this.radCDDLTypyDok.TabIndex = 22;
            // 
            // ctrlMiaraDokumenty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.radGroupBox1);
            this.Name = "ctrlMiaraDokumeny";
            this.Size = new System.Drawing.Size(470, 190);
            this.Load += new System.EventHandler(this.ctrlMiaraDokumenty_Load);
            this.Click += new System.EventHandler(this.ctrlMiaraDokumenty_Click);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDataWskazanaOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDataWskazanaDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSEDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDTPDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSEOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDTPOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLRodzajDok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLFlaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLKategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLMagazyny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLTypyDok)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLMagazyny;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLTypyDok;
        private Telerik.WinControls.UI.RadDropDownList radDDLRodzajDok;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLFlaga;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLKategoria;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadDropDownList radDDLOd;
        private Telerik.WinControls.UI.RadSpinEditor radSEOd;
        private Telerik.WinControls.UI.RadDateTimePicker radDTPOd;
        private Telerik.WinControls.UI.RadRadioButton radRBDataWskazanaDo;
        private Telerik.WinControls.UI.RadRadioButton radRBDataWskazanaOd;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton2;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList radDDLDo;
        private Telerik.WinControls.UI.RadSpinEditor radSEDo;
        private Telerik.WinControls.UI.RadDateTimePicker radDTPDo;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private System.Windows.Forms.Panel panel1;
    }
}

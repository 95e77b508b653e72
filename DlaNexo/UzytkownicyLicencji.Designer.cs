namespace DlaNexo
{
    partial class UzytkownicyLicencji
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UzytkownicyLicencji));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radLCDostepni = new Telerik.WinControls.UI.RadListControl();
            this.radLCWybrani = new Telerik.WinControls.UI.RadListControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radBtnDelAll = new Telerik.WinControls.UI.RadButton();
            this.radBtnAddAll = new Telerik.WinControls.UI.RadButton();
            this.radBtnDel = new Telerik.WinControls.UI.RadButton();
            this.radBtnAdd = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radBtnZapisz = new Telerik.WinControls.UI.RadButton();
            this.radLblOpis = new Telerik.WinControls.UI.RadLabel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLCDostepni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLCWybrani)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDelAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnAddAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnAdd)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnZapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLblOpis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.radLCDostepni, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radLCWybrani, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.radLblOpis, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(422, 270);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radLCDostepni
            // 
            this.radLCDostepni.DisplayMember = "Nazwa";
            this.radLCDostepni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLCDostepni.Location = new System.Drawing.Point(3, 23);
            this.radLCDostepni.Name = "radLCDostepni";
            this.radLCDostepni.Size = new System.Drawing.Size(186, 212);
            this.radLCDostepni.TabIndex = 0;
            this.radLCDostepni.ValueMember = "id_usera";
            // 
            // radLCWybrani
            // 
            this.radLCWybrani.DisplayMember = "Nazwa";
            this.radLCWybrani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLCWybrani.Location = new System.Drawing.Point(233, 23);
            this.radLCWybrani.Name = "radLCWybrani";
            this.radLCWybrani.Size = new System.Drawing.Size(186, 212);
            this.radLCWybrani.TabIndex = 1;
            this.radLCWybrani.ValueMember = "id_usera";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radBtnDelAll);
            this.panel1.Controls.Add(this.radBtnAddAll);
            this.panel1.Controls.Add(this.radBtnDel);
            this.panel1.Controls.Add(this.radBtnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(195, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(32, 212);
            this.panel1.TabIndex = 2;
            // 
            // radBtnDelAll
            // 
            this.radBtnDelAll.Location = new System.Drawing.Point(5, 110);
            this.radBtnDelAll.Name = "radBtnDelAll";
            this.radBtnDelAll.Size = new System.Drawing.Size(22, 22);
            this.radBtnDelAll.TabIndex = 3;
            this.radBtnDelAll.Text = "<<";
            this.radBtnDelAll.Click += new System.EventHandler(this.radBtnDelAll_Click);
            // 
            // radBtnAddAll
            // 
            this.radBtnAddAll.Location = new System.Drawing.Point(5, 80);
            this.radBtnAddAll.Name = "radBtnAddAll";
            this.radBtnAddAll.Size = new System.Drawing.Size(22, 22);
            this.radBtnAddAll.TabIndex = 2;
            this.radBtnAddAll.Text = ">>";
            this.radBtnAddAll.Click += new System.EventHandler(this.radBtnAddAll_Click);
            // 
            // radBtnDel
            // 
            this.radBtnDel.Location = new System.Drawing.Point(5, 40);
            this.radBtnDel.Name = "radBtnDel";
            this.radBtnDel.Size = new System.Drawing.Size(22, 22);
            this.radBtnDel.TabIndex = 1;
            this.radBtnDel.Text = "<";
            this.radBtnDel.Click += new System.EventHandler(this.radBtnDel_Click);
            // 
            // radBtnAdd
            // 
            this.radBtnAdd.Location = new System.Drawing.Point(5, 10);
            this.radBtnAdd.Name = "radBtnAdd";
            this.radBtnAdd.Size = new System.Drawing.Size(22, 22);
            this.radBtnAdd.TabIndex = 0;
            this.radBtnAdd.Text = ">";
            this.radBtnAdd.Click += new System.EventHandler(this.radBtnAdd_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Dostępni:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(233, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Wybrani:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radBtnZapisz);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(233, 241);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(186, 26);
            this.panel2.TabIndex = 7;
            // 
            // radBtnZapisz
            // 
            this.radBtnZapisz.Location = new System.Drawing.Point(104, 1);
            this.radBtnZapisz.Name = "radBtnZapisz";
            this.radBtnZapisz.Size = new System.Drawing.Size(80, 22);
            this.radBtnZapisz.TabIndex = 5;
            this.radBtnZapisz.Text = "Zapisz";
            this.radBtnZapisz.Click += new System.EventHandler(this.radBtnZapisz_Click);
            // 
            // radLblOpis
            // 
            this.radLblOpis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radLblOpis.Location = new System.Drawing.Point(3, 249);
            this.radLblOpis.Name = "radLblOpis";
            this.radLblOpis.Size = new System.Drawing.Size(55, 18);
            this.radLblOpis.TabIndex = 8;
            this.radLblOpis.Text = ".";
            // 
            // UzytkownicyLicencji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(422, 270);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UzytkownicyLicencji";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Użytkownicy licencji";
            this.Load += new System.EventHandler(this.UzytkownicyLicencji_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLCDostepni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLCWybrani)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDelAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnAddAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnAdd)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radBtnZapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLblOpis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadListControl radLCDostepni;
        private Telerik.WinControls.UI.RadListControl radLCWybrani;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton radBtnDelAll;
        private Telerik.WinControls.UI.RadButton radBtnAddAll;
        private Telerik.WinControls.UI.RadButton radBtnDel;
        private Telerik.WinControls.UI.RadButton radBtnAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton radBtnZapisz;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadLabel radLblOpis;
    }
}

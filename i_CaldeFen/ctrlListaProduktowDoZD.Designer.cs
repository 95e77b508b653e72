namespace i_CaldeFen
{
    partial class ctrlListaProduktowDoZD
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radZamowExp = new Telerik.WinControls.UI.RadButton();
            this.radIloscZamExp = new Telerik.WinControls.UI.RadButton();
            this.radCBWyszukiwanie = new Telerik.WinControls.UI.RadCheckBox();
            this.radCBFiltr = new Telerik.WinControls.UI.RadCheckBox();
            this.radOdswiez = new Telerik.WinControls.UI.RadButton();
            this.radBtnGenerowanieZD = new Telerik.WinControls.UI.RadButton();
            this.radBtnExportPDF = new Telerik.WinControls.UI.RadButton();
            this.radBtnExportExcel = new Telerik.WinControls.UI.RadButton();
            this.gvDane = new Telerik.WinControls.UI.RadGridView();
            this.radBtnParametry = new Telerik.WinControls.UI.RadButton();
            this.radCDDLMagazyny = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radBtnKolumny = new Telerik.WinControls.UI.RadButton();
            this.radCBGrupuj = new Telerik.WinControls.UI.RadCheckBox();
            this.radTBIloscZam = new Telerik.WinControls.UI.RadToggleButton();
            this.radTBCheck = new Telerik.WinControls.UI.RadToggleButton();
            this.radCDDLProducent = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radCDDLDostawca = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radCDDLFlaga = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radCDDLCecha = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radCDDLGrupa = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radSplitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTBRefresh = new Telerik.WinControls.UI.RadToggleButton();
            this.splitPanel3 = new Telerik.WinControls.UI.SplitPanel();
            this.ctrlProfile1 = new i_CaldeFen.ctrlProfile();
            ((System.ComponentModel.ISupportInitialize)(this.radZamowExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIloscZamExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyszukiwanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBFiltr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radOdswiez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnGenerowanieZD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnExportPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnExportExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnParametry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLMagazyny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnKolumny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBGrupuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTBIloscZam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTBCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLProducent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLDostawca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLFlaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLCecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLGrupa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).BeginInit();
            this.radSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTBRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).BeginInit();
            this.splitPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // radZamowExp
            // 
            this.radZamowExp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radZamowExp.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radZamowExp.Location = new System.Drawing.Point(1094, 4);
            this.radZamowExp.Name = "radZamowExp";
            this.radZamowExp.Size = new System.Drawing.Size(20, 20);
            this.radZamowExp.TabIndex = 41;
            this.radZamowExp.Visible = false;
            this.radZamowExp.Click += new System.EventHandler(this.radZamowExp_Click);
            // 
            // radIloscZamExp
            // 
            this.radIloscZamExp.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radIloscZamExp.Location = new System.Drawing.Point(1067, 4);
            this.radIloscZamExp.Name = "radIloscZamExp";
            this.radIloscZamExp.Size = new System.Drawing.Size(20, 20);
            this.radIloscZamExp.TabIndex = 40;
            this.radIloscZamExp.Visible = false;
            this.radIloscZamExp.Click += new System.EventHandler(this.radIloscZamExp_Click);
            // 
            // radCBWyszukiwanie
            // 
            this.radCBWyszukiwanie.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radCBWyszukiwanie.Location = new System.Drawing.Point(1039, 28);
            this.radCBWyszukiwanie.Name = "radCBWyszukiwanie";
            this.radCBWyszukiwanie.Size = new System.Drawing.Size(52, 18);
            this.radCBWyszukiwanie.TabIndex = 39;
            this.radCBWyszukiwanie.Text = "Szukaj";
            this.radCBWyszukiwanie.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBWyszukiwanie_ToggleStateChanged);
            // 
            // radCBFiltr
            // 
            this.radCBFiltr.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radCBFiltr.Location = new System.Drawing.Point(985, 28);
            this.radCBFiltr.Name = "radCBFiltr";
            this.radCBFiltr.Size = new System.Drawing.Size(48, 18);
            this.radCBFiltr.TabIndex = 38;
            this.radCBFiltr.Text = "Filtruj";
            this.radCBFiltr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBFiltr_ToggleStateChanged);
            // 
            // radOdswiez
            // 
            this.radOdswiez.Image = global::i_CaldeFen.Properties.Resources.refresh_icon;
            this.radOdswiez.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radOdswiez.Location = new System.Drawing.Point(925, 2);
            this.radOdswiez.Name = "radOdswiez";
            this.radOdswiez.Size = new System.Drawing.Size(22, 22);
            this.radOdswiez.TabIndex = 37;
            this.radOdswiez.Click += new System.EventHandler(this.radOdswiez_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.radOdswiez.GetChildAt(0))).Image = global::i_CaldeFen.Properties.Resources.refresh_icon;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radOdswiez.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radOdswiez.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.radOdswiez.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StretchHorizontally = true;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.radOdswiez.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StretchVertically = true;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.radOdswiez.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // radBtnGenerowanieZD
            // 
            this.radBtnGenerowanieZD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radBtnGenerowanieZD.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radBtnGenerowanieZD.Location = new System.Drawing.Point(1210, 3);
            this.radBtnGenerowanieZD.Name = "radBtnGenerowanieZD";
            this.radBtnGenerowanieZD.Size = new System.Drawing.Size(60, 45);
            this.radBtnGenerowanieZD.TabIndex = 11;
            this.radBtnGenerowanieZD.Text = "Zrób ZD";
            this.radBtnGenerowanieZD.Click += new System.EventHandler(this.rbZrobZD_Click);
            // 
            // radBtnExportPDF
            // 
            this.radBtnExportPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radBtnExportPDF.Enabled = false;
            this.radBtnExportPDF.Image = global::i_CaldeFen.Properties.Resources.pdf_ikona;
            this.radBtnExportPDF.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radBtnExportPDF.Location = new System.Drawing.Point(1120, 3);
            this.radBtnExportPDF.Name = "radBtnExportPDF";
            this.radBtnExportPDF.Size = new System.Drawing.Size(45, 45);
            this.radBtnExportPDF.TabIndex = 2;
            this.radBtnExportPDF.Click += new System.EventHandler(this.btnToPDF_Click);
            // 
            // radBtnExportExcel
            // 
            this.radBtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radBtnExportExcel.Enabled = false;
            this.radBtnExportExcel.Image = global::i_CaldeFen.Properties.Resources.excel_icon;
            this.radBtnExportExcel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radBtnExportExcel.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.radBtnExportExcel.Location = new System.Drawing.Point(1165, 3);
            this.radBtnExportExcel.Name = "radBtnExportExcel";
            this.radBtnExportExcel.Size = new System.Drawing.Size(45, 45);
            this.radBtnExportExcel.TabIndex = 2;
            this.radBtnExportExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // gvDane
            // 
            this.gvDane.BackColor = System.Drawing.SystemColors.Control;
            this.gvDane.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDane.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gvDane.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvDane.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvDane.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.gvDane.MasterTemplate.AllowAddNewRow = false;
            this.gvDane.MasterTemplate.AllowColumnChooser = false;
            this.gvDane.MasterTemplate.AllowColumnReorder = false;
            this.gvDane.MasterTemplate.AllowDeleteRow = false;
            this.gvDane.MasterTemplate.AllowRowResize = false;
            this.gvDane.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvDane.MasterTemplate.EnableGrouping = false;
            this.gvDane.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvDane.Name = "gvDane";
            this.gvDane.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvDane.Size = new System.Drawing.Size(1277, 655);
            this.gvDane.TabIndex = 0;
            this.gvDane.ValueChanged += new System.EventHandler(this.gvDane_ValueChanged);
            this.gvDane.SelectionChanged += new System.EventHandler(this.gvDane_SelectionChanged);
            this.gvDane.Click += new System.EventHandler(this.gvDane_Click);
            this.gvDane.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvDane_KeyUp);
            // 
            // radBtnParametry
            // 
            this.radBtnParametry.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radBtnParametry.Location = new System.Drawing.Point(845, 1);
            this.radBtnParametry.Name = "radBtnParametry";
            this.radBtnParametry.Size = new System.Drawing.Size(75, 20);
            this.radBtnParametry.TabIndex = 43;
            this.radBtnParametry.Text = "Parametry";
            this.radBtnParametry.Click += new System.EventHandler(this.radBtnParametry_Click);
            // 
            // radCDDLMagazyny
            // 
            this.radCDDLMagazyny.Location = new System.Drawing.Point(535, 28);
            this.radCDDLMagazyny.Name = "radCDDLMagazyny";
            this.radCDDLMagazyny.Size = new System.Drawing.Size(180, 20);
            this.radCDDLMagazyny.TabIndex = 64;
            this.radCDDLMagazyny.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCDDL_ItemCheckedChanged);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(477, 29);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(54, 18);
            this.radLabel6.TabIndex = 65;
            this.radLabel6.Text = "Magazyn:";
            // 
            // radBtnKolumny
            // 
            this.radBtnKolumny.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radBtnKolumny.Location = new System.Drawing.Point(845, 26);
            this.radBtnKolumny.Name = "radBtnKolumny";
            this.radBtnKolumny.Size = new System.Drawing.Size(75, 20);
            this.radBtnKolumny.TabIndex = 63;
            this.radBtnKolumny.Text = "Kolumny";
            this.radBtnKolumny.Click += new System.EventHandler(this.radBtnKolumny_Click);
            // 
            // radCBGrupuj
            // 
            this.radCBGrupuj.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radCBGrupuj.Location = new System.Drawing.Point(925, 28);
            this.radCBGrupuj.Name = "radCBGrupuj";
            this.radCBGrupuj.Size = new System.Drawing.Size(54, 18);
            this.radCBGrupuj.TabIndex = 62;
            this.radCBGrupuj.Text = "Grupuj";
            this.radCBGrupuj.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBGrupuj_ToggleStateChanged);
            // 
            // radTBIloscZam
            // 
            this.radTBIloscZam.Location = new System.Drawing.Point(725, 26);
            this.radTBIloscZam.Name = "radTBIloscZam";
            this.radTBIloscZam.Size = new System.Drawing.Size(115, 20);
            this.radTBIloscZam.TabIndex = 61;
            this.radTBIloscZam.Text = "Auto wyliczanie ilości";
            this.radTBIloscZam.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radTBIloscZam_ToggleStateChanged);
            // 
            // radTBCheck
            // 
            this.radTBCheck.Location = new System.Drawing.Point(725, 1);
            this.radTBCheck.Name = "radTBCheck";
            this.radTBCheck.Size = new System.Drawing.Size(115, 20);
            this.radTBCheck.TabIndex = 60;
            this.radTBCheck.Text = "Auto zaznaczanie";
            this.radTBCheck.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radTBCheck.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radTBCheck_ToggleStateChanged);
            // 
            // radCDDLProducent
            // 
            this.radCDDLProducent.Location = new System.Drawing.Point(295, 28);
            this.radCDDLProducent.Name = "radCDDLProducent";
            this.radCDDLProducent.Size = new System.Drawing.Size(180, 20);
            this.radCDDLProducent.TabIndex = 55;
            this.radCDDLProducent.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCDDL_ItemCheckedChanged);
            // 
            // radCDDLDostawca
            // 
            this.radCDDLDostawca.Location = new System.Drawing.Point(295, 3);
            this.radCDDLDostawca.Name = "radCDDLDostawca";
            this.radCDDLDostawca.Size = new System.Drawing.Size(180, 20);
            this.radCDDLDostawca.TabIndex = 54;
            this.radCDDLDostawca.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCDDL_ItemCheckedChanged);
            // 
            // radCDDLFlaga
            // 
            this.radCDDLFlaga.Location = new System.Drawing.Point(535, 3);
            this.radCDDLFlaga.Name = "radCDDLFlaga";
            this.radCDDLFlaga.Size = new System.Drawing.Size(180, 20);
            this.radCDDLFlaga.TabIndex = 53;
            this.radCDDLFlaga.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCDDL_ItemCheckedChanged);
            // 
            // radCDDLCecha
            // 
            this.radCDDLCecha.Location = new System.Drawing.Point(45, 28);
            this.radCDDLCecha.Name = "radCDDLCecha";
            this.radCDDLCecha.Size = new System.Drawing.Size(180, 20);
            this.radCDDLCecha.TabIndex = 52;
            this.radCDDLCecha.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCDDL_ItemCheckedChanged);
            // 
            // radCDDLGrupa
            // 
            this.radCDDLGrupa.Location = new System.Drawing.Point(45, 3);
            this.radCDDLGrupa.Name = "radCDDLGrupa";
            this.radCDDLGrupa.Size = new System.Drawing.Size(180, 20);
            this.radCDDLGrupa.TabIndex = 51;
            this.radCDDLGrupa.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCDDL_ItemCheckedChanged);
            this.radCDDLGrupa.TextChanged += new System.EventHandler(this.radCDDLGrupa_TextChanged);
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(231, 29);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(60, 18);
            this.radLabel5.TabIndex = 59;
            this.radLabel5.Text = "Producent:";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(234, 5);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(57, 18);
            this.radLabel4.TabIndex = 59;
            this.radLabel4.Text = "Dostawca:";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(496, 5);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(35, 18);
            this.radLabel3.TabIndex = 58;
            this.radLabel3.Text = "Flaga:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(3, 30);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(39, 18);
            this.radLabel2.TabIndex = 57;
            this.radLabel2.Text = "Cecha:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(3, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(39, 18);
            this.radLabel1.TabIndex = 56;
            this.radLabel1.Text = "Grupa:";
            // 
            // radSplitContainer2
            // 
            this.radSplitContainer2.Controls.Add(this.splitPanel1);
            this.radSplitContainer2.Controls.Add(this.splitPanel2);
            this.radSplitContainer2.Controls.Add(this.splitPanel3);
            this.radSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer2.Name = "radSplitContainer2";
            this.radSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer2.Size = new System.Drawing.Size(1277, 740);
            this.radSplitContainer2.TabIndex = 28;
            this.radSplitContainer2.TabStop = false;
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.ctrlProfile1);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel1.Size = new System.Drawing.Size(1277, 27);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2964481F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -147);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.panel1);
            this.splitPanel2.Location = new System.Drawing.Point(0, 31);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel2.Size = new System.Drawing.Size(1277, 50);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2650273F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -177);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.radTBRefresh);
            this.panel1.Controls.Add(this.radCBGrupuj);
            this.panel1.Controls.Add(this.radCBFiltr);
            this.panel1.Controls.Add(this.radCBWyszukiwanie);
            this.panel1.Controls.Add(this.radIloscZamExp);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.radOdswiez);
            this.panel1.Controls.Add(this.radBtnKolumny);
            this.panel1.Controls.Add(this.radCDDLFlaga);
            this.panel1.Controls.Add(this.radCDDLMagazyny);
            this.panel1.Controls.Add(this.radZamowExp);
            this.panel1.Controls.Add(this.radTBIloscZam);
            this.panel1.Controls.Add(this.radCDDLCecha);
            this.panel1.Controls.Add(this.radTBCheck);
            this.panel1.Controls.Add(this.radBtnParametry);
            this.panel1.Controls.Add(this.radCDDLDostawca);
            this.panel1.Controls.Add(this.radCDDLGrupa);
            this.panel1.Controls.Add(this.radCDDLProducent);
            this.panel1.Controls.Add(this.radLabel6);
            this.panel1.Controls.Add(this.radLabel5);
            this.panel1.Controls.Add(this.radLabel4);
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.radBtnExportPDF);
            this.panel1.Controls.Add(this.radBtnExportExcel);
            this.panel1.Controls.Add(this.radBtnGenerowanieZD);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1277, 50);
            this.panel1.TabIndex = 66;
            // 
            // radTBRefresh
            // 
            this.radTBRefresh.Location = new System.Drawing.Point(955, 2);
            this.radTBRefresh.Name = "radTBRefresh";
            this.radTBRefresh.Size = new System.Drawing.Size(115, 20);
            this.radTBRefresh.TabIndex = 66;
            this.radTBRefresh.Text = "Auto odświeżanie";
            this.radTBRefresh.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radTBRefresh.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radTBRefresh_ToggleStateChanged);
            // 
            // splitPanel3
            // 
            this.splitPanel3.Controls.Add(this.gvDane);
            this.splitPanel3.Location = new System.Drawing.Point(0, 85);
            this.splitPanel3.Name = "splitPanel3";
            // 
            // 
            // 
            this.splitPanel3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel3.Size = new System.Drawing.Size(1277, 655);
            this.splitPanel3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.5614754F);
            this.splitPanel3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 324);
            this.splitPanel3.TabIndex = 2;
            this.splitPanel3.TabStop = false;
            this.splitPanel3.Text = "splitPanel3";
            // 
            // ctrlProfile1
            // 
            this.ctrlProfile1.BackColor = System.Drawing.Color.White;
            this.ctrlProfile1.ConnectionString = null;
            this.ctrlProfile1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlProfile1.id_usera = 0;
            this.ctrlProfile1.Location = new System.Drawing.Point(0, 0);
            this.ctrlProfile1.Name = "ctrlProfile1";
            this.ctrlProfile1.Size = new System.Drawing.Size(1277, 27);
            this.ctrlProfile1.TabIndex = 0;
            // 
            // ctrlListaProduktowDoZD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radSplitContainer2);
            this.MinimumSize = new System.Drawing.Size(900, 100);
            this.Name = "ctrlListaProduktowDoZD";
            this.Size = new System.Drawing.Size(1277, 740);
            ((System.ComponentModel.ISupportInitialize)(this.radZamowExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIloscZamExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyszukiwanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBFiltr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radOdswiez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnGenerowanieZD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnExportPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnExportExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnParametry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLMagazyny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnKolumny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBGrupuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTBIloscZam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTBCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLProducent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLDostawca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLFlaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLCecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLGrupa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).EndInit();
            this.radSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTBRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).EndInit();
            this.splitPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadButton radBtnExportPDF;
        private Telerik.WinControls.UI.RadButton radBtnExportExcel;
        private Telerik.WinControls.UI.RadGridView gvDane;
        private Telerik.WinControls.UI.RadButton radBtnGenerowanieZD;
        private Telerik.WinControls.UI.RadCheckBox radCBWyszukiwanie;
        private Telerik.WinControls.UI.RadCheckBox radCBFiltr;
        private Telerik.WinControls.UI.RadButton radOdswiez;
        private Telerik.WinControls.UI.RadButton radIloscZamExp;
        private Telerik.WinControls.UI.RadButton radZamowExp;
        private Telerik.WinControls.UI.RadButton radBtnParametry;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLProducent;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLDostawca;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLFlaga;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLCecha;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLGrupa;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadToggleButton radTBCheck;
        private Telerik.WinControls.UI.RadToggleButton radTBIloscZam;
        private Telerik.WinControls.UI.RadCheckBox radCBGrupuj;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLMagazyny;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private ctrlProfile ctrlProfile1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer2;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.SplitPanel splitPanel3;
        private Telerik.WinControls.UI.RadToggleButton radTBRefresh;
        public Telerik.WinControls.UI.RadButton radBtnKolumny;
    }
}

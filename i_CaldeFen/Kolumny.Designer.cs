namespace i_CaldeFen
{
  partial class Kolumny
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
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
      this.components = new System.ComponentModel.Container();
      Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
      Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
      Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
      Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Kolumny ) );
      this.radGVKolumny = new Telerik.WinControls.UI.RadGridView();
      this.iCaldeFenZapytaniaBindingSource = new System.Windows.Forms.BindingSource( this.components );
      this.radBtnDodajKolumne = new Telerik.WinControls.UI.RadButton();
      this.radBtnZapisz = new Telerik.WinControls.UI.RadButton();
      this.radBtnAnuluj = new Telerik.WinControls.UI.RadButton();
      this.radDDLTyp = new Telerik.WinControls.UI.RadDropDownList();
      this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
      this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
      this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
      this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
      this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
      this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
      this.radTBNazwaWyswietlana = new Telerik.WinControls.UI.RadTextBox();
      this.radDDLFormatowanie = new Telerik.WinControls.UI.RadDropDownList();
      this.radDDLWyrownanie = new Telerik.WinControls.UI.RadDropDownList();
      this.radSEKolejnosc = new Telerik.WinControls.UI.RadSpinEditor();
      this.Kontener = new System.Windows.Forms.Panel();
      this.Kontener2 = new Telerik.WinControls.UI.RadGroupBox();
      this.radTBNazwa = new Telerik.WinControls.UI.RadMaskedEditBox();
      this.radCBWyswietlana = new Telerik.WinControls.UI.RadCheckBox();
      this.radBtnPrzywrocDomyslne = new Telerik.WinControls.UI.RadButton();
      this.radBtnZastosujUstawienia = new Telerik.WinControls.UI.RadButton();
      ((System.ComponentModel.ISupportInitialize)(this.radGVKolumny)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radGVKolumny.MasterTemplate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.iCaldeFenZapytaniaBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnDodajKolumne)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnZapisz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnAnuluj)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDDLTyp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radTBNazwaWyswietlana)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDDLFormatowanie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDDLWyrownanie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSEKolejnosc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Kontener2)).BeginInit();
      this.Kontener2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radTBNazwa)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radCBWyswietlana)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnPrzywrocDomyslne)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnZastosujUstawienia)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // radGVKolumny
      // 
      this.radGVKolumny.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 239 ) ) ) ), ( ( int )( ( ( byte )( 239 ) ) ) ), ( ( int )( ( ( byte )( 239 ) ) ) ) );
      this.radGVKolumny.Cursor = System.Windows.Forms.Cursors.Default;
      this.radGVKolumny.Font = new System.Drawing.Font( "Segoe UI", 8.25F );
      this.radGVKolumny.ForeColor = System.Drawing.Color.Black;
      this.radGVKolumny.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.radGVKolumny.Location = new System.Drawing.Point( 12, 8 );
      this.radGVKolumny.MasterTemplate.AllowAddNewRow = false;
      this.radGVKolumny.MasterTemplate.AllowCellContextMenu = false;
      this.radGVKolumny.MasterTemplate.AllowColumnChooser = false;
      this.radGVKolumny.MasterTemplate.AllowColumnReorder = false;
      this.radGVKolumny.MasterTemplate.AllowRowResize = false;
      this.radGVKolumny.MasterTemplate.AutoGenerateColumns = false;
      this.radGVKolumny.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
      gridViewDecimalColumn1.DataType = typeof( int );
      gridViewDecimalColumn1.EnableExpressionEditor = false;
      gridViewDecimalColumn1.FieldName = "Id_zapytania";
      gridViewDecimalColumn1.HeaderText = "Id_zapytania";
      gridViewDecimalColumn1.IsAutoGenerated = true;
      gridViewDecimalColumn1.IsVisible = false;
      gridViewDecimalColumn1.Name = "Id_zapytania";
      gridViewDecimalColumn1.ReadOnly = true;
      gridViewDecimalColumn1.Width = 70;
      gridViewCheckBoxColumn1.DataType = typeof( System.Nullable<bool> );
      gridViewCheckBoxColumn1.EnableExpressionEditor = false;
      gridViewCheckBoxColumn1.FieldName = "Aktywne";
      gridViewCheckBoxColumn1.HeaderText = "Aktywne";
      gridViewCheckBoxColumn1.IsAutoGenerated = true;
      gridViewCheckBoxColumn1.MinWidth = 20;
      gridViewCheckBoxColumn1.Name = "Aktywne";
      gridViewCheckBoxColumn1.Width = 61;
      gridViewTextBoxColumn1.EnableExpressionEditor = false;
      gridViewTextBoxColumn1.Expression = "IIF([Typ]=0,\"S\" ,IIF([Typ]=1,\"D\", IIF([Typ]=2,\"M\", IIF([Typ]=3,\"W\", \"?\") ) ) ) " +
          "";
      gridViewTextBoxColumn1.HeaderText = "Typ";
      gridViewTextBoxColumn1.MaxWidth = 25;
      gridViewTextBoxColumn1.MinWidth = 25;
      gridViewTextBoxColumn1.Name = "TypWysw";
      gridViewTextBoxColumn1.ReadOnly = true;
      gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
      gridViewTextBoxColumn1.Width = 25;
      gridViewTextBoxColumn2.EnableExpressionEditor = false;
      gridViewTextBoxColumn2.FieldName = "Nazwa";
      gridViewTextBoxColumn2.HeaderText = "Nazwa";
      gridViewTextBoxColumn2.IsAutoGenerated = true;
      gridViewTextBoxColumn2.Name = "Nazwa";
      gridViewTextBoxColumn2.ReadOnly = true;
      gridViewTextBoxColumn2.Width = 183;
      gridViewTextBoxColumn3.EnableExpressionEditor = false;
      gridViewTextBoxColumn3.FieldName = "NazwaWyswietlana";
      gridViewTextBoxColumn3.HeaderText = "Nazwa wyświetlana";
      gridViewTextBoxColumn3.IsAutoGenerated = true;
      gridViewTextBoxColumn3.Name = "NazwaWyswietlana";
      gridViewTextBoxColumn3.ReadOnly = true;
      gridViewTextBoxColumn3.Width = 163;
      gridViewTextBoxColumn4.EnableExpressionEditor = false;
      gridViewTextBoxColumn4.FieldName = "Kryteria";
      gridViewTextBoxColumn4.HeaderText = "Kryteria";
      gridViewTextBoxColumn4.IsAutoGenerated = true;
      gridViewTextBoxColumn4.IsVisible = false;
      gridViewTextBoxColumn4.Name = "Kryteria";
      gridViewTextBoxColumn4.ReadOnly = true;
      gridViewTextBoxColumn4.Width = 46;
      gridViewTextBoxColumn5.EnableExpressionEditor = false;
      gridViewTextBoxColumn5.FieldName = "Formatowanie";
      gridViewTextBoxColumn5.HeaderText = "Formatowanie";
      gridViewTextBoxColumn5.IsAutoGenerated = true;
      gridViewTextBoxColumn5.Name = "Formatowanie";
      gridViewTextBoxColumn5.ReadOnly = true;
      gridViewTextBoxColumn5.Width = 78;
      gridViewDecimalColumn2.DataType = typeof( System.Nullable<int> );
      gridViewDecimalColumn2.EnableExpressionEditor = false;
      gridViewDecimalColumn2.FieldName = "Kolejnosc";
      gridViewDecimalColumn2.HeaderText = "Kolejność";
      gridViewDecimalColumn2.IsAutoGenerated = true;
      gridViewDecimalColumn2.Name = "Kolejnosc";
      gridViewDecimalColumn2.ReadOnly = true;
      gridViewDecimalColumn2.Width = 57;
      gridViewTextBoxColumn6.EnableExpressionEditor = false;
      gridViewTextBoxColumn6.FieldName = "Wyrownanie";
      gridViewTextBoxColumn6.HeaderText = "Wyrównanie";
      gridViewTextBoxColumn6.IsAutoGenerated = true;
      gridViewTextBoxColumn6.Name = "Wyrownanie";
      gridViewTextBoxColumn6.ReadOnly = true;
      gridViewTextBoxColumn6.Width = 98;
      gridViewCheckBoxColumn2.DataType = typeof( System.Nullable<bool> );
      gridViewCheckBoxColumn2.EnableExpressionEditor = false;
      gridViewCheckBoxColumn2.FieldName = "Systemowa";
      gridViewCheckBoxColumn2.HeaderText = "Systemowa";
      gridViewCheckBoxColumn2.IsAutoGenerated = true;
      gridViewCheckBoxColumn2.IsVisible = false;
      gridViewCheckBoxColumn2.MinWidth = 20;
      gridViewCheckBoxColumn2.Name = "Systemowa";
      gridViewCheckBoxColumn2.ReadOnly = true;
      gridViewCheckBoxColumn2.Width = 70;
      gridViewCheckBoxColumn3.DataType = typeof( System.Nullable<bool> );
      gridViewCheckBoxColumn3.EnableExpressionEditor = false;
      gridViewCheckBoxColumn3.FieldName = "Edytowalna";
      gridViewCheckBoxColumn3.HeaderText = "Edytowalna";
      gridViewCheckBoxColumn3.IsAutoGenerated = true;
      gridViewCheckBoxColumn3.IsVisible = false;
      gridViewCheckBoxColumn3.MinWidth = 20;
      gridViewCheckBoxColumn3.Name = "Edytowalna";
      gridViewCheckBoxColumn3.ReadOnly = true;
      gridViewCheckBoxColumn3.Width = 53;
      gridViewCommandColumn1.DefaultText = "Edytuj";
      gridViewCommandColumn1.EnableExpressionEditor = false;
      gridViewCommandColumn1.HeaderText = "Edytuj";
      gridViewCommandColumn1.Name = "Edytuj";
      gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      gridViewCommandColumn1.UseDefaultText = true;
      gridViewCommandColumn1.Width = 58;
      gridViewCommandColumn2.DefaultText = "Usuń";
      gridViewCommandColumn2.EnableExpressionEditor = false;
      gridViewCommandColumn2.HeaderText = "Usuń";
      gridViewCommandColumn2.Name = "Usuń";
      gridViewCommandColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      gridViewCommandColumn2.UseDefaultText = true;
      gridViewCommandColumn2.Width = 52;
      gridViewTextBoxColumn7.DataType = typeof( System.Nullable<int> );
      gridViewTextBoxColumn7.EnableExpressionEditor = false;
      gridViewTextBoxColumn7.FieldName = "Typ";
      gridViewTextBoxColumn7.HeaderText = "Typ";
      gridViewTextBoxColumn7.IsVisible = false;
      gridViewTextBoxColumn7.Name = "Typ";
      gridViewTextBoxColumn7.ReadOnly = true;
      gridViewTextBoxColumn7.VisibleInColumnChooser = false;
      gridViewTextBoxColumn7.Width = 44;
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewDecimalColumn1 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewCheckBoxColumn1 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewTextBoxColumn1 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewTextBoxColumn2 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewTextBoxColumn3 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewTextBoxColumn4 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewTextBoxColumn5 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewDecimalColumn2 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewTextBoxColumn6 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewCheckBoxColumn2 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewCheckBoxColumn3 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewCommandColumn1 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewCommandColumn2 );
      this.radGVKolumny.MasterTemplate.Columns.Add( gridViewTextBoxColumn7 );
      this.radGVKolumny.MasterTemplate.DataSource = this.iCaldeFenZapytaniaBindingSource;
      this.radGVKolumny.MasterTemplate.EnableGrouping = false;
      this.radGVKolumny.MasterTemplate.ShowRowHeaderColumn = false;
      this.radGVKolumny.MasterTemplate.ViewDefinition = tableViewDefinition1;
      this.radGVKolumny.Name = "radGVKolumny";
      this.radGVKolumny.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.radGVKolumny.ShowCellErrors = false;
      this.radGVKolumny.Size = new System.Drawing.Size( 768, 327 );
      this.radGVKolumny.TabIndex = 6;
      this.radGVKolumny.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler( this.radGVKolumny_CellFormatting );
      this.radGVKolumny.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler( this.radGVKolumny_ValueChanging );
      this.radGVKolumny.SelectionChanged += new System.EventHandler( this.radGVKolumny_SelectionChanged );
      this.radGVKolumny.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler( this.radGVKolumny_CellDoubleClick );
      // 
      // iCaldeFenZapytaniaBindingSource
      // 
      this.iCaldeFenZapytaniaBindingSource.DataSource = typeof( i_CaldeFen.__i_CaldeFen_Zapytania );
      // 
      // radBtnDodajKolumne
      // 
      this.radBtnDodajKolumne.Location = new System.Drawing.Point( 15, 340 );
      this.radBtnDodajKolumne.Name = "radBtnDodajKolumne";
      this.radBtnDodajKolumne.Size = new System.Drawing.Size( 135, 24 );
      this.radBtnDodajKolumne.TabIndex = 7;
      this.radBtnDodajKolumne.Text = "Dodaj kolumnę";
      this.radBtnDodajKolumne.Click += new System.EventHandler( this.radBtnDodajKolumne_Click );
      // 
      // radBtnZapisz
      // 
      this.radBtnZapisz.Enabled = false;
      this.radBtnZapisz.Location = new System.Drawing.Point( 181, 537 );
      this.radBtnZapisz.Name = "radBtnZapisz";
      this.radBtnZapisz.Size = new System.Drawing.Size( 60, 24 );
      this.radBtnZapisz.TabIndex = 8;
      this.radBtnZapisz.Text = "Zapisz";
      this.radBtnZapisz.Click += new System.EventHandler( this.radBtnZapisz_Click );
      // 
      // radBtnAnuluj
      // 
      this.radBtnAnuluj.Enabled = false;
      this.radBtnAnuluj.Location = new System.Drawing.Point( 246, 537 );
      this.radBtnAnuluj.Name = "radBtnAnuluj";
      this.radBtnAnuluj.Size = new System.Drawing.Size( 60, 24 );
      this.radBtnAnuluj.TabIndex = 9;
      this.radBtnAnuluj.Text = "Anuluj";
      this.radBtnAnuluj.Click += new System.EventHandler( this.radBtnAnuluj_Click );
      // 
      // radDDLTyp
      // 
      this.radDDLTyp.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InOutQuad;
      this.radDDLTyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.radDDLTyp.Location = new System.Drawing.Point( 113, 6 );
      this.radDDLTyp.Name = "radDDLTyp";
      this.radDDLTyp.Size = new System.Drawing.Size( 174, 20 );
      this.radDDLTyp.TabIndex = 10;
      this.radDDLTyp.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler( this.radDDLTyp_SelectedIndexChanged );
      // 
      // radLabel1
      // 
      this.radLabel1.Location = new System.Drawing.Point( 83, 6 );
      this.radLabel1.Name = "radLabel1";
      this.radLabel1.Size = new System.Drawing.Size( 27, 18 );
      this.radLabel1.TabIndex = 11;
      this.radLabel1.Text = "Typ:";
      // 
      // radLabel2
      // 
      this.radLabel2.Location = new System.Drawing.Point( 68, 33 );
      this.radLabel2.Name = "radLabel2";
      this.radLabel2.Size = new System.Drawing.Size( 42, 18 );
      this.radLabel2.TabIndex = 12;
      this.radLabel2.Text = "Nazwa:";
      // 
      // radLabel3
      // 
      this.radLabel3.Location = new System.Drawing.Point( 5, 60 );
      this.radLabel3.Name = "radLabel3";
      this.radLabel3.Size = new System.Drawing.Size( 105, 18 );
      this.radLabel3.TabIndex = 13;
      this.radLabel3.Text = "Nazwa wyświetlana:";
      // 
      // radLabel4
      // 
      this.radLabel4.Location = new System.Drawing.Point( 30, 84 );
      this.radLabel4.Name = "radLabel4";
      this.radLabel4.Size = new System.Drawing.Size( 80, 18 );
      this.radLabel4.TabIndex = 14;
      this.radLabel4.Text = "Formatowanie:";
      // 
      // radLabel5
      // 
      this.radLabel5.Location = new System.Drawing.Point( 53, 138 );
      this.radLabel5.Name = "radLabel5";
      this.radLabel5.Size = new System.Drawing.Size( 56, 18 );
      this.radLabel5.TabIndex = 15;
      this.radLabel5.Text = "Kolejność:";
      // 
      // radLabel6
      // 
      this.radLabel6.Location = new System.Drawing.Point( 39, 110 );
      this.radLabel6.Name = "radLabel6";
      this.radLabel6.Size = new System.Drawing.Size( 71, 18 );
      this.radLabel6.TabIndex = 15;
      this.radLabel6.Text = "Wyrównanie:";
      // 
      // radTBNazwaWyswietlana
      // 
      this.radTBNazwaWyswietlana.Location = new System.Drawing.Point( 113, 58 );
      this.radTBNazwaWyswietlana.Name = "radTBNazwaWyswietlana";
      this.radTBNazwaWyswietlana.Size = new System.Drawing.Size( 174, 20 );
      this.radTBNazwaWyswietlana.TabIndex = 17;
      // 
      // radDDLFormatowanie
      // 
      this.radDDLFormatowanie.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.radDDLFormatowanie.Location = new System.Drawing.Point( 113, 84 );
      this.radDDLFormatowanie.Name = "radDDLFormatowanie";
      this.radDDLFormatowanie.Size = new System.Drawing.Size( 174, 20 );
      this.radDDLFormatowanie.TabIndex = 18;
      // 
      // radDDLWyrownanie
      // 
      this.radDDLWyrownanie.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.radDDLWyrownanie.Location = new System.Drawing.Point( 113, 110 );
      this.radDDLWyrownanie.Name = "radDDLWyrownanie";
      this.radDDLWyrownanie.Size = new System.Drawing.Size( 174, 20 );
      this.radDDLWyrownanie.TabIndex = 19;
      // 
      // radSEKolejnosc
      // 
      this.radSEKolejnosc.Location = new System.Drawing.Point( 113, 136 );
      this.radSEKolejnosc.Maximum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
      this.radSEKolejnosc.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
      this.radSEKolejnosc.Name = "radSEKolejnosc";
      this.radSEKolejnosc.NullableValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
      this.radSEKolejnosc.Size = new System.Drawing.Size( 50, 20 );
      this.radSEKolejnosc.TabIndex = 20;
      this.radSEKolejnosc.TabStop = false;
      this.radSEKolejnosc.Value = new decimal( new int[] {
            1,
            0,
            0,
            0} );
      // 
      // Kontener
      // 
      this.Kontener.Enabled = false;
      this.Kontener.Location = new System.Drawing.Point( 310, 340 );
      this.Kontener.Name = "Kontener";
      this.Kontener.Size = new System.Drawing.Size( 470, 190 );
      this.Kontener.TabIndex = 23;
      // 
      // Kontener2
      // 
      this.Kontener2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.Kontener2.Controls.Add( this.radTBNazwa );
      this.Kontener2.Controls.Add( this.radCBWyswietlana );
      this.Kontener2.Controls.Add( this.radDDLTyp );
      this.Kontener2.Controls.Add( this.radSEKolejnosc );
      this.Kontener2.Controls.Add( this.radDDLWyrownanie );
      this.Kontener2.Controls.Add( this.radDDLFormatowanie );
      this.Kontener2.Controls.Add( this.radLabel1 );
      this.Kontener2.Controls.Add( this.radTBNazwaWyswietlana );
      this.Kontener2.Controls.Add( this.radLabel2 );
      this.Kontener2.Controls.Add( this.radLabel6 );
      this.Kontener2.Controls.Add( this.radLabel3 );
      this.Kontener2.Controls.Add( this.radLabel5 );
      this.Kontener2.Controls.Add( this.radLabel4 );
      this.Kontener2.Enabled = false;
      this.Kontener2.HeaderText = "";
      this.Kontener2.Location = new System.Drawing.Point( 12, 368 );
      this.Kontener2.Name = "Kontener2";
      this.Kontener2.Size = new System.Drawing.Size( 292, 161 );
      this.Kontener2.TabIndex = 24;
      // 
      // radTBNazwa
      // 
      this.radTBNazwa.Location = new System.Drawing.Point( 113, 32 );
      this.radTBNazwa.Name = "radTBNazwa";
      this.radTBNazwa.Size = new System.Drawing.Size( 174, 20 );
      this.radTBNazwa.TabIndex = 25;
      this.radTBNazwa.TabStop = false;
      this.radTBNazwa.ValueChanging += new System.ComponentModel.CancelEventHandler( this.radTBNazwa_ValueChanging );
      this.radTBNazwa.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.radTBNazwa_KeyPress );
      this.radTBNazwa.CausesValidationChanged += new System.EventHandler( this.radTBNazwa_CausesValidationChanged );
      this.radTBNazwa.Validating += new System.ComponentModel.CancelEventHandler( this.radTBNazwa_Validating );
      this.radTBNazwa.Validated += new System.EventHandler( this.radTBNazwa_Validated );
      // 
      // radCBWyswietlana
      // 
      this.radCBWyswietlana.Location = new System.Drawing.Point( 169, 137 );
      this.radCBWyswietlana.Name = "radCBWyswietlana";
      this.radCBWyswietlana.Size = new System.Drawing.Size( 82, 18 );
      this.radCBWyswietlana.TabIndex = 23;
      this.radCBWyswietlana.Text = "Wyświetlana";
      // 
      // radBtnPrzywrocDomyslne
      // 
      this.radBtnPrzywrocDomyslne.Location = new System.Drawing.Point( 165, 340 );
      this.radBtnPrzywrocDomyslne.Name = "radBtnPrzywrocDomyslne";
      this.radBtnPrzywrocDomyslne.Size = new System.Drawing.Size( 135, 24 );
      this.radBtnPrzywrocDomyslne.TabIndex = 25;
      this.radBtnPrzywrocDomyslne.Text = "Przywróć domyślne";
      this.radBtnPrzywrocDomyslne.Click += new System.EventHandler( this.radBtnPrzywrocDomyslne_Click );
      // 
      // radBtnZastosujUstawienia
      // 
      this.radBtnZastosujUstawienia.Location = new System.Drawing.Point( 670, 537 );
      this.radBtnZastosujUstawienia.Name = "radBtnZastosujUstawienia";
      this.radBtnZastosujUstawienia.Size = new System.Drawing.Size( 110, 24 );
      this.radBtnZastosujUstawienia.TabIndex = 26;
      this.radBtnZastosujUstawienia.Text = "Zastosuj ustawienia";
      this.radBtnZastosujUstawienia.Click += new System.EventHandler( this.radBtnZastosujUstawienia_Click );
      // 
      // Kolumny
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size( 792, 567 );
      this.Controls.Add( this.radBtnAnuluj );
      this.Controls.Add( this.radBtnZapisz );
      this.Controls.Add( this.radBtnZastosujUstawienia );
      this.Controls.Add( this.radBtnPrzywrocDomyslne );
      this.Controls.Add( this.Kontener2 );
      this.Controls.Add( this.Kontener );
      this.Controls.Add( this.radGVKolumny );
      this.Controls.Add( this.radBtnDodajKolumne );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Kolumny";
      this.RootElement.ApplyShapeToControl = true;
      this.Text = "Kolumny";
      this.ThemeName = "ControlDefault";
      this.Load += new System.EventHandler( this.Kolumny_Load );
      ((System.ComponentModel.ISupportInitialize)(this.radGVKolumny.MasterTemplate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radGVKolumny)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.iCaldeFenZapytaniaBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnDodajKolumne)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnZapisz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnAnuluj)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDDLTyp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radTBNazwaWyswietlana)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDDLFormatowanie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDDLWyrownanie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSEKolejnosc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Kontener2)).EndInit();
      this.Kontener2.ResumeLayout( false );
      this.Kontener2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radTBNazwa)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radCBWyswietlana)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnPrzywrocDomyslne)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBtnZastosujUstawienia)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout( false );

    }
    #endregion

    private Telerik.WinControls.UI.RadGridView radGVKolumny;
    private System.Windows.Forms.BindingSource iCaldeFenZapytaniaBindingSource;
    private Telerik.WinControls.UI.RadButton radBtnDodajKolumne;
    private Telerik.WinControls.UI.RadButton radBtnZapisz;
    private Telerik.WinControls.UI.RadButton radBtnAnuluj;
    private Telerik.WinControls.UI.RadDropDownList radDDLTyp;
    private Telerik.WinControls.UI.RadLabel radLabel1;
    private Telerik.WinControls.UI.RadLabel radLabel2;
    private Telerik.WinControls.UI.RadLabel radLabel3;
    private Telerik.WinControls.UI.RadLabel radLabel4;
    private Telerik.WinControls.UI.RadLabel radLabel5;
    private Telerik.WinControls.UI.RadLabel radLabel6;
    private Telerik.WinControls.UI.RadTextBox radTBNazwaWyswietlana;
    private Telerik.WinControls.UI.RadDropDownList radDDLFormatowanie;
    private Telerik.WinControls.UI.RadDropDownList radDDLWyrownanie;
    private Telerik.WinControls.UI.RadSpinEditor radSEKolejnosc;
    private System.Windows.Forms.Panel Kontener;
    private Telerik.WinControls.UI.RadGroupBox Kontener2;
    private Telerik.WinControls.UI.RadCheckBox radCBWyswietlana;
    private Telerik.WinControls.UI.RadMaskedEditBox radTBNazwa;
    private Telerik.WinControls.UI.RadButton radBtnPrzywrocDomyslne;
    private Telerik.WinControls.UI.RadButton radBtnZastosujUstawienia;
  }
}

/*
 * Shows the columns (rows of __i_CaldeFen_Zapytania) of one profile in a grid and lets the user
 * add, edit, reorder, delete, hide or restore them, writing each change to the database at once
 * through DataClassesGTDataContext. The Edycja setter switches between browse mode (grid and add
 * button active) and edit mode (editor group, criteria panel, save and cancel active); saving or
 * cancelling sets it back to null. The type drop-down decides which criteria editor is placed in
 * Kontener and kept in KryteriaKol, whose XML becomes the Kryteria field on save. bCzySaZmiany
 * tells the caller that the database was changed, and Zastosuj closes the form with
 * DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace i_CaldeFen
{
  public partial class Kolumny : RadForm
  {
    #region Zmienne
    /// <summary>
    /// Criteria editor currently shown in Kontener, set by radDDLTyp_SelectedIndexChanged; null for
    /// types that have no editor, in which case an edited row keeps its stored Kryteria.
    /// </summary>
    IColumnEd KryteriaKol = null;
    /// <summary>
    /// Row being edited, loaded from a data context that is already disposed, so it is only read
    /// here. It stays null both while browsing and while adding a new column; radBtnZapisz_Click
    /// uses that to choose between update and insert.
    /// </summary>
    __i_CaldeFen_Zapytania edycja = null;
    /// <summary>
    /// Grid supplied through Ustaw; it is only passed on to the calculated-column editor, which
    /// receives null if Ustaw was not called first.
    /// </summary>
    RadGridView rgv = null;
    /// <summary>
    /// Set to true after any delete, save or restore of defaults and never reset here, so the
    /// caller can tell whether the profile's columns changed.
    /// </summary>
    public bool bCzySaZmiany = false;
    #endregion
    #region Właściwości
    public int id_profilu { get; set; }
    public int id_usera { get; set; }
    public string sConStr { get; set; }
    public __i_CaldeFen_Zapytania Edycja
    {
      get
      {
        return edycja;
      }
      set
      {
        // Null returns to browse mode, any row enters edit mode. Both branches disable the restore
        // and apply buttons, so callers going back to browse mode (cancel, save) enable them again
        // after this assignment.
        if( value == null )
        {
          radDDLTyp.Enabled = true;

          radBtnDodajKolumne.Enabled =
          radGVKolumny.Enabled = true;

          radBtnZapisz.Enabled = radBtnAnuluj.Enabled = Kontener2.Enabled = Kontener.Enabled = false;

        }
        else
        {
          radDDLTyp.Enabled = false;

          radBtnDodajKolumne.Enabled = radGVKolumny.Enabled = false;

          radBtnZapisz.Enabled = radBtnAnuluj.Enabled = Kontener2.Enabled = Kontener.Enabled = true;
        }
        radBtnPrzywrocDomyslne.Enabled = false;
        radBtnZastosujUstawienia.Enabled = false;
        edycja = value;
      }
    }
    #endregion
    #region
    /// <summary>
    /// Edit permissions passed to the constructor; UstawPrzyciski uses the first to show or hide
    /// the editing buttons.
    /// </summary>
    private bool bMozeEdytowac = true;
    private bool bMozeEdytowacGlobalne = true;
    #endregion

    /// <summary>
    /// Fields are stored before InitializeComponent, and UstawPrzyciski runs after it because it
    /// needs the controls to exist.
    /// </summary>
    public Kolumny( string sConStr, int id_profilu, bool bEdycja = true, bool bEdycjaGlobalnych = true)
    {
      this.sConStr = sConStr;
      this.id_profilu = id_profilu;
      bMozeEdytowac = bEdycja;
      bMozeEdytowacGlobalne = bEdycjaGlobalnych;
      InitializeComponent();
      UstawPrzyciski();
    }

    private void UstawPrzyciski()
    {
      // A profile id of 0 or less, or no edit right, leaves the grid disabled and hides the add
      // and restore buttons; save, cancel and apply depend only on the edit right.
      radGVKolumny.Enabled = bMozeEdytowac && id_profilu > 0;
      radBtnDodajKolumne.Visible = bMozeEdytowac && id_profilu > 0;
      radBtnPrzywrocDomyslne.Visible = bMozeEdytowac && id_profilu > 0;
      radBtnZapisz.Visible = bMozeEdytowac;
      radBtnAnuluj.Visible = bMozeEdytowac;
      radBtnZastosujUstawienia.Visible = bMozeEdytowac;
    }

    #region Forma - zdarzenia
    private void Kolumny_Load( object sender, EventArgs e )
    {
      // Puts the profile name in the title (empty parentheses when the profile is not found) and
      // binds only rows with Kolejnosc above 0, ordered by it, so rows with 0 or less never
      // appear.
      using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
      {
        var v = dc.__i_CaldeFen_Profiles.SingleOrDefault( z => z.id_profilu == id_profilu );
        Text = String.Format( "Kolumny profilu ({0})", v?.Nazwa );
        radGVKolumny.DataSource = dc.__i_CaldeFen_Zapytanias.Where( z => z.id_profilu == id_profilu && z.Kolejnosc > 0 ).OrderBy( z => z.Kolejnosc );
        radGVKolumny.CommandCellClick += new CommandCellClickEventHandler( radGVKolumny_CommandCellClick );
      }
      // The designer sets both limits to 1; raising the maximum lets the order be any value from 1
      // up.
      radSEKolejnosc.Maximum = decimal.MaxValue;
      radDDLTyp.Items.AddRange( Typ.Typs.Select( z => new RadListDataItem( z.Display, z.Val ) ).ToArray() );
      // Selecting index 0 raises SelectedIndexChanged, which builds the criteria editor for the
      // first type.
      radDDLTyp.SelectedIndex = 0;

      radDDLFormatowanie.Items.AddRange( Format.Formats.Select( z => new RadListDataItem( z.Display, z.Val ) ).ToArray() );
      // The empty format is appended last. radBtnDodajKolumne_Click relies on this when it picks
      // Items.Last().
      radDDLFormatowanie.Items.Add( new RadListDataItem( Format.Empty.Display, Format.Empty.Val ) );
      // The empty format is appended last. radBtnDodajKolumne_Click relies on this when it picks
      // Items.Last().
      radDDLFormatowanie.SelectedIndex = 0;

      radDDLWyrownanie.Items.AddRange( Wyrownanie.Wyrównania.Select( z => new RadListDataItem( z.Display, z.Val ) ).ToArray() );
      radDDLWyrownanie.Items.Add( new RadListDataItem( Wyrownanie.Empty.Display, Wyrownanie.Empty.Val ) );
      radDDLWyrownanie.SelectedIndex = 0;
    }

    private void Kolumny_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
    {
      if( e.PropertyName == "Checked" )
      {
        MessageBox.Show( sender.GetType().Name );
      }
    }

    /// <summary>
    /// The sender is the clicked command cell, and the action is chosen by its column header text,
    /// so the headers "Usuń" and "Edytuj" must match these cases.
    /// </summary>
    private void radGVKolumny_CommandCellClick( object sender, EventArgs e )
    {
      GridCommandCellElement cel = (GridCommandCellElement) sender;
      switch( cel.ColumnInfo.HeaderText )
      {
        case "Usuń":
          {
            // After confirmation the row is deleted by profile and Id_zapytania and the grid is
            // rebound. Other columns keep their Kolejnosc values, so the sequence can be left with
            // a gap.
            if( RadMessageBox.Show( this, "Czy na pewno chcesz usunąć kolumnę", "Usuwanie", MessageBoxButtons.YesNo, RadMessageIcon.Question ) == DialogResult.Yes )
            {
              using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
              {
                dc.__i_CaldeFen_Zapytanias.DeleteOnSubmit( dc.__i_CaldeFen_Zapytanias.Single( z =>
                  z.id_profilu == id_profilu &&
                  z.Id_zapytania == Convert.ToInt32( radGVKolumny.Rows[cel.RowIndex].Cells["Id_zapytania"].Value ) ) );
                dc.SubmitChanges();
                radGVKolumny.DataSource = dc.__i_CaldeFen_Zapytanias.Where( z => z.id_profilu == id_profilu && z.Kolejnosc > 0 ).OrderBy( z => z.Kolejnosc );
                bCzySaZmiany = true;
              }
            }
          }
          break;
        case "Edytuj":
          {//Pobranie
            using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
            {
              // Assigning Edycja enters edit mode; the editor fields were already filled from the
              // row by radGVKolumny_SelectionChanged.
              Edycja = dc.__i_CaldeFen_Zapytanias.Single( z =>
                  z.id_profilu == id_profilu &&
                  z.Id_zapytania == Convert.ToInt32( radGVKolumny.Rows[cel.RowIndex].Cells["Id_zapytania"].Value ) );
              radBtnPrzywrocDomyslne.Enabled = false;
              radBtnZastosujUstawienia.Enabled = false;
            }
          }
          break;
      }
    }

    private void radGVKolumny_CellFormatting( object sender, CellFormattingEventArgs e )
    {
      // Command cells hold a button element as their first child. Usuń is enabled only for
      // non-system rows and Edytuj only for editable ones; a null flag leaves the button as it is.
      if( e.CellElement.ColumnInfo is GridViewCommandColumn )
      {
        RadButtonElement el = (RadButtonElement) e.CellElement.Children[0];
        if( e.CellElement.ColumnInfo.HeaderText == "Usuń" && e.CellElement.RowInfo.Cells["Systemowa"].Value != null )
        {
          el.Enabled = !(bool) e.CellElement.RowInfo.Cells["Systemowa"].Value;
          return;
        }
        if( e.CellElement.ColumnInfo.HeaderText == "Edytuj" && e.CellElement.RowInfo.Cells["Edytowalna"].Value != null )
        {
          el.Enabled = (bool) e.CellElement.RowInfo.Cells["Edytowalna"].Value;
        }
      }
    }

    private void radDDLTyp_SelectedIndexChanged( object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e )
    {
      // Position is -1 when nothing is selected, for example after Items.Clear, and is ignored.
      // Each change empties Kontener and creates the editor that matches the item text; other
      // types leave the panel empty and KryteriaKol null.
      if( e.Position > -1 )
      {
        Kontener.Controls.Clear();
        switch( radDDLTyp.Items[e.Position].Text )
        {
          case "Miara z dokumentów":
            ctrlMiaraDokumenty mdc = new ctrlMiaraDokumenty();
            mdc.Ustaw( sConStr );
            mdc.Dock = DockStyle.Fill;
            KryteriaKol = mdc;
            Kontener.Controls.Add( mdc );
            break;
          case "Wyliczeniowa":
            ctrlMiaraWyliczeniowa mwc = new ctrlMiaraWyliczeniowa();
            mwc.Ustaw( rgv );
            KryteriaKol = mwc;
            mwc.Dock = DockStyle.Fill;
            Kontener.Controls.Add( mwc );
            break;
          case "Miara stanu magazynowego":
            ctrlMiaraMagazyn mmc = new ctrlMiaraMagazyn();
            KryteriaKol = mmc;
            mmc.Dock = DockStyle.Fill;
            mmc.Ustaw( sConStr );
            Kontener.Controls.Add( mmc );
            break;
          default:
            KryteriaKol = null;
            break;
        }
      }
    }

    public void Ustaw( RadGridView rgv )
    {
      this.rgv = rgv;
    }
    #endregion

    #region Formularz - zdarzenia
    private void radGVKolumny_SelectionChanged( object sender, EventArgs e )
    {
      if( radGVKolumny.SelectedRows.Count > 0 )
      {
        var v = radGVKolumny.SelectedRows.FirstOrDefault();
        // The stored Typ value is used directly as the item index, so it assumes the list holds
        // the full type set in Typ.Typs order. Setting it raises SelectedIndexChanged first, so
        // the matching criteria editor is already in Kontener when FromXml runs below.
        radDDLTyp.SelectedIndex = Convert.ToInt32( v.Cells["Typ"].Value );
        radTBNazwa.Text = v.Cells["Nazwa"].Value.ToString();
        radTBNazwaWyswietlana.Text = v.Cells["NazwaWyswietlana"].Value.ToString();
        radDDLFormatowanie.SelectedIndex = radDDLFormatowanie.Items.IndexOf( v.Cells["Formatowanie"].Value.ToString() );
        radDDLWyrownanie.SelectedIndex = radDDLWyrownanie.Items.IndexOf( v.Cells["Wyrownanie"].Value.ToString() );
        radSEKolejnosc.Value = Convert.ToDecimal( v.Cells["Kolejnosc"].Value );
        radCBWyswietlana.Checked = Convert.ToBoolean( v.Cells["Aktywne"].Value );
        if( Kontener.Controls.Count > 0 )
        {
          ((IColumnEd) Kontener.Controls[0]).FromXml( v.Cells["Kryteria"].Value.ToString() );
        }
      }
    }

    private void radBtnAnuluj_Click( object sender, EventArgs e )
    {
      // Restores the full type list, which radBtnDodajKolumne_Click trims, before leaving edit or
      // add mode.
      radDDLTyp.Items.Clear();
      radDDLTyp.Items.AddRange( Typ.Typs.Select( z => new RadListDataItem( z.Display, z.Val ) ).ToArray() );


      Edycja = null;
      radBtnPrzywrocDomyslne.Enabled = true;
      radBtnZastosujUstawienia.Enabled = true;
    }

    /// <summary>
    /// Collects every failed rule into one message and shows it once; returns true only when no
    /// rule failed.
    /// </summary>
    private Boolean Walidacja()
    {
      String sError = "";
      //Nazwa kolumny może zawierać tylko cyfry i litery.
      if( !radTBNazwa.Text.All( z => Char.IsLetterOrDigit( z ) ) )
      {
        sError += "Nazwa kolumny może zawierać jedynie cyfry i litery.\n";
      }
      //Nazwa kolumny musibyć uniklna.
      using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
      {

        // While editing, the row itself is left out, so any match is another column's name.
        int idEdycji = Edycja == null ? 0 : Edycja.Id_zapytania;
        int count = dc.__i_CaldeFen_Zapytanias.Count( z => z.id_profilu == id_profilu && z.Nazwa == radTBNazwa.Text && z.Id_zapytania != idEdycji );
        if( Edycja == null )
        {
          if( count > 0 )
          {
            sError += "Nazwa kolumny musibyć uniklna.\n";
          }
        }
        else
        {
          if( count > 0 )
          {
            sError += "Nazwa kolumny musibyć uniklna.\n";
          }
        }
      }

      // The date range check applies only when the criteria editor for document measures is shown.
      var o = Kontener.Controls.OfType<ctrlMiaraDokumenty>().SingleOrDefault();
      if( o != null )//jeżeli to jest kontrolka miary z dokumentów
      {
        var p = o.Data();
        if( p.Od > p.Do )
        {
          sError += "Data Od nie może być wieksza od daty Do.\n";
        }
        //Data Od nie może być większa od daty Do.  
      }



      if( sError != "" )
      {
        RadMessageBox.Show( sError );
        return false;
      }
      else
      {
        return true;
      }
    }

    private void radBtnZapisz_Click( object sender, EventArgs e )
    {
      if( Walidacja() )
      {
        using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
        {
          if( Edycja != null )
          {

            // Moving a column from old to ne shifts every row between them by one toward the freed
            // slot. Example: old 2, ne 5 gives rows 2..5 minus one (3,4,5 become 2,3,4), then the
            // edited row is set to 5 below.
            var edit = dc.__i_CaldeFen_Zapytanias.SingleOrDefault( z => z.id_profilu == id_profilu && z.Id_zapytania == Edycja.Id_zapytania );
            // A column deleted meanwhile keeps its place: nothing is shifted and nothing is saved.
            var old = edit != null ? edit.Kolejnosc.Value : Convert.ToInt32( radSEKolejnosc.Value );
            var ne = Convert.ToInt32( radSEKolejnosc.Value );
            if( old != ne )
            {
              dc.__i_CaldeFen_Zapytanias.Where( z => z.id_profilu == id_profilu && z.Kolejnosc >= Math.Min( old, ne ) && z.Kolejnosc <= Math.Max( old, ne ) ).ToList().ForEach( z => z.Kolejnosc += (old < ne ? -1 : 1) );
            }
            // Saves the shift first; the edited row's own fields, including its final Kolejnosc,
            // are saved by the SubmitChanges after the branches.
            dc.SubmitChanges();
            if( edit != null )
            {
              edit.Aktywne = radCBWyswietlana.Checked;
              edit.Formatowanie = radDDLFormatowanie.SelectedItem.Text;
              edit.Kolejnosc = Convert.ToInt32( radSEKolejnosc.Value );
              edit.Kryteria = KryteriaKol == null ? edit.Kryteria : KryteriaKol.ToXml();
              edit.Nazwa = radTBNazwa.Text;
              edit.NazwaWyswietlana = radTBNazwaWyswietlana.Text;
              edit.Wyrownanie = radDDLWyrownanie.SelectedItem.Text;
              var index = radGVKolumny.SelectedRows.First().Index;
            }
          }
          else
          {
            // A new column starts one past the profile's highest order. Example: highest 7 gives
            // old 8; choosing 3 shifts rows 3..7 to 4..8 and the new row takes 3.
            var old = dc.__i_CaldeFen_Zapytanias.Where( z => z.id_profilu == id_profilu ).Select( z => z.Kolejnosc ).Max( z => z.Value ) + 1;
            var ne = Convert.ToInt32( radSEKolejnosc.Value );
            if( old != ne )
            {
              dc.__i_CaldeFen_Zapytanias.Where( z => z.id_profilu == id_profilu && z.Kolejnosc >= Math.Min( old, ne ) && z.Kolejnosc <= Math.Max( old, ne ) ).ToList().ForEach( z => z.Kolejnosc += (old < ne ? -1 : 1) );
            }
            dc.SubmitChanges();
            dc.__i_CaldeFen_Zapytanias.InsertOnSubmit( new __i_CaldeFen_Zapytania
            {
              id_profilu = id_profilu,
              Aktywne = radCBWyswietlana.Checked,
              Edytowalna = true,
              Formatowanie = radDDLFormatowanie.SelectedItem.Text,
              Kolejnosc = Convert.ToInt32( radSEKolejnosc.Value ),
              Kryteria = KryteriaKol.ToXml(),
              Nazwa = radTBNazwa.Text,
              NazwaWyswietlana = radTBNazwaWyswietlana.Text,
              Systemowa = false,
              Typ = Convert.ToInt32( radDDLTyp.SelectedItem.Value ),
              Wyrownanie = radDDLWyrownanie.SelectedItem.Text
            } );
          }
          dc.SubmitChanges();
          // Restores the full type list trimmed in radBtnDodajKolumne_Click.
          radDDLTyp.Items.Clear();
          radDDLTyp.Items.AddRange( Typ.Typs.Select( z => new RadListDataItem( z.Display, z.Val ) ).ToArray() );
          // Rebinds with fresh data and returns to browse mode.
          radGVKolumny.DataSource = dc.__i_CaldeFen_Zapytanias.Where( z => z.id_profilu == id_profilu && z.Kolejnosc > 0 ).OrderBy( z => z.Kolejnosc );
          Edycja = null;
          bCzySaZmiany = true;
          radBtnPrzywrocDomyslne.Enabled = true;
          radBtnZastosujUstawienia.Enabled = true;
        }
      }
    }

    private void radBtnDodajKolumne_Click( object sender, EventArgs e )
    {
      // The first entry of Typ.Typs is left out, so it can not be chosen for a new column;
      // selecting index 0 builds the editor for the next type.
      radDDLTyp.Items.Clear();
      radDDLTyp.Items.AddRange( Typ.Typs.Skip( 1 ).Select( z => new RadListDataItem( z.Display, z.Val ) ).ToArray() );
      radDDLTyp.SelectedIndex = 0;
      // The default order and name use one past the highest Kolejnosc in the grid. Example:
      // highest 7 gives "Kolumna8" at position 8.
      int max = radGVKolumny.Rows.Max( z => Convert.ToInt32( z.Cells["Kolejnosc"].Value ) ) + 1;
      radTBNazwa.Text = "Kolumna" + max.ToString();
      radTBNazwaWyswietlana.Text = "";
      radDDLFormatowanie.SelectedItem = radDDLFormatowanie.Items.Last();
      radDDLWyrownanie.SelectedIndex = 0;
      radSEKolejnosc.Value = max;
      radCBWyswietlana.Checked = true;

      // Edit mode is set up by hand without assigning Edycja, which stays null so saving inserts a
      // new row.
      radBtnDodajKolumne.Enabled = 
      radGVKolumny.Enabled = false;

      radBtnZapisz.Enabled = radBtnAnuluj.Enabled = Kontener2.Enabled = Kontener.Enabled = true;

      radBtnPrzywrocDomyslne.Enabled = false;
      radBtnZastosujUstawienia.Enabled = false;
    }

    private void radTBNazwa_ValueChanging( object sender, System.ComponentModel.CancelEventArgs e )
    {
    }

    private void radTBNazwa_Validating( object sender, System.ComponentModel.CancelEventArgs e )
    {
    }

    private void radTBNazwa_Validated( object sender, EventArgs e )
    {

    }

    private void radTBNazwa_KeyPress( object sender, KeyPressEventArgs e )
    {

    }

    /// <summary>
    /// Writes the new value as Aktywne for the selected row straight to the database, without
    /// waiting for Zapisz; Aktywne is the only grid column not marked read-only.
    /// </summary>
    private void radGVKolumny_ValueChanging( object sender, ValueChangingEventArgs e )
    {
      var r = radGVKolumny.SelectedRows.First();
      using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
      {
        dc.__i_CaldeFen_Zapytanias.Single( z =>
              z.id_profilu == id_profilu &&
              z.Id_zapytania == Convert.ToInt32( radGVKolumny.Rows[r.Index].Cells["Id_zapytania"].Value ) ).Aktywne = Convert.ToBoolean( e.NewValue );
        dc.SubmitChanges();
      }
    }

    private void radTBNazwa_CausesValidationChanged( object sender, EventArgs e )
    {

    }

    private void radGVKolumny_CellDoubleClick( object sender, GridViewCellEventArgs e )
    {
      // Header rows have negative indexes and are skipped. The row is looked up from the current
      // selection rather than e.RowIndex, and assigning Edycja enters edit mode.
      if( e.RowIndex >= 0 )
      {//Pobranie
        using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
        {
          Edycja = dc.__i_CaldeFen_Zapytanias.Single( z =>
              z.id_profilu == id_profilu &&
              z.Id_zapytania == Convert.ToInt32( radGVKolumny.Rows[radGVKolumny.SelectedRows.First().Index].Cells["Id_zapytania"].Value ) );
        }
      }
    }

    private void radBtnPrzywrocDomyslne_Click( object sender, EventArgs e )
    {
      // After confirmation, all of the profile's rows are deleted with plain SQL and the stored
      // procedure is run to create them again, after which the grid is rebound.
      if( RadMessageBox.Show( "Czy na pewno chcesz przywrócić ustawienia domyślne?\nSpowoduje to usunięcie wszytkich dodanych kolumn.","Przywracanie", MessageBoxButtons.YesNo, RadMessageIcon.Question )==DialogResult.Yes)
      {
        try
        {
          bool bOk = false;
          using( var sqlconnection = new System.Data.SqlClient.SqlConnection( sConStr ) )
          {
            sqlconnection.Open();
            bOk = Pomocne.Pomocne.RunSQL( sqlconnection, String.Format( "DELETE FROM [dbo].[__i-CaldeFen_Zapytania] WHERE id_profilu={0}", id_profilu ), true );
            if( bOk )
            {
              // Set as soon as the delete succeeds, even if re-creating the defaults then fails.
              bCzySaZmiany = true;
              bOk = Pomocne.Pomocne.RunSQL( sqlconnection, String.Format( "EXEC  [dbo].[__i-CaldeFen_Zapytania_Dodaj] {0}", id_profilu ), true );
              if( bOk )
              {
                using( DataClassesGTDataContext dc = new DataClassesGTDataContext( sConStr ) )
                {
                  radGVKolumny.DataSource = dc.__i_CaldeFen_Zapytanias.Where( z => z.id_profilu == id_profilu && z.Kolejnosc > 0 ).OrderBy( z => z.Kolejnosc );
                }
              }
            }
          }
        }
        catch( Exception ex )
        {
          // Any exception, from the connection or from either statement, is shown as a message and
          // the form stays open.
          RadMessageBox.Show( this, ex.Message, "Przywracanie", MessageBoxButtons.OK, RadMessageIcon.Error );
        }
      }
      
    }

    private void radBtnZastosujUstawienia_Click( object sender, EventArgs e )
    {
      // Closes with OK so the caller can apply the profile's columns; changes were already saved
      // by the other actions.
      DialogResult = DialogResult.OK;
      Close();
    }
    #endregion
  }
}

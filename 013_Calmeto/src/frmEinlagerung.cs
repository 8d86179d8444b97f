/*
 * Fills the form's controls from the record held in currentReifenEinlagerung and writes that
 * record back through ReifenEinlagerungDb. ShowNewData prepares a record that is being created: it
 * forces the record to the stored state, defaults a missing entry date to today and fixes the tyre
 * type labels. ShowExistingData mirrors a loaded record as it is. Both select combo box entries by
 * searching each item's Tag for a matching customer, manufacturer or tyre type, and fall back to
 * the first entry when nothing matches. cmdSave_Click copies the removal date back from its
 * picker, where a CustomFormat of a single space means "no date", then saves and raises the change
 * event with Added or Updated. Existing records must first pass CheckDataExistingRecord, which
 * refuses closed entries.
 */
using System;
using System.Windows.Forms;
using Calmeto.Reifenlager;

namespace Calmeto
{
  public partial class frmEinlagerung : AlgoForm
  {
    /// <summary>
    ///   Füllt die Datenfelder des Formulars mit den aktuellen Daten.
    ///   Sucht für die folgenden ComboBox Felder die aktuellen Daten und wählt diese aus.
    ///   - Kunden
    ///   - Reifen - Hersteller Sommer
    ///   - Reifen - Hersteller Winter
    ///   - Reifenart Sommer
    ///   - Reifenart Winter
    /// </summary>
    private void ShowNewData()
    {
      // Allgemein
      cmdSearchDepotNr.Enabled = true;
      // A new record is always shown as stored. The check box and the data object are set
      // together, so the form and the record agree before any save.
      chkIsReifenEingelagert.Checked = true;
      currentReifenEinlagerung.IsReifenEingelagert = true;

      // DateTime.MinValue marks a record without an entry date. In that case the picker starts at
      // today's date; otherwise it shows the stored date.
      if (currentReifenEinlagerung.EinlagerungDatum.Equals(DateTime.MinValue))
      {
        txtDatumEinlagerung.Value = DateTime.Today;
      }
      else
      {
        txtDatumEinlagerung.Value = currentReifenEinlagerung.EinlagerungDatum;
      }

      // The removal picker only gets a date format when the record carries a removal date.
      // Changing CustomFormat away from a single space matters to cmdSave_Click, which reads a
      // CustomFormat of " " as "no removal date". With Format set to Short, the custom pattern is
      // kept but is not what the picker displays.
      if (!currentReifenEinlagerung.AuslagerungDatum.Equals(DateTime.MinValue))
      {
        txtDatumAuslagerung.Format = DateTimePickerFormat.Short;
        txtDatumAuslagerung.CustomFormat = "dd.MM.yyyy";
        txtDatumAuslagerung.Value = currentReifenEinlagerung.AuslagerungDatum;
      }

      // Exactly one of the two season check boxes ends up checked. Summer is checked when the
      // summer tyre info is flagged IsSommerReifen; winter is checked in every other case.
      if (currentReifenEinlagerung.ReifenInfosSommer.IsSommerReifen)
      {
        chkSommerReifenEingelagert.Checked = true;
        chkWinterReifenEingelagert.Checked = false;
      }
      else
      {
        chkSommerReifenEingelagert.Checked = false;
        chkWinterReifenEingelagert.Checked = true;
      }

      //Kunden
      if (cmbCustomer.Items.Count > 0)
      {
        // A customer number of zero or less means no customer is assigned yet, so the first list
        // entry is preselected without searching.
        if (currentReifenEinlagerung.Customer.CustomerNr <= 0)
        {
          cmbCustomer.SelectedIndex = 0;
        }
        else
        {
          var bFoundItem = false;
          var customerCurrent = currentReifenEinlagerung.Customer;

          // Linear search that stops at the first hit. An item only matches when both numbers are
          // positive and equal and the names are equal too. A customer whose stored name differs
          // from the list entry is therefore not found by number alone.
          for (var i = 0; i < cmbCustomer.Items.Count && !bFoundItem; i++)
          {
            // Every item must be a ClsComboBoxItem whose Tag holds a ClsCustomer, otherwise the
            // casts throw. The comparison runs on a new ClsCustomer built from that Tag.
            var customerItem = new ClsCustomer((ClsCustomer) ((ClsComboBoxItem) cmbCustomer.Items[i]).Tag);
            if (customerItem.CustomerNr > 0 &&
                customerCurrent.CustomerNr > 0 &&
                customerItem.CustomerNr == customerCurrent.CustomerNr &&
                customerItem.CustomerName.Equals(customerCurrent.CustomerName))
            {
              cmbCustomer.SelectedIndex = i;
              bFoundItem = true;
            }
          }

          // Without a match, a non-empty stored name is assigned to the combo box text instead of
          // selecting an entry. Only an empty name falls back to the first entry.
          if (!bFoundItem)
          {
            if (customerCurrent.CustomerName.Length > 0)
            {
              cmbCustomer.Text = customerCurrent.CustomerName;
            }
            else if (cmbCustomer.Items.Count > 0)
            {
              cmbCustomer.SelectedIndex = 0;
            }
          }
        }
      }

      // These fields are filled whether or not a customer entry was found above. The depot numbers
      // are shown through ToString.
      txtCustomerPlace.Text = currentReifenEinlagerung.Customer.Place;
      txtCustomerZip.Text = currentReifenEinlagerung.Customer.Zip;
      txtKennzeichen.Text = currentReifenEinlagerung.Fahrzeug.CarRegistrationNumber;
      txtMobilePhoneNr.Text = currentReifenEinlagerung.Customer.PhoneMobile;
      txtDepotNrUnique.Text = currentReifenEinlagerung.Depot.DepotNr.ToString();
      txtCustomerDeportNr.Text = currentReifenEinlagerung.Depot.CustomerDepotNr.ToString();
      txtLagerOrt.Text = currentReifenEinlagerung.Depot.Lager.LagerName;

      // Sommer Reifen
      optVornGleichHinten.Checked = currentReifenEinlagerung.ReifenInfosSommer.VorneGleichHinten;
      optKomplettRaeder.Checked = currentReifenEinlagerung.ReifenInfosSommer.KomplettRaeder;
      optLoseReifen.Checked = currentReifenEinlagerung.ReifenInfosSommer.LoseReifen;
      optMischbereifung.Checked = currentReifenEinlagerung.ReifenInfosSommer.Mischbereifung;
      txtAnzahlReifenRaeder.Value = currentReifenEinlagerung.ReifenInfosSommer.AnzahlReifenGesamt;

      // Winter Reifen
      optVornGleichHintenWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.VorneGleichHinten;
      optKomplettRaederWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.KomplettRaeder;
      optLoseReifenWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.LoseReifen;
      optMischbereifungWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.Mischbereifung;
      txtAnzahlReifenRaederWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.AnzahlReifenGesamt;

      #region Reifenhersteller

      // Summer manufacturer: an unset number (zero or less) selects the first entry directly.
      // Otherwise the list is searched by HerstellerNr alone, with no name comparison as there is
      // for customers.
      if (cmbHersteller.Items.Count > 0)
      {
        if (currentReifenEinlagerung.ReifenInfosSommer.Hersteller.HerstellerNr <= 0)
        {
          cmbHersteller.SelectedIndex = 0;
        }
        else
        {
          var bFoundItem = false;
          for (var i = 0; i < cmbHersteller.Items.Count && !bFoundItem; i++)
          {
            // Tags in cmbHersteller must be ReifenHersteller objects. They are compared directly.
            var reifenHersteller = (ReifenHersteller) ((ClsComboBoxItem) cmbHersteller.Items[i]).Tag;
            if (reifenHersteller.HerstellerNr > 0 &&
                currentReifenEinlagerung.ReifenInfosSommer.Hersteller.HerstellerNr > 0 &&
                reifenHersteller.HerstellerNr == currentReifenEinlagerung.ReifenInfosSommer.Hersteller.HerstellerNr)
            {
              cmbHersteller.SelectedIndex = i;
              bFoundItem = true;
            }
          }

          // If no entry carries the stored number, the first entry is selected, so a non-empty
          // list never stays without a selection here.
          if (!bFoundItem)
          {
            if (cmbHersteller.Items.Count > 0)
            {
              cmbHersteller.SelectedIndex = 0;
            }
          }
        }
      }

      //winter
      if (cmbHerstellerWinter.Items.Count > 0)
      {
        // The winter list follows the same rules against ReifenInfosWinter.Hersteller. For
        // example, a stored number 7 selects the first item whose Tag has HerstellerNr 7, or the
        // first item in the list when none has it.
        if (currentReifenEinlagerung.ReifenInfosWinter.Hersteller.HerstellerNr <= 0)
        {
          cmbHerstellerWinter.SelectedIndex = 0;
        }
        else
        {
          var bFoundItem = false;
          for (var i = 0; i < cmbHerstellerWinter.Items.Count && !bFoundItem; i++)
          {
            var reifenHersteller = (ReifenHersteller) ((ClsComboBoxItem) cmbHerstellerWinter.Items[i]).Tag;
            if (reifenHersteller.HerstellerNr > 0 &&
                currentReifenEinlagerung.ReifenInfosWinter.Hersteller.HerstellerNr > 0 &&
                reifenHersteller.HerstellerNr == currentReifenEinlagerung.ReifenInfosWinter.Hersteller.HerstellerNr)
            {
              cmbHerstellerWinter.SelectedIndex = i;
              bFoundItem = true;
            }
          }

          if (!bFoundItem)
          {
            if (cmbHerstellerWinter.Items.Count > 0)
            {
              cmbHerstellerWinter.SelectedIndex = 0;
            }
          }
        }
      }

      #endregion Reifenhersteller

      #region Reifeninformationen

      // Profile, size and axle texts are copied as they are, for both seasons.
      txtReifenProfil.Text = currentReifenEinlagerung.ReifenInfosSommer.Profil;
      txtReifenGroesse.Text = currentReifenEinlagerung.ReifenInfosSommer.Groesse;
      txtReifenVorderachse.Text = currentReifenEinlagerung.ReifenInfosSommer.Vorderachse;
      txtReifenHinterachse.Text = currentReifenEinlagerung.ReifenInfosSommer.Hinterachse;

      txtReifenVorderachseWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Vorderachse;
      txtReifenHinterachseWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Hinterachse;
      txtReifenProfilWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Profil;
      txtReifenGroesseWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Groesse;
      
      #endregion

      #region Reifenarten

      // The summer type label in the record is overwritten with the fixed text "Sommerreifen"
      // before the search. The combo box is therefore matched against that label, not against what
      // the record held, and the changed label stays in the record object.
      currentReifenEinlagerung.ReifenInfosSommer.ReifenArt.Bezeichnung = "Sommerreifen";
      if (cmbReifenart.Items.Count > 0)
      {
        if (currentReifenEinlagerung.ReifenInfosSommer.ReifenArt.Bezeichnung.Trim().Length <= 0)
        {
          cmbReifenart.SelectedIndex = 0;
        }
        else
        {
          bool bFoundItem = false;
          for (int i = 0; i < cmbReifenart.Items.Count && !bFoundItem; i++)
          {
            Reifenart reifenArt = (Reifenart) ((ClsComboBoxItem) cmbReifenart.Items[i]).Tag;
            // Only the item side is trimmed before the comparison. A list label " Sommerreifen "
            // matches "Sommerreifen", but a current label with surrounding spaces would match no
            // item.
            if (reifenArt.Bezeichnung.Trim().Length > 0 &&
                currentReifenEinlagerung.ReifenInfosSommer.ReifenArt.Bezeichnung.Trim().Length > 0 &&
                reifenArt.Bezeichnung.Trim().Equals(currentReifenEinlagerung.ReifenInfosSommer.ReifenArt.Bezeichnung))
            {
              cmbReifenart.SelectedIndex = i;
              bFoundItem = true;
            }
          }

          // When no label matches, the first entry is selected.
          if (!bFoundItem)
          {
            if (cmbReifenart.Items.Count > 0)
            {
              cmbReifenart.SelectedIndex = 0;
            }
          }
        }
      }

      // Same procedure as for summer, with the winter label forced to "Winterreifen" and matched
      // in the winter combo box.
      currentReifenEinlagerung.ReifenInfosWinter.ReifenArt.Bezeichnung = "Winterreifen";
      if (cmbReifenartWinter.Items.Count > 0)
      {
        if (currentReifenEinlagerung.ReifenInfosWinter.ReifenArt.Bezeichnung.Trim().Length <= 0)
        {
          cmbReifenartWinter.SelectedIndex = 0;
        }
        else
        {
          bool bFoundItem = false;
          for (int i = 0; i < cmbReifenartWinter.Items.Count && !bFoundItem; i++)
          {
            Reifenart reifenArt = (Reifenart) ((ClsComboBoxItem) cmbReifenartWinter.Items[i]).Tag;
            if (reifenArt.Bezeichnung.Trim().Length > 0 &&
                currentReifenEinlagerung.ReifenInfosWinter.ReifenArt.Bezeichnung.Trim().Length > 0 &&
                reifenArt.Bezeichnung.Trim().Equals(currentReifenEinlagerung.ReifenInfosWinter.ReifenArt.Bezeichnung))
            {
              cmbReifenartWinter.SelectedIndex = i;
              bFoundItem = true;
            }
          }

          if (!bFoundItem)
          {
            if (cmbReifenartWinter.Items.Count > 0)
            {
              cmbReifenartWinter.SelectedIndex = 0;
            }
          }
        }
      }


      // Tyre age is filled for both seasons after the type selection.
      txtReifenAlter.Text = currentReifenEinlagerung.ReifenInfosSommer.ReifenAlter;
      txtReifenAlterWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.ReifenAlter;

      #endregion Reifenarten

      #region Felgen

      // Rim data per season: the alu and steel options, the description and the size are copied
      // directly from the record.
      optAluFelge.Checked = currentReifenEinlagerung.FelgenInfosSommer.AluFelgen;
      optStahlfelge.Checked = currentReifenEinlagerung.FelgenInfosSommer.StahlFelgen;
      txtFelgeBezeichnung.Text = currentReifenEinlagerung.FelgenInfosSommer.Bezeichnung;
      txtFelgeGroesse.Value = currentReifenEinlagerung.FelgenInfosSommer.Groesse;

      optAluFelgeWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.AluFelgen;
      optStahlfelgeWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.StahlFelgen;
      txtFelgeBezeichnungWinter.Text = currentReifenEinlagerung.FelgenInfosWinter.Bezeichnung;
      txtFelgeGroesseWinter.Value = currentReifenEinlagerung.FelgenInfosWinter.Groesse;

      // A rim number of zero or less leaves the field empty instead of showing a number. For
      // example, 0 shows "" while 15 shows "15".
      if (currentReifenEinlagerung.FelgenInfosSommer.FelgenNr > 0)
      {
        txtFelgeNr.Text = currentReifenEinlagerung.FelgenInfosSommer.FelgenNr.ToString();
      }
      else
      {
        txtFelgeNr.Text = "";
      }

      if (currentReifenEinlagerung.FelgenInfosWinter.FelgenNr > 0)
      {
        txtFelgeNrWinter.Text = currentReifenEinlagerung.FelgenInfosWinter.FelgenNr.ToString();
      }
      else
      {
        txtFelgeNrWinter.Text = "";
      }

      // Where the wheel bolts are kept is copied into three options per season.
      optRadschaubenMitReifenEingelagert.Checked = currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenEingelagert;
      optRadschraubenAmFahrzeug.Checked = currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenAmFahrzeug;
      optRadschraubenBeimKunden.Checked = currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenBeimKunden;

      optRadschaubenMitReifenEingelagertWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenEingelagert;
      optRadschraubenAmFahrzeugWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenAmFahrzeug;
      optRadschraubenBeimKundenWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenBeimKunden;

      #endregion Felgen

      #region ProfilTiefe

      // Tread depth per wheel position, four values per season.
      txtVorneLinks.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneLinks;
      txtVorneRechts.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneRechts;
      txtHintenLinks.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenLinks;
      txtHintenRechts.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenRechts;

      txtVorneLinksWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneLinks;
      txtVorneRechtsWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneRechts;
      txtHintenLinksWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenLinks;
      txtHintenRechtsWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenRechts;

      #endregion ProfilTiefe

      #region Notiz

      txtNotiz.Text = currentReifenEinlagerung.Notiz;

      #endregion Notiz
    }

    /// <summary>
    ///   Zeigt die Daten der aktuelle Einlagerung an. Greift nur auf Felder der Datenklasse zu.
    ///   Sucht für die folgenden ComboBox Felder die aktuellen Daten und wählt diese aus.
    ///   - Kunden
    ///   - Reifen - Hersteller Sommer
    ///   - Reifen - Hersteller Winter
    ///   - Reifenart Sommer
    ///   - Reifenart Winter
    /// </summary>
    private void ShowExistingData()
    {
      // Allgemein
      if (currentReifenEinlagerung.IsExisting)
      {
        // Only records flagged IsExisting get the depot search button disabled. Otherwise its
        // Enabled state is left as it was, unlike ShowNewData, which always enables it.
        cmdSearchDepotNr.Enabled = false;
      }

      // The stored flag is shown exactly as saved and is not forced to true, because an existing
      // record may already be closed.
      chkIsReifenEingelagert.Checked = currentReifenEinlagerung.IsReifenEingelagert;

      // Any date whose year is 2001 or earlier counts as missing and shows today instead. That
      // includes DateTime.MinValue, whose year is 1. This is a wider test than the MinValue
      // comparison in ShowNewData.
      if (currentReifenEinlagerung.EinlagerungDatum.Year > 2001)
      {
        txtDatumEinlagerung.Value = currentReifenEinlagerung.EinlagerungDatum;
      }
      else
      {
        txtDatumEinlagerung.Value = DateTime.Today;
      }

      // The removal picker only gets a date format for a year from 2002 on. For an earlier year
      // its format is not touched, so the " " marker that cmdSave_Click reads depends on how the
      // picker was set before this call.
      if (currentReifenEinlagerung.AuslagerungDatum.Year > 2001)
      {
        txtDatumAuslagerung.Format = DateTimePickerFormat.Short;
        txtDatumAuslagerung.CustomFormat = "dd.MM.yyyy";
        txtDatumAuslagerung.Value = currentReifenEinlagerung.AuslagerungDatum;
      }

      // The season check boxes follow the record's IsSommerReifenInUse, not the IsSommerReifen
      // flag of the summer tyre info that ShowNewData uses.
      if (currentReifenEinlagerung.IsSommerReifenInUse)
      {
        chkSommerReifenEingelagert.Checked = true;
        chkWinterReifenEingelagert.Checked = false;
      }
      else
      {
        chkSommerReifenEingelagert.Checked = false;
        chkWinterReifenEingelagert.Checked = true;
      }
      

      //Kunden
      var bFoundItem = false;
      var customerCurrent = currentReifenEinlagerung.Customer;

      // There is no Items.Count guard and no early test for an unset customer number. With an
      // empty list the loop does not run. A number of zero or less never matches, because both
      // numbers must be positive.
      for (var i = 0; i < cmbCustomer.Items.Count && !bFoundItem; i++)
      {
        var customerItem = new ClsCustomer((ClsCustomer) ((ClsComboBoxItem) cmbCustomer.Items[i]).Tag);
        if (customerItem.CustomerNr > 0 &&
            customerCurrent.CustomerNr > 0 &&
            customerItem.CustomerNr == customerCurrent.CustomerNr &&
            customerItem.CustomerName.Equals(customerCurrent.CustomerName))
        {
          cmbCustomer.SelectedIndex = i;
          bFoundItem = true;
        }
      }

      // The fallback matches ShowNewData: a non-empty stored name goes into the text, otherwise
      // the first entry is selected if the list has one.
      if (!bFoundItem)
      {
        if (customerCurrent.CustomerName.Length > 0)
        {
          cmbCustomer.Text = customerCurrent.CustomerName;
        }
        else if (cmbCustomer.Items.Count > 0)
        {
          cmbCustomer.SelectedIndex = 0;
        }
      }


      // Contact, vehicle and depot fields are filled from the record regardless of the customer
      // search result.
      txtCustomerPlace.Text = currentReifenEinlagerung.Customer.Place;
      txtCustomerZip.Text = currentReifenEinlagerung.Customer.Zip;
      txtKennzeichen.Text = currentReifenEinlagerung.Fahrzeug.CarRegistrationNumber;
      txtMobilePhoneNr.Text = currentReifenEinlagerung.Customer.PhoneMobile;

      txtDepotNrUnique.Text = currentReifenEinlagerung.Depot.DepotNr.ToString();
      txtCustomerDeportNr.Text = currentReifenEinlagerung.Depot.CustomerDepotNr.ToString();
      txtLagerOrt.Text = currentReifenEinlagerung.Depot.Lager.LagerName;

      // Sommer Reifen
      optVornGleichHinten.Checked = currentReifenEinlagerung.ReifenInfosSommer.VorneGleichHinten;
      optKomplettRaeder.Checked = currentReifenEinlagerung.ReifenInfosSommer.KomplettRaeder;
      optLoseReifen.Checked = currentReifenEinlagerung.ReifenInfosSommer.LoseReifen;
      optMischbereifung.Checked = currentReifenEinlagerung.ReifenInfosSommer.Mischbereifung;
      txtAnzahlReifenRaeder.Value = currentReifenEinlagerung.ReifenInfosSommer.AnzahlReifenGesamt;

      // Winter Reifen
      optVornGleichHintenWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.VorneGleichHinten;
      optKomplettRaederWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.KomplettRaeder;
      optLoseReifenWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.LoseReifen;
      optMischbereifungWinter.Checked = currentReifenEinlagerung.ReifenInfosWinter.Mischbereifung;
      txtAnzahlReifenRaederWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.AnzahlReifenGesamt;

      #region Reifenhersteller

      //Sommer Reifen
      bFoundItem = false;
      // No separate test for an unset manufacturer number here. A stored number of zero or less
      // finds no item and falls to the first entry below, which gives the same result as
      // ShowNewData.
      for (var i = 0; i < cmbHersteller.Items.Count && !bFoundItem; i++)
      {
        var reifenHersteller = (ReifenHersteller) ((ClsComboBoxItem) cmbHersteller.Items[i]).Tag;
        if (reifenHersteller.HerstellerNr > 0 &&
            currentReifenEinlagerung.ReifenInfosSommer.Hersteller.HerstellerNr > 0 &&
            reifenHersteller.HerstellerNr == currentReifenEinlagerung.ReifenInfosSommer.Hersteller.HerstellerNr)
        {
          cmbHersteller.SelectedIndex = i;
          bFoundItem = true;
        }
      }

      if (!bFoundItem)
      {
        if (cmbHersteller.Items.Count > 0)
        {
          cmbHersteller.SelectedIndex = 0;
        }
      }

      //Winter Reifen
      bFoundItem = false;
      // The winter manufacturer uses the same search and the same first-entry fallback.
      for (var i = 0; i < cmbHerstellerWinter.Items.Count && !bFoundItem; i++)
      {
        var reifenHersteller = (ReifenHersteller) ((ClsComboBoxItem) cmbHerstellerWinter.Items[i]).Tag;
        if (reifenHersteller.HerstellerNr > 0 &&
            currentReifenEinlagerung.ReifenInfosWinter.Hersteller.HerstellerNr > 0 &&
            reifenHersteller.HerstellerNr == currentReifenEinlagerung.ReifenInfosWinter.Hersteller.HerstellerNr)
        {
          cmbHerstellerWinter.SelectedIndex = i;
          bFoundItem = true;
        }
      }

      if (!bFoundItem)
      {
        if (cmbHerstellerWinter.Items.Count > 0)
        {
          cmbHerstellerWinter.SelectedIndex = 0;
        }
      }

      #endregion Reifenhersteller

      #region Reifeninformationen

      //Sommer
      txtReifenProfil.Text = currentReifenEinlagerung.ReifenInfosSommer.Profil;
      txtReifenGroesse.Text = currentReifenEinlagerung.ReifenInfosSommer.Groesse;
      txtReifenAlter.Text = currentReifenEinlagerung.ReifenInfosSommer.ReifenAlter;

      //Winter
      txtReifenProfilWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Profil;
      txtReifenGroesseWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Groesse;
      txtReifenAlterWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.ReifenAlter;

      //Sommer Bereifung
      txtReifenVorderachse.Text = currentReifenEinlagerung.ReifenInfosSommer.Vorderachse;
      txtReifenHinterachse.Text = currentReifenEinlagerung.ReifenInfosSommer.Hinterachse;

      //Winter Bereifung
      txtReifenVorderachseWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Vorderachse;
      txtReifenHinterachseWinter.Text = currentReifenEinlagerung.ReifenInfosWinter.Hinterachse;

      #endregion

      #region Reifenarten

      //Sommer
      bFoundItem = false;
      // The type labels stored in the record are searched as they are; unlike ShowNewData, they
      // are not overwritten first. A record with an empty or unknown label therefore selects the
      // first entry.
      for (var i = 0; i < cmbReifenart.Items.Count && !bFoundItem; i++)
      {
        var reifenArt = (Reifenart) ((ClsComboBoxItem) cmbReifenart.Items[i]).Tag;
        if (reifenArt.Bezeichnung.Trim().Length > 0 &&
            currentReifenEinlagerung.ReifenInfosSommer.ReifenArt.Bezeichnung.Trim().Length > 0 &&
            reifenArt.Bezeichnung.Trim().Equals(currentReifenEinlagerung.ReifenInfosSommer.ReifenArt.Bezeichnung))
        {
          cmbReifenart.SelectedIndex = i;
          bFoundItem = true;
        }
      }

      if (!bFoundItem)
      {
        if (cmbReifenart.Items.Count > 0)
        {
          cmbReifenart.SelectedIndex = 0;
        }
      }

      //Winter
      bFoundItem = false;
      // Winter type, same rules against ReifenInfosWinter.ReifenArt.
      for (var i = 0; i < cmbReifenartWinter.Items.Count && !bFoundItem; i++)
      {
        var reifenArt = (Reifenart) ((ClsComboBoxItem) cmbReifenartWinter.Items[i]).Tag;
        if (reifenArt.Bezeichnung.Trim().Length > 0 &&
            currentReifenEinlagerung.ReifenInfosWinter.ReifenArt.Bezeichnung.Trim().Length > 0 &&
            reifenArt.Bezeichnung.Trim().Equals(currentReifenEinlagerung.ReifenInfosWinter.ReifenArt.Bezeichnung))
        {
          cmbReifenartWinter.SelectedIndex = i;
          bFoundItem = true;
        }
      }

      if (!bFoundItem)
      {
        if (cmbReifenartWinter.Items.Count > 0)
        {
          cmbReifenartWinter.SelectedIndex = 0;
        }
      }


      #endregion

      #region Felgen

      //Sommer
      optAluFelge.Checked = currentReifenEinlagerung.FelgenInfosSommer.AluFelgen;
      optStahlfelge.Checked = currentReifenEinlagerung.FelgenInfosSommer.StahlFelgen;
      txtFelgeBezeichnung.Text = currentReifenEinlagerung.FelgenInfosSommer.Bezeichnung;
      txtFelgeGroesse.Value = currentReifenEinlagerung.FelgenInfosSommer.Groesse;

      //Winter
      optAluFelgeWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.AluFelgen;
      optStahlfelgeWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.StahlFelgen;
      txtFelgeBezeichnungWinter.Text = currentReifenEinlagerung.FelgenInfosWinter.Bezeichnung;
      txtFelgeGroesseWinter.Value = currentReifenEinlagerung.FelgenInfosWinter.Groesse;

      //Sommer
      if (currentReifenEinlagerung.FelgenInfosSommer.FelgenNr > 0)
      {
        // As in ShowNewData, only a positive rim number is shown; zero or less leaves the field
        // empty.
        txtFelgeNr.Text = currentReifenEinlagerung.FelgenInfosSommer.FelgenNr.ToString();
      }
      else
      {
        txtFelgeNr.Text = "";
      }

      //Winter
      if (currentReifenEinlagerung.FelgenInfosWinter.FelgenNr > 0)
      {
        txtFelgeNrWinter.Text = currentReifenEinlagerung.FelgenInfosWinter.FelgenNr.ToString();
      }
      else
      {
        txtFelgeNrWinter.Text = "";
      }

      //Sommer
      optRadschaubenMitReifenEingelagert.Checked = currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenEingelagert;
      optRadschraubenAmFahrzeug.Checked = currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenAmFahrzeug;
      optRadschraubenBeimKunden.Checked = currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenBeimKunden;

      //Winter
      optRadschaubenMitReifenEingelagertWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenEingelagert;
      optRadschraubenAmFahrzeugWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenAmFahrzeug;
      optRadschraubenBeimKundenWinter.Checked = currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenBeimKunden;

      #endregion Felgen

      #region ProfilTiefe

      //Sommer
      txtVorneLinks.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneLinks;
      txtVorneRechts.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneRechts;
      txtHintenLinks.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenLinks;
      txtHintenRechts.Value = currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenRechts;

      //Winter
      txtVorneLinksWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneLinks;
      txtVorneRechtsWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneRechts;
      txtHintenLinksWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenLinks;
      txtHintenRechtsWinter.Value = currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenRechts;

      #endregion ProfilTiefe

      #region Notiz

      txtNotiz.Text = currentReifenEinlagerung.Notiz;

      #endregion Notiz
    }


    /// <summary>
    /// Saves the record shown in the form. Existing records are written without a confirmation
    /// prompt once CheckDataExistingRecord allows it. New records are written only after the user
    /// answers Yes and CheckDataNewRecord passes. A successful save raises the change event with
    /// Updated or Added; a failed save shows a warning and raises nothing.
    /// </summary>
    private void cmdSave_Click(object sender, EventArgs e)
    {
      // An exception from the checks, the save or an event handler is only logged with
      // ClsGlobal.MODULE_REIFENLAGER. The user sees no message in that case.
      try
      {
        if (currentReifenEinlagerung.IsExisting)
        {
          // The check runs before the picker's removal date is copied into the record. It
          // therefore judges the state as last stored, not the date just entered.
          if (CheckDataExistingRecord())
          {
            // A CustomFormat of a single space means the picker holds no removal date, and the
            // record then gets DateTime.MinValue.
            if (txtDatumAuslagerung.CustomFormat.Equals(" "))
            {
              currentReifenEinlagerung.AuslagerungDatum = DateTime.MinValue;
            }
            else
            {
              // Entering a removal date closes the entry: the record and the check box are both
              // set to not stored. On the next save, CheckDataExistingRecord then refuses changes
              // once both dates lie after its check2002 limit.
              currentReifenEinlagerung.AuslagerungDatum = txtDatumAuslagerung.Value;
              chkIsReifenEingelagert.Checked = false;
              currentReifenEinlagerung.IsReifenEingelagert = false;
            }

            var reifenEinlagerung = new ReifenEinlagerungDb();
          
            // The entry date is replaced with the current date and time before every update. After
            // a successful save the picker is refreshed from it, so the form and the record agree.
            currentReifenEinlagerung.EinlagerungDatum = DateTime.Now;

            // Save takes the connection string from the global configuration and reports success
            // as a bool. The record fields changed above stay changed in memory even when it
            // returns false.
            if (reifenEinlagerung.Save(currentReifenEinlagerung, ClsGlobal.cConfig.ConnectionString))
            {
              txtDatumEinlagerung.Value = currentReifenEinlagerung.EinlagerungDatum;
              MessageBox.Show(@"Die Daten wurden erfolgreich aktualisiert.",
                  "Verlog",
                  MessageBoxButtons.OK, MessageBoxIcon.Information);
              
              // Listeners receive the same record instance that was just saved, with the Updated
              // state.
              var e1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated,
                  "Existing 'einlagerung' changed.", currentReifenEinlagerung);
              FireReifenEinlagerungChangedEvent(this, e1);
            }
            else
            {
              MessageBox.Show(
                  @"Beim Aktualisieren der Daten ist ein Fehler aufgetreten! Es wurden keine Änderungen durchgeführt.",
                  "Verlog",
                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }
        }
        else
        {
          // New records need an explicit Yes. Answering No leaves both the form and the record
          // unchanged.
          if (MessageBox.Show(@"Möchten Sie die Daten speichern?", "Verlog",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            if (CheckDataNewRecord())
            {
              // A new record is always saved as stored, whatever the check box showed before.
              chkIsReifenEingelagert.Checked = true;
              currentReifenEinlagerung.IsReifenEingelagert = true;

              // Same marker rule as for existing records. Here, however, a removal date does not
              // clear the stored flag.
              if (txtDatumAuslagerung.CustomFormat.Equals(" "))
              {
                currentReifenEinlagerung.AuslagerungDatum = DateTime.MinValue;
              }
              else
              {
                currentReifenEinlagerung.AuslagerungDatum = txtDatumAuslagerung.Value;
              }
              
              var reifenEinlagerung = new ReifenEinlagerungDb();
              
              // A failed save shows a warning and raises no event. The flag and date already
              // written to the record remain.
              if (reifenEinlagerung.Save(currentReifenEinlagerung, ClsGlobal.cConfig.ConnectionString))
              {
                MessageBox.Show(@"Die Daten wurden erfolgreich gespeichert.", "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
              
                // Listeners receive the saved record with the Added state.
                var event1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added,
                    "new 'einlagerung' added.", currentReifenEinlagerung);
                FireReifenEinlagerungChangedEvent(this, event1);
              }
              else
              {
                MessageBox.Show(
                    @"Beim Speichern der Daten ist ein Fehler aufgetreten! Es wurden keine Änderungen durchgeführt.",
                    "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("frmEinlagerung::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex),
            ClsGlobal.MODULE_REIFENLAGER);
      }
    }

    /// <summary>
    /// Returns false, after telling the user, when the record is a closed entry: not stored, with
    /// both the entry and the removal date after check2002. For example, a record that is not
    /// stored and has both dates after the limit gives false. The same record with AuslagerungDatum
    /// still at DateTime.MinValue gives true, as does any record still marked as stored.
    /// </summary>
    private bool CheckDataExistingRecord()
    {
      var bReturn = false;
      // Dates at or before this limit count as unset, so DateTime.MinValue never passes the date
      // tests below.
      var check2002 = new DateTime(2002, 1, 1);

      // All three conditions must hold for the record to be refused. The comparisons are strictly
      // greater, so a date exactly equal to check2002 counts as unset.
      if (!currentReifenEinlagerung.IsReifenEingelagert && currentReifenEinlagerung.EinlagerungDatum > check2002
          && currentReifenEinlagerung.AuslagerungDatum > check2002)
      {
        MessageBox.Show(
            @"Die aktuelle Einlagerung ist abgeschloßen. Die abgeschloßene Einlagerungen können nicht mehr verändert werden!",
            "Verlog",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        // Any record that is not closed may be saved again.
        bReturn = true;
      }

      return bReturn;
    }
  }
}

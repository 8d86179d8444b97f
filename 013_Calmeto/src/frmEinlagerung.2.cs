using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Calmeto
{
	/// <summary>
	/// Neue Reifen-Einlagerung erstellen
	/// </summary>
	public partial class frmEinlagerung : AlgoForm
	{
		#region private functions

		/// <summary>
		/// Prueft die eingegebenen Informationen vor dem speichern von neuen Datensaetzen
		/// </summary>
		/// <returns>true, wenn alle eingegebenen Daten in Ordnung sind!</returns>
		private bool CheckDataNewRecord()
		{
			// Checks run in order: the removal date must be empty, then a customer must be chosen,
			// then a numeric depot number must be present. Only the first failing rule shows a
			// message.
			bool ret = false;
			ClsUtil u = new ClsUtil();

			// Speichern, wenn keine Daten des Auslagerungs-Datums vorhanden sind.
			if(this.txtDatumAuslagerung.Text.Trim().Length <= 0)
			{
				// Kunde muss angegeben werden!
				if(this.cmbCustomer.Text.Trim().Length > 0)
				{
					// Wurde das Depot-Nummer angegeben
					if(txtDepotNrUnique.Text.Trim().Length > 0 && u.IsNumeric(this.txtDepotNrUnique.Text))
					{
						ret = true;
					}
					else
					{
						MessageBox.Show("Wählen Sie ein freies Depot aus und wiederholen Sie den Vorgang!", "Verlog" ,
							MessageBoxButtons.OK ,
							MessageBoxIcon.Information);
					}
				}
				else
				{
					MessageBox.Show("Wählen Sie einen Kunden aus und wiederholen Sie den Vorgang!", "Verlog" ,
						MessageBoxButtons.OK ,
						MessageBoxIcon.Information);
				}
			}
			else
			{
                MessageBox.Show("Bei einem neuen Datensatz, darf das Feld 'Datum der Auslagerung' keinen Wert enthalten. Die Vorgang wird unterbrochen!", "Verlog" ,
                    MessageBoxButtons.OK ,
                    MessageBoxIcon.Information);
            }

            return ret;
		}

		/// <summary>
		/// Event-Handler, wenn das Ausgabe-Datum geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtDatumAuslagerung_ValueChanged(object sender, EventArgs e)
		{
			// Switching format when the value changes is what makes the removal date show. Because
			// Format is Short, CustomFormat has no effect on the display.
			this.txtDatumAuslagerung.Format = DateTimePickerFormat.Short;
            this.txtDatumAuslagerung.CustomFormat = "dd.MM.yyyy";

			// den Wert in die interne Klasse eintragen
			currentReifenEinlagerung.AuslagerungDatum = this.txtDatumAuslagerung.Value;
		}

		/// <summary>
		/// Event Handler , falls der Benutzer das Feld: 'Reifen in Lager' anklickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkIsReifenEingelagert_CheckedChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.IsReifenEingelagert = this.chkIsReifenEingelagert.Checked;
		}

		/// <summary>
		/// Event-Handler, falls das Einlagerung-Datum geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtDatumEinlagerung_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.EinlagerungDatum = this.txtDatumEinlagerung.Value;
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer einen neuen Kunden aus der Combobox ausgewaehlt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is skipped, so the first combo entry never becomes the customer; choosing it
			// leaves the previous customer and the shown place, zip and phone unchanged.
			if (this.cmbCustomer.SelectedIndex>0)
			{
				// The item's Tag has to be a ClsCustomer; any other Tag type throws an
				// InvalidCastException here, which this handler does not catch.
				ClsCustomer currentSelectedCustomer = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag;
                currentReifenEinlagerung.Customer = currentSelectedCustomer;
				// Kundendaten anzeigen
				this.txtCustomerPlace.Text = currentReifenEinlagerung.Customer.Place;
				this.txtCustomerZip.Text = currentReifenEinlagerung.Customer.Zip;
				this.txtMobilePhoneNr.Text = currentReifenEinlagerung.Customer.PhoneMobile;
			}
		}

		/// <summary>
		/// Event-Handler fuer Kunden-Ort-Feld
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtCustomerPlace_TextChanged(object sender, EventArgs e)
		{
			// Customer is dereferenced with no null check, so this throws if the field changes
			// before any customer has been assigned to the record.
			currentReifenEinlagerung.Customer.Place = this.txtCustomerPlace.Text;
		}

		/// <summary>
		/// Event-Handler fuer Kunden-PLZ-Feld
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtCustomerZip_TextChanged(object sender, EventArgs e)
		{
			// Like the place field, this writes straight into the current Customer object, which
			// may be the same object as the combo entry's Tag.
			currentReifenEinlagerung.Customer.Zip = this.txtCustomerZip.Text;
		}

		/// <summary>
		/// Event-Handler, wenn das Kennzeichen nach dem verlassen des Feldes: Kennzeichen geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtKennzeichen_TextChanged(object sender, EventArgs e)
		{
			// KFZ-Kennzeichen aendern.
			currentReifenEinlagerung.Fahrzeug.CarRegistrationNumber = txtKennzeichen.Text;
		}

		/// <summary>
		/// Event-Handler, bei suchen nach einem bestimmten Kunden.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdSearchCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				// Show() does not block, so the button is enabled again as soon as the dialog
				// opens; several search dialogs can be open at once.
				this.cmdSearchCustomer.Enabled = false;

				if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
				{
					frmSearchCustomerCar frm = new frmSearchCustomerCar();
					frm.Owner = this;
					// The same handler serves both dialogs, so SetCustomerDataToFields has to
					// accept a Car as well as a ClsCustomer.
					frm.ChoosedCar += new EventHandler<ClsObjectEventArgs>(this.SetSearchedCustomerToComboBox);
					frm.Show();
				}
				else
				{
					frmSearchCustomer frm = new frmSearchCustomer();
					frm.Owner = this;
					frm.ChoosedCustomer += new EventHandler<ClsObjectEventArgs>(this.SetSearchedCustomerToComboBox);
					frm.Show();
				}

				this.cmdSearchCustomer.Enabled = true;
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::cmdSearchCustomer_Click():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Setzt Kunden-Informationen, die vom frmSearchCustomer gesucht wurden
		/// im Combobox cmbCustomer
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
		{
			try
			{
				// nimm Kundendaten, die aus dem Objekt-Suchen-Dialog gefunden wurden aus
				// Globale Suche-Kalsse 'ClsSearchEvent.cs'
				if (e.Object != null)
				{
					if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
					{
						SetCustomerDataToFields(e.Object);
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmEinlagerung::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.MODULE_REIFENLAGER);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::SetSearchedCustomerToComboBox():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Setzt Kunden-Informationen, die vom frmSearchCustomer gesucht wurden
		/// zum Kunde in den Feldern ein.
		/// </summary>
		/// <param name="e"></param>
		private void SetCustomerDataToFields(object e)
		{
			// Every exception in here is swallowed without logging, so a failed cast or lookup
			// leaves the fields partly updated and shows nothing.
			try
			{
				if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
				{
                    // With the vehicle module on, the search dialog can deliver a Car or a
                    // ClsCustomer; anything else falls to the ClsCustomer cast below, throws, and
                    // is swallowed by the empty catch.
                    if (e is Car)
                    {
                        Car car = (Car)e;

                        // The record keeps a copy made by new Car(car), so later edits to the
                        // licence plate field change that copy and not the object from the search
                        // dialog.
                        currentReifenEinlagerung.Fahrzeug = new Car(car);
						// KFZ-Kennzeichen aendern.
						txtKennzeichen.Text = currentReifenEinlagerung.Fahrzeug.CarRegistrationNumber;

                        // A car with no customer clears the displayed contact fields but leaves
                        // currentReifenEinlagerung.Customer as it was, so the previous customer is
                        // still the one saved and printed.
                        if (car.Customer != null)
                        {
                            // Weitere Customer-Daten laden.
                            car.Customer = new ClsCustomer(car.Customer.CustomerNr, "");

                            // neuen Kunden eintragen
                            currentReifenEinlagerung.Customer = car.Customer;

						    // Kundendaten anzeigen
						    txtCustomerPlace.Text = car.Customer.Place;
						    txtCustomerZip.Text = car.Customer.Zip;
						    txtMobilePhoneNr.Text = car.Customer.PhoneMobile;

						    // Kunden-Nr im combobox zuordnen
						    this.ShowCustomer(car.Customer.CustomerNr);
                        }
                        else
                        {
                            txtCustomerPlace.Text = "";
						    txtCustomerZip.Text = "";
						    txtMobilePhoneNr.Text = "";
                        }
                    }
                    else
                    {
						// Only the customer number is taken from the search result; the customer
						// is built anew from that number, so place, zip and phone come from that
						// object and not from the search dialog's copy.
						ClsCustomer foundCustomer = new ClsCustomer(((ClsCustomer)e).CustomerNr, "");
						currentReifenEinlagerung.Customer = foundCustomer;
						// Kundendaten anzeigen
						txtCustomerPlace.Text = foundCustomer.Place;
						txtCustomerZip.Text = foundCustomer.Zip;
						txtMobilePhoneNr.Text = foundCustomer.PhoneMobile;

						// Kunden-Nr im combobox zuordnen
						this.ShowCustomer(foundCustomer.CustomerNr);
					}
				}
				else
				{
					// Without the vehicle module the mobile phone field is not refilled here, so
					// it keeps its old value unless ShowCustomer's reselection refills it.
					ClsCustomer foundCustomer = new ClsCustomer(((ClsCustomer)e).CustomerNr, "");
					currentReifenEinlagerung.Customer = foundCustomer;
					// Kundendaten anzeigen
					txtCustomerPlace.Text = foundCustomer.Place;
					txtCustomerZip.Text = foundCustomer.Zip;

					// Kunden-Nr im combobox zuordnen
					this.ShowCustomer(foundCustomer.CustomerNr);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Zeigt den Kunden, der durch die KundenNr identifiziert wurde in der Combobox an.
		/// </summary>
		/// <param name="customerNr"></param>
		private void ShowCustomer(long customerNr)
		{
			// variable, um die Suchiteration zu unterbrechen (ein aehnliches System-Break)
			bool breakLoop = false;

			// Every item's Tag is cast to ClsCustomer, the first entry included, so each entry in
			// cmbCustomer needs a customer Tag or the search throws before a match is found.
			for(int i=0; i<this.cmbCustomer.Items.Count && breakLoop == false; i++)
			{
				ClsCustomer currentSelectedCustomer = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[i]).Tag;
				if (currentSelectedCustomer.CustomerNr == customerNr)
				{
					// Setting SelectedIndex raises cmbCustomer_SelectedIndexChanged, which assigns
					// the combo's customer object to currentReifenEinlagerung.Customer and refills
					// place, zip and phone. This replaces the object the caller has just assigned.
					this.cmbCustomer.SelectedIndex = i;
					ClsLog.Instance.LOG_1("frmEinlagerung::ShowCustomer()::Customer changed by user. Following customer will be currently used: " + MaskCustomerName(currentSelectedCustomer.CustomerName), ClsGlobal.MODULE_REIFENLAGER);

					// jump out from the for loop
					breakLoop = true;
				}
			}

			// falls der Kunde in der Tabelle tblCustomer nicht gefunden wurde
			if (breakLoop == false)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::ShowCustomer()::Usage error in application!!! Customer was found in the search screen but in ComboBox is the customer not available!", ClsGlobal.MODULE_REIFENLAGER);
				if (this.cmbCustomer.Items.Count > 0)
				{
					this.cmbCustomer.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Masquiert den Kundennamen fuer die Log-Datei
		/// </summary>
		/// <param name="customerName">Name des Kunden</param>
		/// <returns>Kundenname masquiert</returns>
		private string MaskCustomerName(string customerName)
		{
			// Names over three characters keep their first three characters; names of one to three
			// characters keep only the first, e.g. "Mü" gives "M*****". Substring runs on the
			// untrimmed string, so a name that is only blanks padded past three characters never
			// reaches here, while " Ab" (trimmed length 2) keeps the leading blank. A null name
			// throws.
			if (customerName.Trim().Length > 0 && customerName.Trim().Length > 3)
			{
				return customerName.Substring(0, 3) + "*****";
			}
			else if (customerName.Trim().Length > 0)
			{
				return customerName.Substring(0, 1) + "*****";
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer das optionale Feld 'Vorne gleich Hinten' angeklickt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optVornGleichHinten_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optVornGleichHinten.Checked = true;
				this.optMischbereifung.Checked = false;
				this.optKomplettRaeder.Checked = false;
				this.optLoseReifen.Checked = false;

				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.ReifenInfosSommer.VorneGleichHinten = this.optVornGleichHinten.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.Mischbereifung = this.optMischbereifung.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.KomplettRaeder = this.optKomplettRaeder.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.LoseReifen = this.optLoseReifen.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, falls der Benutzer das optionale Feld 'Mischbereifung' angeklickt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optMischbereifung_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optMischbereifung.Checked = true;
				this.optVornGleichHinten.Checked = false;
				this.optKomplettRaeder.Checked = false;
				this.optLoseReifen.Checked = false;
				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.ReifenInfosSommer.VorneGleichHinten = this.optVornGleichHinten.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.Mischbereifung = this.optMischbereifung.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.KomplettRaeder = this.optKomplettRaeder.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.LoseReifen = this.optLoseReifen.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, falls der Benutzer das optionale Feld 'Komplett-Raeder' angeklickt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optKomplettRaeder_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optKomplettRaeder.Checked = true;
				this.optVornGleichHinten.Checked = false;
				this.optMischbereifung.Checked = false;
				this.optLoseReifen.Checked = false;
				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.ReifenInfosSommer.VorneGleichHinten = this.optVornGleichHinten.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.Mischbereifung = this.optMischbereifung.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.KomplettRaeder = this.optKomplettRaeder.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.LoseReifen = this.optLoseReifen.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, falls der Benutzer das optionale Feld 'Lose Reifen' angeklickt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optLoseReifen_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optLoseReifen.Checked = true;
				this.optVornGleichHinten.Checked = false;
				this.optMischbereifung.Checked = false;
				this.optKomplettRaeder.Checked = false;

				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.ReifenInfosSommer.VorneGleichHinten = this.optVornGleichHinten.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.Mischbereifung = this.optMischbereifung.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.KomplettRaeder = this.optKomplettRaeder.Checked;
				currentReifenEinlagerung.ReifenInfosSommer.LoseReifen = this.optLoseReifen.Checked;
			}
		}

		/// <summary>
		/// Eventhandler, Anzahl der Reifen/Raeder wurde geaendert.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtAnzahlReifenRaeder_ValueChanged(object sender, EventArgs e)
		{
			// All tyre, rim and tread values from this form go to the summer data; the winter data
			// is filled only elsewhere.
			currentReifenEinlagerung.ReifenInfosSommer.AnzahlReifenGesamt = txtAnzahlReifenRaeder.Value;
		}

		/// <summary>
		/// Event-Handler, falls der Benutzer einen Hersteller aus der Combobox ausgewaehlt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbHersteller_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is ignored, so choosing the first entry keeps the previously chosen
			// manufacturer on the record.
			if(this.cmbHersteller.SelectedIndex > 0)
			{
				Reifenlager.ReifenHersteller reifenHersteller = (Reifenlager.ReifenHersteller)((ClsComboBoxItem)this.cmbHersteller.Items[this.cmbHersteller.SelectedIndex]).Tag;
				currentReifenEinlagerung.ReifenInfosSommer.Hersteller = reifenHersteller;
			}
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer das Reifen-Profil geaendert hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtReifenProfil_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosSommer.Profil = txtReifenProfil.Text;
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer das Reifen-Groesse-Feld veraenderte
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtReifenGroesse_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosSommer.Groesse = txtReifenGroesse.Text;
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer die dazugehoerige Reifenart waehlt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbReifenart_SelectedIndexChanged(object sender, EventArgs e)
		{
			// As with the manufacturer, index 0 never clears a tyre type already assigned.
			if(this.cmbReifenart.SelectedIndex > 0)
			{
				Reifenlager.Reifenart reifenArt = (Reifenlager.Reifenart)((ClsComboBoxItem)this.cmbReifenart.Items[this.cmbReifenart.SelectedIndex]).Tag;
				currentReifenEinlagerung.ReifenInfosSommer.ReifenArt = reifenArt;
			}
		}

		/// <summary>
		/// Event-Handler , falls der Benutzer auf dem Checkbox-Feld: 'Alu-Felgen' klickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optAluFelge_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optAluFelge.Checked = true;
				this.optStahlfelge.Checked = false;

				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.FelgenInfosSommer.AluFelgen = optAluFelge.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.StahlFelgen = optStahlfelge.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, falls der Benutzer auf dem Checkbox-Feld: 'Stahlfelgen' klickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optStahlfelge_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optStahlfelge.Checked = true;
				this.optAluFelge.Checked = false;

				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.FelgenInfosSommer.AluFelgen = optAluFelge.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.StahlFelgen = optStahlfelge.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, wenn die Felgen-Bezeichnung geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtFelgeBezeichnung_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.FelgenInfosSommer.Bezeichnung = txtFelgeBezeichnung.Text;
		}

		/// <summary>
		/// Event-Handler, wenn die Felgen-Groesse geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtFelgeGroesse_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.FelgenInfosSommer.Groesse = txtFelgeGroesse.Value;
		}

		/// <summary>
		/// Eventhandler, wenn der Benutzer das Checkbox 'Radschrauben beim Kunden' sich entschieden hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optRadschraubenBeimKunden_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optRadschraubenBeimKunden.Checked = true;
				this.optRadschaubenMitReifenEingelagert.Checked = false;
				this.optRadschraubenAmFahrzeug.Checked = false;

				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenBeimKunden = optRadschraubenBeimKunden.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenEingelagert = optRadschaubenMitReifenEingelagert.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenAmFahrzeug = optRadschraubenAmFahrzeug.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer das Checkbox 'Radschrauben mit Reifen eingelagert' angeklickt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optRadschaubenMitReifenEingelagert_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optRadschaubenMitReifenEingelagert.Checked = true;
				this.optRadschraubenBeimKunden.Checked = false;
				this.optRadschraubenAmFahrzeug.Checked = false;

				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenBeimKunden = optRadschraubenBeimKunden.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenEingelagert = optRadschaubenMitReifenEingelagert.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenAmFahrzeug = optRadschraubenAmFahrzeug.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer das Checkbox 'Radschrauben am Fahrzeug' angeklickt hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void optRadschraubenAmFahrzeug_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False. Der alte Wert wird nicht abgefragt: unter Mono ist das Feld beim Click schon umgeschaltet.
			{
				this.optRadschraubenAmFahrzeug.Checked = true;
				this.optRadschaubenMitReifenEingelagert.Checked = false;
				this.optRadschraubenBeimKunden.Checked = false;

				// Daten in interne Klasse eintragen
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenBeimKunden = optRadschraubenBeimKunden.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenEingelagert = optRadschaubenMitReifenEingelagert.Checked;
				currentReifenEinlagerung.FelgenInfosSommer.RadSchraubenAmFahrzeug = optRadschraubenAmFahrzeug.Checked;
			}
		}

		/// <summary>
		/// Event-Handler, wenn die Profiltiefe VorneLinks geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtVorneLinks_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneLinks = this.txtVorneLinks.Value;
        }

		/// <summary>
		/// Event-Handler, wenn die Profiltiefe HintenLinks geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtHintenLinks_ValueChanged(object sender, EventArgs e)
		{
            currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenLinks = this.txtHintenLinks.Value;
		}

		/// <summary>
		/// Event-Handler, wenn die Profiltiefe VorneRechts geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtVorneRechts_ValueChanged(object sender, EventArgs e)
		{
            currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneRechts = this.txtVorneRechts.Value;
		}

		/// <summary>
		/// Event-Handler, wenn die Profiltiefe HintenRechts geaendert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtHintenRechts_ValueChanged(object sender, EventArgs e)
		{
            currentReifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenRechts = this.txtHintenRechts.Value;
		}

		/// <summary>
		/// Event-Handler, wenn der Text in dem Notizfeld geändert wurde.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtNotiz_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.Notiz = txtNotiz.Text;
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer den Property-Button (Depot-Nr) anklickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdSearchDepotNr_Click(object sender, EventArgs e)
		{
			try
			{
				this.cmdSearchDepotNr.Enabled = false;

				frmSearchDepots frm = new frmSearchDepots();
				frm.Owner = this;
				frm.ChoosedDepot += new EventHandler<ClsObjectEventArgs>(this.SetSearchedDepotToComboBox);
				frm.Show();

				this.cmdSearchDepotNr.Enabled = true;
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::cmdSearchDepotNr_Click():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer eine Depot-Nr gesucht hat.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SetSearchedDepotToComboBox(object sender, ClsObjectEventArgs e)
		{
			try
			{
				// nimm Depotdaten, die aus dem Objekt-Suchen-Dialog gefunden wurden aus
				// Globale Suche-Kalsse 'ClsSearchEvent.cs'
				if (e.Object != null)
				{
					if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
					{
						try
						{
							// The result must be a ReifenDepot; a failed cast, or a depot without
							// Lager, is swallowed by the empty catch. Fields already set stay set,
							// and the assigned depot is kept.
							Reifenlager.ReifenDepot foundReifenDepot = (Reifenlager.ReifenDepot)e.Object;
                            currentReifenEinlagerung.Depot = foundReifenDepot;
							// The depot number text is what CheckDataNewRecord tests, so this is
							// the step that makes a new record pass the depot rule.
							txtDepotNrUnique.Text = currentReifenEinlagerung.Depot.DepotNr.ToString();
							txtCustomerDeportNr.Text = currentReifenEinlagerung.Depot.CustomerDepotNr.ToString();
							txtLagerOrt.Text = currentReifenEinlagerung.Depot.Lager.LagerName;
						}
						catch 
						{}
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmEinlagerung::SetSearchedDepotToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.MODULE_REIFENLAGER);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::SetSearchedDepotToComboBox()::Error: Display of searched depot-nr in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::SetSearchedDepotToComboBox():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Event-Handler, falls der Benutzer das anzeigen von Reifen-Depots anklickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdDepots_Click(object sender, EventArgs e)
		{
			try
			{
				this.cmdDepots.Enabled = false;

				frmReifenDepot frm = new frmReifenDepot();
				frm.Owner = this;
				frm.Show();

				this.cmdDepots.Enabled = true;
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::cmdDepots_Click():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Event-Handler: setze Hersteller in die Combobox ein.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdCreateHersteller_Click(object sender, EventArgs e)
		{
			try
			{
				this.cmdCreateHersteller.Enabled = false;

				frmReifenHersteller frm = new frmReifenHersteller();
				frm.Owner = this;

				// Event Handler einrichten, wenn einer neuer Hersteller anlegen wurde
				frm.ReifenHerstellerDataChanged += new EventHandler<EventArgs>(this.Dialog_ReifenHerstellerDataChanged);

				frm.Show();

				this.cmdCreateHersteller.Enabled = true;
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::cmdCreateHersteller_Click():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Ereignishandler, wenn neuer Hersteller angelegt wird.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_ReifenHerstellerDataChanged(object sender, EventArgs e)
		{
			// Hersteller-Combobox neu laden
			LoadReifenHerstellerToComboBox();
		}


		# region "Funktionsbuttons"

		/// <summary>
		/// Event-Handler, wenn der Benutzer den Close Button anklickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer den Preview Button beckickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdPreview_Click(object sender, EventArgs e)
		{
			// flag sagt: Daten in report PREVIEW ein.
			bool preview = true;

			HandleReport(preview);

		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer den Print Button anklickt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdPrint_Click(object sender, EventArgs e)
		{
			// Kein Preview
			bool preview = false;

			HandleReport(preview);
		}
		#endregion

		#region "Reifen Report"

		/// <summary>
		/// Laedt die aktuelle Reifen-Einlagerung in den Report
		/// </summary>
		/// <param name="preview"></param>
		private void HandleReport(bool preview)
		{
			try
			{

				// The cursor is reset in both the normal path and the catch, so it never stays on
				// wait after an error.
				this.Cursor = Cursors.WaitCursor;

				// ist eine Reifen-Einlagerung vorhanden, kann der Report erzeugt werden
				if(currentReifenEinlagerung != null)
				{
					// CreateReport catches its own exceptions, so failures there show its message
					// and not the one in this method's catch.
					CreateReport(preview, currentReifenEinlagerung);
				}
				else
				{
					MessageBox.Show("Objekt 'Reifen-Einlagerung' ist ungültig. Die Operation kann nicht fortgesetzt werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmEinlagerung::HandleReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::HandleReport():\n" +
					ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Erzeugt die Ausgabedaten im Report.
		/// </summary>
		/// <param name="preview"></param>
		/// <param name="reifenEinlagerung">aktuell(e) angelegt(e) Reifen-Einlagerung(en)</param>
		private void CreateReport(bool preview, Reifenlager.ReifenEinlagerung reifenEinlagerung)
		{
			try 
			{
				// Vorlage fuer Report Reifen-Depot Schein
				HandleReifenlagerEinlagerungReceiptReport frmRpt = new HandleReifenlagerEinlagerungReceiptReport(this.LL);

				// Abslute Pfad fuer frmRpt
				string pathReportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, 
					ClsGlobal.REPORT_REIFENLAGER_EINLAGERUNG_REPORT);

				// Pruefe, ob Verzeichnis und frmRpt exisitert
				if (System.IO.File.Exists(pathReportFile))
				{
					frmRpt.AbsReportFile = pathReportFile;

					// Drucken Datum
					frmRpt.PrintedOn = DateTime.Now;
					// Titel im Tabellenkopf
					frmRpt.Title = "Reifen-Depot-Schein";
					// Datum im Tabellenkopf
					frmRpt.CreatedOn = reifenEinlagerung.EinlagerungDatum;
					// ReifenEinlagerungNr
					frmRpt.EinlagerungNr = reifenEinlagerung.ReifenEinlagerungNr;
					// Depot-Nr
					frmRpt.DepotNr = reifenEinlagerung.Depot.DepotNr;

					// Daten im Arbeitsbereich
					frmRpt.DatumEinlagerung = reifenEinlagerung.EinlagerungDatum;
					// falls der Kunden eine Kundennamen hat, nehme es
					if (reifenEinlagerung.Customer.CustomerName.Trim().Length > 0)
					{
						frmRpt.Kundenname = reifenEinlagerung.Customer.CustomerName;
					}
					else
					{
						// falls dieser leer ist, setzt Vorname und Zuname zusammen!
						frmRpt.Kundenname = reifenEinlagerung.Customer.LastName + " " + reifenEinlagerung.Customer.FirstName;
					}
					// CustomerNr im Tabellenkopf
					frmRpt.CustomerNr = reifenEinlagerung.Customer.CustomerNr;
					// Anrede
					frmRpt.Salutation = reifenEinlagerung.Customer.Salutation;
					// Stasse
					frmRpt.Address = reifenEinlagerung.Customer.Address;
					// Kunden-Ort
					frmRpt.Kundenort = reifenEinlagerung.Customer.Place;
					// Kunden-PLZ
					frmRpt.KundenPlz = reifenEinlagerung.Customer.Zip;
					// Telefon-Nummer des Kunden (hier: mobile)
					frmRpt.CustomerContactPhone = reifenEinlagerung.Customer.PhoneMobile;

					// Lager-Ort
					frmRpt.Lagerort = reifenEinlagerung.Depot.Lager.LagerName;

					// Auto ist im Tabellenkopf
					frmRpt.CarData.CarRegistrationNumber = reifenEinlagerung.Fahrzeug.CarRegistrationNumber;
					frmRpt.CarData.IdentificationNr = reifenEinlagerung.Fahrzeug.IdentificationNr;

					// Report mit Winter- oder Sommerreifeninformationen fuellen.
					if (reifenEinlagerung.IsSommerReifenInUse == true)
					{
						frmRpt.AnzahlReifen = reifenEinlagerung.ReifenInfosSommer.AnzahlReifenGesamt;
						frmRpt.Hersteller = reifenEinlagerung.ReifenInfosSommer.Hersteller.Name;
						frmRpt.ReifenProfil = reifenEinlagerung.ReifenInfosSommer.Profil;
						frmRpt.ReifenGroesse = reifenEinlagerung.ReifenInfosSommer.Groesse;
						frmRpt.Reifenart = reifenEinlagerung.ReifenInfosSommer.ReifenArt.Bezeichnung;
						// Profiltiefen
						frmRpt.ProfilTiefeVorneLinks = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneLinks;
						frmRpt.ProfilTiefeHintenLinks = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenLinks;
						frmRpt.ProfilTiefeVorneRechts = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeVorneRechts;
						frmRpt.ProfilTiefeHintenRechts = reifenEinlagerung.ReifenInfosSommer.ProfilTiefeHintenRechts;
						// Felgen
						frmRpt.IstAluFelge = reifenEinlagerung.FelgenInfosSommer.AluFelgen;
						frmRpt.FelgenGroesse = reifenEinlagerung.FelgenInfosSommer.Groesse;
						frmRpt.FelgenNr = reifenEinlagerung.FelgenInfosSommer.FelgenNr;
					}
					else
					{
						frmRpt.AnzahlReifen = reifenEinlagerung.ReifenInfosWinter.AnzahlReifenGesamt;
						frmRpt.Hersteller = reifenEinlagerung.ReifenInfosWinter.Hersteller.Name;
						frmRpt.ReifenProfil = reifenEinlagerung.ReifenInfosWinter.Profil;
						frmRpt.ReifenGroesse = reifenEinlagerung.ReifenInfosWinter.Groesse;
						frmRpt.Reifenart = reifenEinlagerung.ReifenInfosWinter.ReifenArt.Bezeichnung;
						// Profiltiefen
						frmRpt.ProfilTiefeVorneLinks = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneLinks;
						frmRpt.ProfilTiefeHintenLinks = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenLinks;
						frmRpt.ProfilTiefeVorneRechts = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneRechts;
						frmRpt.ProfilTiefeHintenRechts = reifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenRechts;
						// Felgen
						frmRpt.IstAluFelge = reifenEinlagerung.FelgenInfosWinter.AluFelgen;
						frmRpt.FelgenGroesse = reifenEinlagerung.FelgenInfosWinter.Groesse;
						frmRpt.FelgenNr = reifenEinlagerung.FelgenInfosWinter.FelgenNr;
					}

					// Kein Detail-Nachweis
					List<DummyItem> ComList = new List<DummyItem>();
					ComList.Add(new DummyItem());
             
					// The second argument to ShowReportHeading is false for preview and true for
					// print, so the heading can differ with pre-printed stationery.
					if (preview)
					{
						frmRpt.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
					}
					else
					{
						frmRpt.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
					}

					// kein Designer verwenden!
					frmRpt.Designer = false;

					// Vorschau ja/nein?
					frmRpt.Preview = preview;

					// Druckt Report
					if (preview)
					{
						// The flag here always equals !preview; preview and print keep it in step
						// with frmRpt.Preview.
						frmRpt.CreateReport(ComList, false);
					}
					else
					{
						frmRpt.CreateReport(ComList, true);
					}
				}
				else
				{
					MessageBox.Show("die Vorlage 'Reifen-Einlagerung' existiert nicht. Der Vorgang kann nicht fortgesetzt werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::CreateReport():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		#endregion

		#region "MaskedTextBox Select All Functions"

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das Ort-Textfeld geht
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtCustomerPlace_Enter(object sender, EventArgs e)
		{
			this.txtCustomerPlace.SelectAll();
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das PLZ-Textfeld geht
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtCustomerZip_Enter(object sender, EventArgs e)
		{
			this.txtCustomerZip.SelectAll();
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das Kennzeichen-Textfeld geht.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtKennzeichen_Enter(object sender, EventArgs e)
		{
			this.txtKennzeichen.SelectAll();
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das 'AnzahlReifenRaeder'-Feld hineingeht.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtAnzahlReifenRaeder_Enter(object sender, EventArgs e)
		{
			// The numeric fields use Select over the text length, which selects the whole entry
			// the same way SelectAll does for the text boxes.
			this.txtAnzahlReifenRaeder.Select(0, this.txtAnzahlReifenRaeder.Text.Length);
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das 'txtVorneLinks'-Feld hineingeht.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtVorneLinks_Enter(object sender, EventArgs e)
		{
			this.txtVorneLinks.Select(0, this.txtVorneLinks.Text.Length);
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das 'txtHintenLinks'-Feld hineingeht.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtHintenLinks_Enter(object sender, EventArgs e)
		{
			this.txtHintenLinks.Select(0, this.txtHintenLinks.Text.Length);
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das 'txtVorneRechts'-Feld hineingeht.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtVorneRechts_Enter(object sender, EventArgs e)
		{
			this.txtVorneRechts.Select(0, this.txtVorneRechts.Text.Length);
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das 'txtHintenRechts'-Feld hineingeht.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtHintenRechts_Enter(object sender, EventArgs e)
		{
			this.txtHintenRechts.Select(0, this.txtHintenRechts.Text.Length);
		}

		/// <summary>
		/// Event-Handler, wenn der Benutzer in das 'txtReifenProfil'-Feld hineingeht.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtReifenProfil_Enter(object sender, EventArgs e)
		{
			this.txtReifenProfil.SelectAll();
		}
		#endregion
		#endregion
	}
}

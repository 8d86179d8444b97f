using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Calmeto.Reifenlager;

namespace Calmeto
{
	/// <summary>
	/// Neue Reifen-Einlagerung erstellen: Konstruktor, Anzeige der Daten, Auswahllisten und die
	/// Ereignis-Handler der Winterreifen, der Kunden-/Fahrzeug-Menues und der Auswahlfelder.
	/// </summary>
	public partial class frmEinlagerung : AlgoForm
	{
		#region private members

		/// <summary>
		/// Die Einlagerung, die im Fenster angezeigt und bearbeitet wird. ShowData und
		/// ShowCopiedData setzen sie vor der Anzeige.
		/// </summary>
		private ReifenEinlagerung currentReifenEinlagerung = null;

		#endregion

		#region events

		/// <summary>
		/// Wird nach dem Speichern einer neuen (Added) oder bestehenden (Updated) Einlagerung ausgeloest.
		/// </summary>
		public event EventHandler<ClsObjectEventArgs> ReifenEinlagerungChanged;

		/// <summary>
		/// Exceptions of the subscribers are logged, so a failing listener does not turn a
		/// successful save into an error.
		/// </summary>
		protected void FireReifenEinlagerungChangedEvent(object sender, ClsObjectEventArgs e)
		{
			try
			{
				EventHandler<ClsObjectEventArgs> handler = ReifenEinlagerungChanged;
				if (handler != null)
				{
					handler(sender, e);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::FireReifenEinlagerungChangedEvent()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::FireReifenEinlagerungChangedEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		#endregion

		#region constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public frmEinlagerung()
		{
			this.SuspendLayout();
			InitializeComponent();
			this.ResumeLayout();
		}

		private void frmEinlagerung_Load(object sender, EventArgs e)
		{
			SetTexts();
			ClsGlobal.SetAlgoMaskedBoxMessages(this);
		}

		#endregion

		#region show data

		/// <summary>
		/// Zeigt die Einlagerung an: isNew waehlt ShowNewData, sonst ShowExistingData.
		/// alreadyOpen sagt, dass das Fenster schon offen ist; es wird dann nach vorne geholt.
		/// </summary>
		public void ShowData(ReifenEinlagerung reifenEinlagerung, bool isNew, bool alreadyOpen)
		{
			try
			{
				currentReifenEinlagerung = reifenEinlagerung;
				PrepareScreen();

				if (isNew)
				{
					ShowNewData();
				}
				else
				{
					ShowExistingData();
				}

				if (alreadyOpen)
				{
					this.Activate();
					this.BringToFront();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::ShowData()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::ShowData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Zeigt eine kopierte Einlagerung als neuen, noch nicht gespeicherten Datensatz an: Kunde,
		/// Fahrzeug, Reifen, Felgen und Notiz bleiben, die Nummern werden zurueckgesetzt, das
		/// Einlagerungsdatum ist heute, ein Auslagerungsdatum gibt es nicht und die Kopie bekommt
		/// das naechste freie Depot.
		/// </summary>
		public void ShowCopiedData(ReifenEinlagerung reifenEinlagerung, bool isNew, bool alreadyOpen)
		{
			try
			{
				reifenEinlagerung.ReifenEinlagerungNr = -1;
				reifenEinlagerung.IsExisting = false;
				reifenEinlagerung.IsReifenEingelagert = true;
				reifenEinlagerung.EinlagerungDatum = DateTime.Today;
				reifenEinlagerung.AuslagerungDatum = DateTime.MinValue;
				foreach (Reifen reifen in new Reifen[] { reifenEinlagerung.ReifenInfosSommer, reifenEinlagerung.ReifenInfosWinter })
				{
					reifen.ReifenNr = -1;
					reifen.ReifenEinlagerungNr = -1;
					reifen.IsExisting = false;
				}
				foreach (Felgen felgen in new Felgen[] { reifenEinlagerung.FelgenInfosSommer, reifenEinlagerung.FelgenInfosWinter })
				{
					felgen.FelgenNr = -1;
					felgen.ReifenEinlagerungNr = -1;
					felgen.IsExisting = false;
				}
				ReifenDepot freeDepot = new ReifenDepotDb().GetNextFreeDepotData(ClsGlobal.cConfig.ConnectionString);
				reifenEinlagerung.Depot = (freeDepot != null) ? freeDepot : new ReifenDepot();

				ShowData(reifenEinlagerung, isNew, alreadyOpen);
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::ShowCopiedData()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::ShowCopiedData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Loads the lists and puts the fields that ShowNewData and ShowExistingData keep as they
		/// are back to their starting state: the removal date is blank (a custom format of a single
		/// space, which cmdSave_Click reads as "no date") and the depot can be searched.
		/// </summary>
		private void PrepareScreen()
		{
			LoadContensOfComboBoxes();
			txtDatumAuslagerung.Format = DateTimePickerFormat.Custom;
			txtDatumAuslagerung.CustomFormat = " ";
			cmdSearchDepotNr.Enabled = true;
		}

		#endregion

		#region combo boxes

		private void LoadContensOfComboBoxes()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new LoadContensOfComboBoxesDelegate(this.LoadContensOfComboBoxes));
				}
				else
				{
					LoadCustomersToComboBox();
					LoadReifenHerstellerToComboBox();
					LoadReifenartenToComboBox();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// Index 0 is always an empty customer, which the selection handler skips, so that no
		/// customer is chosen.
		/// </summary>
		private void LoadCustomersToComboBox()
		{
			cmbCustomer.BeginUpdate();
			cmbCustomer.Items.Clear();
			cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));
			List<ClsCustomer> customers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);
			if (customers != null)
			{
				foreach (ClsCustomer customer in customers)
				{
					cmbCustomer.Items.Add(new ClsComboBoxItem(customer.ToString(), customer));
				}
			}
			cmbCustomer.EndUpdate();
		}

		/// <summary>
		/// Fills both manufacturer lists (summer and winter) with an empty manufacturer at index 0,
		/// then selects the manufacturers of the current record again.
		/// </summary>
		private void LoadReifenHerstellerToComboBox()
		{
			List<ReifenHersteller> alleHersteller = new ReifenHerstellerDb().GetAlleHersteller(ClsGlobal.cConfig.ConnectionString, false);
			foreach (ComboBox cmb in new ComboBox[] { cmbHersteller, cmbHerstellerWinter })
			{
				cmb.BeginUpdate();
				cmb.Items.Clear();
				cmb.Items.Add(new ClsComboBoxItem("", new ReifenHersteller()));
				if (alleHersteller != null)
				{
					foreach (ReifenHersteller hersteller in alleHersteller)
					{
						cmb.Items.Add(new ClsComboBoxItem(hersteller.Name, hersteller));
					}
				}
				cmb.EndUpdate();
			}

			if (currentReifenEinlagerung != null)
			{
				SelectReifenHersteller(cmbHersteller, currentReifenEinlagerung.ReifenInfosSommer.Hersteller);
				SelectReifenHersteller(cmbHerstellerWinter, currentReifenEinlagerung.ReifenInfosWinter.Hersteller);
			}
		}

		private void SelectReifenHersteller(ComboBox cmb, ReifenHersteller hersteller)
		{
			int index = 0;
			for (int i = 1; i < cmb.Items.Count; i++)
			{
				if (((ReifenHersteller)((ClsComboBoxItem)cmb.Items[i]).Tag).HerstellerNr == hersteller.HerstellerNr)
				{
					index = i;
				}
			}
			cmb.SelectedIndex = index;
		}

		/// <summary>
		/// Fills both tyre type lists with an empty type at index 0 and the known types after it.
		/// </summary>
		private void LoadReifenartenToComboBox()
		{
			List<Reifenart> alleReifenarten = new Reifenart().GetAlleReifenarten();
			foreach (ComboBox cmb in new ComboBox[] { cmbReifenart, cmbReifenartWinter })
			{
				cmb.BeginUpdate();
				cmb.Items.Clear();
				cmb.Items.Add(new ClsComboBoxItem("", new Reifenart()));
				if (alleReifenarten != null)
				{
					foreach (Reifenart reifenart in alleReifenarten)
					{
						cmb.Items.Add(new ClsComboBoxItem(reifenart.Bezeichnung, reifenart));
					}
				}
				cmb.EndUpdate();
			}
		}

		#endregion

		#region summer / winter

		/// <summary>
		/// Genau eines der beiden Felder ist angehakt; es bestimmt, welcher Reifensatz eingelagert ist.
		/// </summary>
		private void chkSommerReifenEingelagert_CheckedChanged(object sender, EventArgs e)
		{
			this.chkWinterReifenEingelagert.Checked = !this.chkSommerReifenEingelagert.Checked;
			currentReifenEinlagerung.IsSommerReifenInUse = this.chkSommerReifenEingelagert.Checked;
		}

		private void chkWinterReifenEingelagert_CheckedChanged(object sender, EventArgs e)
		{
			this.chkSommerReifenEingelagert.Checked = !this.chkWinterReifenEingelagert.Checked;
			currentReifenEinlagerung.IsSommerReifenInUse = this.chkSommerReifenEingelagert.Checked;
		}

		#endregion

		#region summer tyres (fields without handler in frmEinlagerung.2.cs)

		private void txtReifenAlter_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosSommer.ReifenAlter = txtReifenAlter.Text;
		}

		private void txtReifenVorderachse_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosSommer.Vorderachse = txtReifenVorderachse.Text;
		}

		private void txtReifenHinterachse_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosSommer.Hinterachse = txtReifenHinterachse.Text;
		}

		#endregion

		#region winter tyres

		private void optVornGleichHintenWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optVornGleichHintenWinter.Checked = true;
				this.optMischbereifungWinter.Checked = false;
				this.optKomplettRaederWinter.Checked = false;
				this.optLoseReifenWinter.Checked = false;
				SetReifenOptionenWinter();
			}
		}

		private void optMischbereifungWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optMischbereifungWinter.Checked = true;
				this.optVornGleichHintenWinter.Checked = false;
				this.optKomplettRaederWinter.Checked = false;
				this.optLoseReifenWinter.Checked = false;
				SetReifenOptionenWinter();
			}
		}

		private void optKomplettRaederWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optKomplettRaederWinter.Checked = true;
				this.optVornGleichHintenWinter.Checked = false;
				this.optMischbereifungWinter.Checked = false;
				this.optLoseReifenWinter.Checked = false;
				SetReifenOptionenWinter();
			}
		}

		private void optLoseReifenWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optLoseReifenWinter.Checked = true;
				this.optVornGleichHintenWinter.Checked = false;
				this.optMischbereifungWinter.Checked = false;
				this.optKomplettRaederWinter.Checked = false;
				SetReifenOptionenWinter();
			}
		}

		/// <summary>
		/// Daten in interne Klasse eintragen
		/// </summary>
		private void SetReifenOptionenWinter()
		{
			currentReifenEinlagerung.ReifenInfosWinter.VorneGleichHinten = this.optVornGleichHintenWinter.Checked;
			currentReifenEinlagerung.ReifenInfosWinter.Mischbereifung = this.optMischbereifungWinter.Checked;
			currentReifenEinlagerung.ReifenInfosWinter.KomplettRaeder = this.optKomplettRaederWinter.Checked;
			currentReifenEinlagerung.ReifenInfosWinter.LoseReifen = this.optLoseReifenWinter.Checked;
		}

		private void txtAnzahlReifenRaederWinter_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.AnzahlReifenGesamt = txtAnzahlReifenRaederWinter.Value;
		}

		private void cmbHerstellerWinter_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is ignored, as for the summer list.
			if (this.cmbHerstellerWinter.SelectedIndex > 0)
			{
				currentReifenEinlagerung.ReifenInfosWinter.Hersteller = (ReifenHersteller)((ClsComboBoxItem)this.cmbHerstellerWinter.Items[this.cmbHerstellerWinter.SelectedIndex]).Tag;
			}
		}

		private void txtReifenProfilWinter_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.Profil = txtReifenProfilWinter.Text;
		}

		private void txtReifenGroesseWinter_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.Groesse = txtReifenGroesseWinter.Text;
		}

		private void txtReifenAlterWinter_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.ReifenAlter = txtReifenAlterWinter.Text;
		}

		private void txtReifenVorderachseWinter_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.Vorderachse = txtReifenVorderachseWinter.Text;
		}

		private void txtReifenHinterachseWinter_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.Hinterachse = txtReifenHinterachseWinter.Text;
		}

		private void cmbReifenartWinter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbReifenartWinter.SelectedIndex > 0)
			{
				currentReifenEinlagerung.ReifenInfosWinter.ReifenArt = (Reifenart)((ClsComboBoxItem)this.cmbReifenartWinter.Items[this.cmbReifenartWinter.SelectedIndex]).Tag;
			}
		}

		private void optAluFelgeWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optAluFelgeWinter.Checked = true;
				this.optStahlfelgeWinter.Checked = false;

				currentReifenEinlagerung.FelgenInfosWinter.AluFelgen = optAluFelgeWinter.Checked;
				currentReifenEinlagerung.FelgenInfosWinter.StahlFelgen = optStahlfelgeWinter.Checked;
			}
		}

		private void optStahlfelgeWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optStahlfelgeWinter.Checked = true;
				this.optAluFelgeWinter.Checked = false;

				currentReifenEinlagerung.FelgenInfosWinter.AluFelgen = optAluFelgeWinter.Checked;
				currentReifenEinlagerung.FelgenInfosWinter.StahlFelgen = optStahlfelgeWinter.Checked;
			}
		}

		private void txtFelgeBezeichnungWinter_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.FelgenInfosWinter.Bezeichnung = txtFelgeBezeichnungWinter.Text;
		}

		private void txtFelgeGroesseWinter_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.FelgenInfosWinter.Groesse = txtFelgeGroesseWinter.Value;
		}

		private void optRadschraubenBeimKundenWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optRadschraubenBeimKundenWinter.Checked = true;
				this.optRadschaubenMitReifenEingelagertWinter.Checked = false;
				this.optRadschraubenAmFahrzeugWinter.Checked = false;
				SetRadschraubenWinter();
			}
		}

		private void optRadschaubenMitReifenEingelagertWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optRadschaubenMitReifenEingelagertWinter.Checked = true;
				this.optRadschraubenBeimKundenWinter.Checked = false;
				this.optRadschraubenAmFahrzeugWinter.Checked = false;
				SetRadschraubenWinter();
			}
		}

		private void optRadschraubenAmFahrzeugWinter_Click(object sender, EventArgs e)
		{
			// Auf true setzen, alle andere False (ohne Abfrage des alten Werts, wie bei den Sommerreifen).
			{
				this.optRadschraubenAmFahrzeugWinter.Checked = true;
				this.optRadschaubenMitReifenEingelagertWinter.Checked = false;
				this.optRadschraubenBeimKundenWinter.Checked = false;
				SetRadschraubenWinter();
			}
		}

		/// <summary>
		/// Daten in interne Klasse eintragen
		/// </summary>
		private void SetRadschraubenWinter()
		{
			currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenBeimKunden = optRadschraubenBeimKundenWinter.Checked;
			currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenEingelagert = optRadschaubenMitReifenEingelagertWinter.Checked;
			currentReifenEinlagerung.FelgenInfosWinter.RadSchraubenAmFahrzeug = optRadschraubenAmFahrzeugWinter.Checked;
		}

		private void txtVorneLinksWinter_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneLinks = this.txtVorneLinksWinter.Value;
		}

		private void txtHintenLinksWinter_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenLinks = this.txtHintenLinksWinter.Value;
		}

		private void txtVorneRechtsWinter_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeVorneRechts = this.txtVorneRechtsWinter.Value;
		}

		private void txtHintenRechtsWinter_ValueChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.ReifenInfosWinter.ProfilTiefeHintenRechts = this.txtHintenRechtsWinter.Value;
		}

		private void cmdCreateHerstellerWinter_Click(object sender, EventArgs e)
		{
			try
			{
				this.cmdCreateHerstellerWinter.Enabled = false;

				frmReifenHersteller frm = new frmReifenHersteller();
				frm.Owner = this;
				frm.ReifenHerstellerDataChanged += new EventHandler<EventArgs>(this.Dialog_ReifenHerstellerDataChanged);
				frm.Show();

				this.cmdCreateHerstellerWinter.Enabled = true;
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::cmdCreateHerstellerWinter_Click():\n" +
										ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		#endregion

		#region customer and car

		private void txtMobilePhoneNr_TextChanged(object sender, EventArgs e)
		{
			currentReifenEinlagerung.Customer.PhoneMobile = this.txtMobilePhoneNr.Text;
		}

		/// <summary>
		/// Das Kennzeichen wird in Grossbuchstaben geschrieben.
		/// </summary>
		private void txtKennzeichen_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Char.IsLower(e.KeyChar))
			{
				e.KeyChar = Char.ToUpper(e.KeyChar);
			}
		}

		/// <summary>
		/// Opens the customer and car menu just below the button.
		/// </summary>
		private void cmdCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				Button button = (Button)sender;
				Point ptLowerLeft = button.PointToScreen(new Point(0, button.Height));
				contextMenuCustomerFunctions.Show(ptLowerLeft);
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				frmCustomerData frm = new frmCustomerData();
				frm.Owner = this;
				frm.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(this.OnCustomerDataChanged);
				frm.Show();
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				ClsCustomer customer = currentReifenEinlagerung.Customer;
				if (customer != null && customer.CustomerNr > 0)
				{
					// Bill count, business volume and delivery addresses are loaded fresh before
					// the customer screen opens.
					customer.SetCountOfBillsAndBusinessVolume(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
					customer.GetListOfDeliveryAddresses(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
					frmCustomerData frm = new frmCustomerData(customer);
					frm.Owner = this;
					frm.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(this.OnCustomerDataChanged);
					frm.Show();
				}
				else
				{
					MessageBox.Show("Wählen Sie einen Kunden aus und wiederholen Sie den Vorgang!", "Verlog",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmEinlagerung::menuItemOpenScreenEditCustomer_Click()::Error is occured! The customer can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmEinlagerung::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// A customer created or changed in the customer screen is loaded into the list again and
		/// becomes the customer of this record.
		/// </summary>
		private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
		{
			try
			{
				LoadCustomersToComboBox();
				if (e.Object is ClsCustomer)
				{
					ClsCustomer customer = (ClsCustomer)e.Object;
					currentReifenEinlagerung.Customer = new ClsCustomer(customer.CustomerNr, "");
					txtCustomerPlace.Text = currentReifenEinlagerung.Customer.Place;
					txtCustomerZip.Text = currentReifenEinlagerung.Customer.Zip;
					txtMobilePhoneNr.Text = currentReifenEinlagerung.Customer.PhoneMobile;
					ShowCustomer(customer.CustomerNr);
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::OnCustomerDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		private void menuItemOpenScreenNewCar_Click(object sender, EventArgs e)
		{
			try
			{
				Car car = new Car();
				car.Customer = currentReifenEinlagerung.Customer;
				frmCarDetails frm = new frmCarDetails(car);
				frm.Owner = this;
				frm.CarChanged += new EventHandler<ClsObjectEventArgs>(this.OnCarChanged);
				frm.Show();
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::menuItemOpenScreenNewCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		private void menuItemOpenScreenEditCar_Click(object sender, EventArgs e)
		{
			try
			{
				if (currentReifenEinlagerung.Fahrzeug != null && currentReifenEinlagerung.Fahrzeug.CarNr > 0)
				{
					frmCarDetails frm = new frmCarDetails(new Car(currentReifenEinlagerung.Fahrzeug.CarNr, ClsGlobal.cConfig.ConnectionString));
					frm.Owner = this;
					frm.CarChanged += new EventHandler<ClsObjectEventArgs>(this.OnCarChanged);
					frm.Show();
				}
				else
				{
					MessageBox.Show("Wählen Sie ein Fahrzeug aus und wiederholen Sie den Vorgang!", "Verlog",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmEinlagerung::menuItemOpenScreenEditCar_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
			}
		}

		/// <summary>
		/// A car created or changed in the car screen becomes the car of this record.
		/// </summary>
		private void OnCarChanged(object sender, ClsObjectEventArgs e)
		{
			if (e.Object is Car)
			{
				currentReifenEinlagerung.Fahrzeug = new Car((Car)e.Object);
				txtKennzeichen.Text = currentReifenEinlagerung.Fahrzeug.CarRegistrationNumber;
			}
		}

		#endregion

		#region "MaskedTextBox Select All Functions"

		private void txtFelgeBezeichnung_Enter(object sender, EventArgs e)
		{
			this.txtFelgeBezeichnung.SelectAll();
		}

		private void txtFelgeGroesse_Enter(object sender, EventArgs e)
		{
			this.txtFelgeGroesse.Select(0, this.txtFelgeGroesse.Text.Length);
		}

		private void txtReifenAlter_Enter(object sender, EventArgs e)
		{
			this.txtReifenAlter.SelectAll();
		}

		private void txtReifenGroesse_Enter(object sender, EventArgs e)
		{
			this.txtReifenGroesse.SelectAll();
		}

		private void txtReifenVorderachse_Enter(object sender, EventArgs e)
		{
			this.txtReifenVorderachse.SelectAll();
		}

		private void txtReifenHinterachse_Enter(object sender, EventArgs e)
		{
			this.txtReifenHinterachse.SelectAll();
		}

		private void txtAnzahlReifenRaederWinter_Enter(object sender, EventArgs e)
		{
			this.txtAnzahlReifenRaederWinter.Select(0, this.txtAnzahlReifenRaederWinter.Text.Length);
		}

		private void txtVorneLinksWinter_Enter(object sender, EventArgs e)
		{
			this.txtVorneLinksWinter.Select(0, this.txtVorneLinksWinter.Text.Length);
		}

		private void txtHintenLinksWinter_Enter(object sender, EventArgs e)
		{
			this.txtHintenLinksWinter.Select(0, this.txtHintenLinksWinter.Text.Length);
		}

		private void txtVorneRechtsWinter_Enter(object sender, EventArgs e)
		{
			this.txtVorneRechtsWinter.Select(0, this.txtVorneRechtsWinter.Text.Length);
		}

		private void txtHintenRechtsWinter_Enter(object sender, EventArgs e)
		{
			this.txtHintenRechtsWinter.Select(0, this.txtHintenRechtsWinter.Text.Length);
		}

		private void txtFelgeGroesseWinter_Enter(object sender, EventArgs e)
		{
			this.txtFelgeGroesseWinter.Select(0, this.txtFelgeGroesseWinter.Text.Length);
		}

		private void txtFelgeBezeichnungWinter_Enter(object sender, EventArgs e)
		{
			this.txtFelgeBezeichnungWinter.SelectAll();
		}

		private void txtReifenProfilWinter_Enter(object sender, EventArgs e)
		{
			this.txtReifenProfilWinter.SelectAll();
		}

		private void txtReifenGroesseWinter_Enter(object sender, EventArgs e)
		{
			this.txtReifenGroesseWinter.SelectAll();
		}

		private void txtReifenAlterWinter_Enter(object sender, EventArgs e)
		{
			this.txtReifenAlterWinter.SelectAll();
		}

		private void txtReifenVorderachseWinter_Enter(object sender, EventArgs e)
		{
			this.txtReifenVorderachseWinter.SelectAll();
		}

		private void txtReifenHinterachseWinter_Enter(object sender, EventArgs e)
		{
			this.txtReifenHinterachseWinter.SelectAll();
		}

		#endregion
	}
}

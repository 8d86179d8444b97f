/*
 * Holds the data for one printed receipt or invoice, on top of the base class, which is built from
 * the given ListLabel instance: customer and delivery address, discount and tax display switches,
 * training mode, cash bill numbers, fiscal receipt (Rksv) details and a payment QR code. Every
 * member is a plain get/set pair over a private field or an auto-property, so values are stored
 * exactly as given, with no checking, no formatting and no value derived from another. The
 * constructor resets most fields to the same values their initializers give, and swaps the null
 * Bitmap and Car fields for fresh objects, so a new instance never exposes those as null.
 */
using System;
using System.Drawing;
using combit.ListLabel23;
using combit.ListLabel23.DataProviders;

namespace Calmeto
{
	/// <summary>
	///		Report Document mit allen Erweiterungen von Calmeto
	/// </summary>
	public class ReportDocument : ReportBase 
	{
		#region Declarations    
    
		/// <summary>
		/// Starts at -1 both here and in the constructor, so CustomerNr reads -1 until a caller
		/// assigns a number.
		/// </summary>
		private long customerNr = -1;
		/// <summary>
		/// The string fields start as empty strings rather than null, so reading a property before
		/// it is set yields "" and not null.
		/// </summary>
		private string salutation = "";
		/// <summary>
		/// The constructor does not reset customerName; this initializer alone gives it its
		/// starting value of "".
		/// </summary>
		private string customerName = "";
		private string firstName = "";
		private string lastName = "";
		private string zuHanden = "";
		private string uidNumber = "";
		private string address = "";
		private string zip = "";
		private string place = "";
		private string country = "";
		private string customerContactPhone = "";
		private string contactPerson = "";
		private string uidText = "";
		/// <summary>
		/// Both display switches (showSkonto, showTax) start true, so discount and tax are shown
		/// unless a caller turns them off.
		/// </summary>
		private bool showSkonto = true;
		/// <summary>
		/// The discount percentage is a double while the discount amount below is a decimal; the
		/// two are stored separately and nothing here computes one from the other.
		/// </summary>
		private double skontoPercent = 0.0;
		private bool isIntraCommunitySupply = false;
		private string intraCommunitySupplyText = "";
		private bool showIntraCommunitySupplyTextInReport = true;
		private bool showLow19TextInReport = true;
		/// <summary>
		/// Payment period for the discount, in days according to the property summary; starts at 14
		/// here and again in the constructor.
		/// </summary>
		private int skontoMaturity = 14;
		private decimal skontoAmount = 0;
		private bool showTax = true;
		/// <summary>
		/// Only this initializer sets the language; the constructor leaves it as is.
		/// </summary>
		private ReportLanguages reportLanguage = ReportLanguages.Deutsch;
		/// <summary>
		/// Null only until the constructor runs, which replaces it with a new Car.
		/// </summary>
		private Car carData = null;
		private bool isCarModulInUse = false;

		private string deliveryCompanyName = "";
		private string deliveryAddress = "";
		private string deliveryZip = "";
		private string deliveryPlace = "";
		private string deliveryCountry = "";
		private string deliveryContactPerson = "";
		private string deliveryPositionInCompany = "";
		private string deliveryContactPhone = "";
		private string deliveryContactMail = "";

		/// <summary>
		/// Two separate training flags: one for the mode being switched on and one for the bill
		/// having been made in that mode; setting one never changes the other.
		/// </summary>
		private bool isTrainingModeActiv = false;
		private bool isTraining = false;
		private string trainingsText = "";

		private bool isBarBill = false;
		private long cashBillNr = -1;
		private decimal sumAllCashBills = 0;
		private int cashRegisterUniqueNr = -1;
		/// <summary>
		/// Backs CashRegisterType; the constructor does not reset it, so it starts as "".
		/// </summary>
		private string cashRegiserType = "";

		/// <summary>
		/// Null only until the constructor runs, which puts a 16 by 16 bitmap here.
		/// </summary>
		private System.Drawing.Bitmap rksvQrCodeBitmap = null;
		private string rksvSignatureDeviceIsDamagedText = "";

		private bool isRksvActiv = false;
		private bool isRksvReceipt = false;
		private bool isRksvNullReceipt = false;
		private bool isRksvSammelReceipt = false;
		/// <summary>
		/// The receipt type and its text below start as NONE and "NONE", but they are separate
		/// fields; setting RksvReceiptType does not update RksvReceiptTypeText.
		/// </summary>
		private Calmeto.Rksv.RksvTypeOfReceipt rksvReceiptType = Rksv.RksvTypeOfReceipt.NONE;
		private string rksvReceiptTypeText = "NONE";
		private bool isRksvSecurityDeviceWasDamaged = false;
		private int rksvCashBoxUniqueNr = -1;
		private long rksvReceiptNr = -1;
		/// <summary>
		/// DateTime.MinValue is the starting date; the constructor does not reset it, so it stays
		/// MinValue until RksvReceiptDate is assigned.
		/// </summary>
		private DateTime rksvReceiptDate = DateTime.MinValue;

		private string rksvPaymentType = "";

		private Bitmap bezahlQrCode = null;

		/// <summary>
		/// Starts as null but the constructor sets it to "", so a new instance reads "".
		/// </summary>
		private string bezahlQrCodeUri = null;



		#endregion

		#region Construktors

		/// <summary>
		/// Report Document
		/// </summary>
		/// <param name="listLabel_">ListLabel-Instanz</param>
		public ReportDocument(ListLabel listLabel_) : base(listLabel_) 
		{
			// Most of these assignments repeat the field initializers. customerName,
			// reportLanguage, cashRegiserType, isRksvNullReceipt, isRksvSammelReceipt,
			// rksvReceiptTypeText, the Rksv numbers and date, and rksvPaymentType keep their
			// initializer values only.
			this.customerNr = -1;
			this.salutation = "";
			this.firstName = "";
			this.lastName = "";
			this.zuHanden = "";
			this.uidNumber = "";
			this.address = "";
			this.zip = "";
			this.place = "";
			this.country = "";
			this.customerContactPhone = "";
			this.contactPerson = "";
			this.uidText = "";
			this.skontoPercent = 0.0;
			this.skontoMaturity = 14;
			this.skontoAmount = 0;
			this.showSkonto = true;
			this.showTax = true;
			this.isIntraCommunitySupply = false;
			this.intraCommunitySupplyText = "";
			this.showIntraCommunitySupplyTextInReport = true;
			this.showLow19TextInReport = true;
			this.isCarModulInUse = false;

			this.deliveryCompanyName = "";
			this.deliveryAddress = "";
			this.deliveryZip = "";
			this.deliveryPlace = "";
			this.deliveryCountry = "";
			this.deliveryContactPerson = "";
			this.deliveryPositionInCompany = "";
			this.deliveryContactPhone = "";
			this.deliveryContactMail = "";

			this.isTrainingModeActiv = false;
			this.isTraining = false;
			this.trainingsText = "";

			this.isBarBill = false;
			this.cashBillNr = -1;
			this.sumAllCashBills = 0;
			this.cashRegisterUniqueNr = -1;          

			// A 16 by 16 Bitmap is created so that RksvQrCodeBitmap is never null on a new
			// instance; callers can replace it through the setter.
			this.rksvQrCodeBitmap = new System.Drawing.Bitmap(16, 16);
			this.rksvSignatureDeviceIsDamagedText = "";
			//---------------------------------------
			this.isRksvActiv = false;
			this.isRksvReceipt = false;
			this.rksvReceiptType = Rksv.RksvTypeOfReceipt.NONE;
			this.isRksvSecurityDeviceWasDamaged = false;
			//---------------------------------------
			this.carData = new Car();

			// Same 16 by 16 placeholder approach as the Rksv QR bitmap, so BezahlQrCode is
			// non-null until a caller assigns something else.
			this.bezahlQrCode = new Bitmap(16, 16);
			this.bezahlQrCodeUri = "";
		}      

		#endregion    

		#region Propertys

		/// <summary>
		///		Kundennummer
		/// </summary>
		public long CustomerNr	
		{
			// Returns the stored number as is; -1 until a caller sets it.
			get {return this.customerNr;}
			set {this.customerNr = value;}
		}

		/// <summary>
		///		Anrede des Kunden
		/// </summary>
		public string Salutation
		{
			get {return this.salutation;}
			set {this.salutation = value;}
		}
    
		/// <summary>
		/// Name des Kunden
		/// </summary>
		public string CustomerName
		{
			get {return this.customerName;}
			set {this.customerName = value;}
		}

		/// <summary>
		/// Vorname des Kunden
		/// </summary>
		public string FirstName
		{
			get {return this.firstName;}
			set {this.firstName = value;}
		}
		/// <summary>
		/// Nachname des Kunden
		/// </summary>
		public string LastName
		{
			get {return this.lastName;}
			set {this.lastName = value;}
		}
		/// <summary>
		///		Zu Handen von Feld
		/// </summary>
		public string ZuHanden
		{
			get {return this.zuHanden;}
			set {this.zuHanden = value;}
		}
		/// <summary>
		///		UID-Nummer des Kunden
		/// </summary>
		public string UIDNumber
		{
			get {return this.uidNumber;}
			set {this.uidNumber = value;}
		}
		/// <summary>
		///		Adresse des Kunden
		/// </summary>
		public string Address
		{
			get {return this.address;}
			set {this.address = value;}
		}
		/// <summary>
		///		Postleitzahl des Kunden
		/// </summary>
		public string Zip
		{
			get {return this.zip;}
			set {this.zip = value;}
		}
		/// <summary>
		/// Ort des Kunden
		/// </summary>
		public string Place
		{
			get {return this.place;}
			set {this.place = value;}
		}
		/// <summary>
		/// Ländername des Kunden
		/// </summary>
		public string Country
		{
			get {return this.country;}
			set {this.country = value;}
		}

		public string CustomerContactPhone
		{
			get {return this.customerContactPhone;}
			set {this.customerContactPhone = value;}
		}

		public string ContactPerson
		{
			get {return this.contactPerson;}
			set {this.contactPerson = value;}
		}


		/// <summary>
		///		Report-Sprache
		/// </summary>
		public ReportLanguages ReportLanguage
		{
			// Defaults to ReportLanguages.Deutsch from the field initializer.
			get {return this.reportLanguage;}
			set {this.reportLanguage = value;}
		}

		/// <summary>
		///		UID-Text, wenn Beleg Steuerfrei ist
		/// </summary>
		public string UIDText
		{
			get {return this.uidText;}
			set {this.uidText = value;}
		}
		/// <summary>
		/// Skontoprozent
		/// </summary>
		public double SkontoPercent
		{
			// Stored unchanged; no range check, so any double, including negative values, is
			// accepted.
			get {return this.skontoPercent;}
			set {this.skontoPercent = value;}
		}

		/// <summary>
		///		Skonto- Zahlungsfrist in Tage
		/// </summary>
		public int SkontoMaturity
		{
			get {return this.skontoMaturity;}
			set {this.skontoMaturity = value;}
		}
    
		/// <summary>
		///		Skonto Betrag
		/// </summary>
		public decimal SkontoAmount
		{
			// Kept independently of SkontoPercent and SkontoMaturity; changing those does not
			// recalculate this amount.
			get {return this.skontoAmount;}
			set {this.skontoAmount = value;}
		}
    
		/// <summary>
		///		Skonto im Report anzeigen (ja/nein)
		/// </summary>
		public bool ShowSkonto
		{
			get {return this.showSkonto;}
			set {this.showSkonto = value;}
		}
		/// <summary>
		///		Steuer im Report anzeigen (ja/nein)
		/// </summary>
		public bool ShowTax
		{
			get {return this.showTax;}
			set {this.showTax = value;}
		}
		/// <summary>
		///		Rechnung enthält Leistungen im Rahmen des Europ. Binnenmarktes (Reverse-Charge-Systems)
		/// </summary>
		public bool IsIntraCommunitySupply
		{
			get {return this.isIntraCommunitySupply;}
			set {this.isIntraCommunitySupply = value;}
		}
		/// <summary>
		///		Text für "IntraCommunitySupply"
		/// </summary>
		public string IntraCommunitySupplyText
		{
			get {return this.intraCommunitySupplyText;}
			set {this.intraCommunitySupplyText = value;}
		}
		/// <summary>
		///		Text für "IntraCommunitySupply" im Report anzeigen (falls verfügbar)
		/// </summary>
		public bool ShowIntraCommunitySupplyTextInReport
		{
			get {return this.showIntraCommunitySupplyTextInReport;}
			set {this.showIntraCommunitySupplyTextInReport = value;}
		}
    
		/// <summary>
		///		Text für "Low 19 % im Report anzeigen (falls verfügbar)
		/// </summary>
		public bool ShowLow19TextInReport
		{
			get {return this.showLow19TextInReport;}
			set {this.showLow19TextInReport = value;}
		}
		/// <summary>
		///		Car-Modul in Verwendung
		/// </summary>
		public bool IsCarModulInUse
		{
			get {return this.isCarModulInUse;}
			set {this.isCarModulInUse = value;}
		}
		/// <summary>
		///		Fahrzeugdaten
		/// </summary>
		public Car CarData
		{
			// The setter accepts null, which replaces the Car created by the constructor.
			get {return this.carData;}
			set {this.carData = value;}
		}






		/// <summary>
		/// Lieferung-Name
		/// </summary>
		public string DeliveryCompanyName
		{
			get {return this.deliveryCompanyName;}
			set {this.deliveryCompanyName = value;}
		}
		/// <summary>
		/// Lieferung-Adresse
		/// </summary>
		public string DeliveryAddress
		{
			get {return this.deliveryAddress;}
			set {this.deliveryAddress = value;}
		}
		/// <summary>
		/// Lieferung-PLZ
		/// </summary>
		public string DeliveryZip
		{
			get {return this.deliveryZip;}
			set {this.deliveryZip = value;}
		}
		/// <summary>
		/// Lieferung-Ort
		/// </summary>
		public string DeliveryPlace
		{
			get {return this.deliveryPlace;}
			set {this.deliveryPlace = value;}
		}
		/// <summary>
		/// Lieferung-Land
		/// </summary>
		public string DeliveryCountry
		{
			get {return this.deliveryCountry;}
			set {this.deliveryCountry = value;}
		}
		/// <summary>
		/// Lieferung-Kontaktperson
		/// </summary>
		public string DeliveryContactPerson
		{
			get {return this.deliveryContactPerson;}
			set {this.deliveryContactPerson = value;}
		}
		/// <summary>
		/// Lieferung-Position der Kontaktperson im Unternehmen
		/// </summary>
		public string DeliveryPositionInCompany
		{
			get {return this.deliveryPositionInCompany;}
			set {this.deliveryPositionInCompany = value;}
		}
		/// <summary>
		/// Lieferung-Telefonnummer
		/// </summary>
		public string DeliveryContactPhone
		{
			get {return this.deliveryContactPhone;}
			set {this.deliveryContactPhone = value;}
		}
		/// <summary>
		/// Lieferung-E-Mail-Adresse
		/// </summary>
		public string DeliveryContactMail
		{
			get {return this.deliveryContactMail;}
			set {this.deliveryContactMail = value;}
		}
		/// <summary>
		///		Bezahlen-QR Code-Grafik
		/// </summary>
		public Bitmap BezahlQrCode
		{
			// Assigning a new Bitmap only replaces the reference; the bitmap that was held before
			// is not disposed here.
			get {return this.bezahlQrCode;}
			set {this.bezahlQrCode = value;}
		}
		/// <summary>
		///		Bezahlen-QR Code-Uri
		/// </summary>
		public string BezahlQrCodeUri
		{
			// The URI and the bitmap above are stored separately; setting one does not regenerate
			// or change the other.
			get {return this.bezahlQrCodeUri;}
			set {this.bezahlQrCodeUri = value;}
		}

		/// <summary>
		///		Trainingsmodus Ein 
		/// </summary>
		public bool IsTrainingsModeActiv
		{
			get {return this.isTrainingModeActiv;}
			set {this.isTrainingModeActiv = value;}
		}
		/// <summary>
		///		Trainings - Text
		/// </summary>
		public string TrainingsText
		{
			get {return this.trainingsText;}
			set {this.trainingsText = value;}
		}
		/// <summary>
		///		Rechnung ist im Trainingsmodus erstellt worden
		/// </summary>
		public bool IsTraining
		{
			get {return this.isTraining;}
			set {this.isTraining = value;}
		}
		/// <summary>
		///		Ist eine Barrechnung
		/// </summary>
		public bool IsBarBill
		{
			get {return this.isBarBill;}
			set {this.isBarBill = value;}
		}
		/// <summary>
		///		Barrechnungsnummer
		/// </summary>
		public long CashBillNr
		{
			// Starts at -1 here and in the constructor, like CustomerNr.
			get {return this.cashBillNr;}
			set {this.cashBillNr = value;}
		}
		/// <summary>
		///       Summe aller Barrechnungen
		/// </summary>
		public decimal SumAllCashBills
		{
			// Starts at 0 and is only ever changed by this setter; it is not summed from anything
			// inside this class.
			get {return this.sumAllCashBills;}
			set {this.sumAllCashBills = value;}
		}
		
		public int CashRegisterUniqueNr
		{
			get {return this.cashRegisterUniqueNr;}
			set {this.cashRegisterUniqueNr = value;}
		}
		public string CashRegisterType
		{
			// The public name differs in spelling from its backing field cashRegiserType; both
			// refer to the same value.
			get {return this.cashRegiserType;}
			set {this.cashRegiserType = value;}
		}
		/// <summary>
		///		QR Code Bitmap
		/// </summary>
		public System.Drawing.Bitmap RksvQrCodeBitmap
		{
			// Starts as the 16 by 16 bitmap from the constructor; a null assigned here is stored
			// as null.
			get {return this.rksvQrCodeBitmap;}
			set {this.rksvQrCodeBitmap = value;}
		}
		public string RksvSignatureDeviceIsDamagedText
		{
			get {return this.rksvSignatureDeviceIsDamagedText;}
			set {this.rksvSignatureDeviceIsDamagedText = value;}
		}

		public bool IsRksvActiv
		{
			get {return this.isRksvActiv;}
			set {this.isRksvActiv = value;}
		}
		public bool IsRksvReceipt
		{
			get {return this.isRksvReceipt;}
			set {this.isRksvReceipt = value;}
		}
		public bool IsRksvNullReceipt
		{
			// Starts false from its initializer only; the constructor does not set it.
			get {return this.isRksvNullReceipt;}
			set {this.isRksvNullReceipt = value;}
		}
		public bool IsRksvSammelReceipt
		{
			get {return this.isRksvSammelReceipt;}
			set {this.isRksvSammelReceipt = value;}
		}
		public Calmeto.Rksv.RksvTypeOfReceipt RksvReceiptType
		{
			get {return this.rksvReceiptType;}
			set {this.rksvReceiptType = value;}
		}
		public string RksvReceiptTypeText
		{
			// Starts as "NONE" and is not tied to RksvReceiptType; callers must set both if both
			// are read.
			get {return this.rksvReceiptTypeText;}
			set {this.rksvReceiptTypeText = value;}
		}
		public bool IsRksvSecurityDeviceWasDamaged
		{
			get {return this.isRksvSecurityDeviceWasDamaged;}
			set {this.isRksvSecurityDeviceWasDamaged = value;}
		}
		public int RksvCashBoxUniqueNr
		{
			// Starts at -1 and is kept apart from CashRegisterUniqueNr; the two are never copied
			// into each other.
			get {return this.rksvCashBoxUniqueNr;}
			set {this.rksvCashBoxUniqueNr = value;}
		}
		public long RksvReceiptNr
		{
			get {return this.rksvReceiptNr;}
			set {this.rksvReceiptNr = value;}
		}
		public DateTime RksvReceiptDate
		{
			// Reads DateTime.MinValue until set, since neither the initializer nor the constructor
			// gives a real date.
			get {return this.rksvReceiptDate;}
			set {this.rksvReceiptDate = value;}
		}
		public string RksvPaymentType
		{
			get {return this.rksvPaymentType;}
			set {this.rksvPaymentType = value;}
		}

		/// <summary>
		///		Zielrechnungsnummer
		/// </summary>
		public string ZielRechnungNr
		{
			// Unlike the field-backed strings, these auto-properties get no initial value, so
			// ZielRechnungNr and BillDuplicateNotice read null until assigned.
			get;
			set;
		}
		

		/// <summary>
		/// Hinweisetxt für Kopie 
		/// </summary>
		public string BillDuplicateNotice
		{
			get;
			set;
		}
		/// <summary>
		///      Umsatzsumme im Kassenspeicher
		/// </summary>
		public decimal SummenSpeicherStandInEur
		{
			// Auto-property with no initializer, so it reads 0 until set.
			get;
			set;
		}
		
		/// <summary>
		///       Rechnungsbetrag für QR-Code
		/// </summary>
		public decimal ReceiptAmount
		{
			// Also starts at 0, stored separately from SumAllCashBills and SkontoAmount; nothing
			// in the class computes it.
			get;
			set;
		}
		




		#endregion
	}
}

using Newtonsoft.Json;

namespace Calmeto
{
	/// <summary>
	/// Holds one display text per value of the cash register action, scope, payment type and row
	/// action enums. The texts are read from ClsGlobal.cLanguage when the single instance is
	/// created. Callers can overwrite any property afterwards, and GetString returns the value the
	/// property holds at that moment.
	/// </summary>
	public class EnumStringMapping
	{
		private static EnumStringMapping instance;

		private EnumStringMapping()
		{
			// Every text is read exactly once, here. This is the only place that fills the
			// properties from the language settings.
			Read();
		}

		/// <summary>
		/// Instance
		/// </summary>
		public static EnumStringMapping Instance
		{
			get
			{
				// The first access creates the instance and runs Read, so ClsGlobal.cLanguage must
				// be loaded before anything touches Instance. After that the same object is
				// returned, and a later language switch does not reload its texts.
				if (instance == null)
					instance = new EnumStringMapping();

				return instance;
			}
		}

		/// <summary>
		/// Get/Set none string for action
		/// </summary>
		public string CashRegisterActionNone { get; set; }
		/// <summary>
		/// Get/Set new string for action
		/// </summary>
		public string CashRegisterActionNew { get; set; }
		/// <summary>
		/// Get/Set change string for action
		/// </summary>
		public string CashRegisterActionChange { get; set; }
		/// <summary>
		/// Get/Set storno string for action
		/// </summary>
		public string CashRegisterActionStorno { get; set; }
		/// <summary>
		/// Get/Set update string for action
		/// </summary>
		public string CashRegisterActionUpdate { get; set; }
		/// <summary>
		/// Get/Set customer changed string for action
		/// </summary>
		public string CashRegisterActionCustomerChanged { get; set; }
		/// <summary>
		/// Get/Set OpenToPaid string for action
		/// </summary>
		public string CashRegisterActionOpenToPaid { get; set; }
		/// <summary>
		/// Get/Set NoChange string for action
		/// </summary>
		public string CashRegisterActionNoChange { get; set; }
		/// <summary>
		/// Get/Set PartiallyPaid string for action
		/// </summary>
		public string CashRegisterActionPartiallyPaid { get; set; }


		/// <summary>
		/// Get/Set none string for scope
		/// </summary>
		public string CashRegisterScopeNone { get; set; }
		/// <summary>
		/// Get/Set Monatsbeleg string for scope
		/// </summary>
		public string CashRegisterScopeMonatsbeleg { get; set; }
		/// <summary>
		/// Get/Set Rechnungsprogramm string for scope
		/// </summary>
		public string CashRegisterScopeRechnungsprogramm { get; set; }
		/// <summary>
		/// Get/Set Rechnung string for scope
		/// </summary>
		public string CashRegisterScopeRechnung { get; set; }
		/// <summary>
		/// Get/Set Mahnung string for scope
		/// </summary>
		public string CashRegisterScopeMahnung { get; set; }
		/// <summary>
		/// Get/Set Konfiguration string for scope
		/// </summary>
		public string CashRegisterScopeKonfiguration { get; set; }
		/// <summary>
		/// Get/Set Gutschrift string for scope
		/// </summary>
		public string CashRegisterScopeGutschrift { get; set; }
		/// <summary>
		/// Get/Set Jahresbeleg string for scope
		/// </summary>
		public string CashRegisterScopeJahresbeleg { get; set; }
		/// <summary>
		/// Get/Set Einlage string for scope
		/// </summary>
		public string CashRegisterScopeEinlage { get; set; }
		/// <summary>
		/// Get/Set Entnahme string for scope
		/// </summary>
		public string CashRegisterScopeEntnahme { get; set; }
		/// <summary>
		/// Get/Set StartBeleg string for scope
		/// </summary>
		public string CashRegisterScopeStartBeleg { get; set; }
		/// <summary>
		/// Get/Set Beleg string for scope
		/// </summary>
		public string CashRegisterScopeBeleg { get; set; }

		/// <summary>
		/// Get/Set none string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeNone { get; set; }
		/// <summary>
		/// Get/Set Bar string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeBar { get; set; }
		/// <summary>
		/// Get/Set Ueberweisung string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeUeberweisung { get; set; }
		/// <summary>
		/// Get/Set Kreditkarte string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeKreditkarte { get; set; }
		/// <summary>
		/// Get/Set Kontokarte string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeKontokarte { get; set; }
		/// <summary>
		/// Get/Set PayPal string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypePayPal { get; set; }
		/// <summary>
		/// Get/Set Gutschein string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeGutschein { get; set; }
		/// <summary>
		/// Get/Set Offen string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeOffen { get; set; }
		/// <summary>
		/// Get/Set Unknown string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeUnknown { get; set; }
		/// <summary>
		/// Get/Set Bankomat string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeBankomat { get; set; }
		/// <summary>
		/// Get/Set Erlagschein string for paymenttype
		/// </summary>
		public string CashRegisterPaymentTypeErlagschein { get; set; }

		/// <summary>
		/// Get/Set none string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionNone { get; set; }
		/// <summary>
		/// Get/Set New string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionNew { get; set; }
		/// <summary>
		/// Get/Set Changed string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionChanged { get; set; }
		/// <summary>
		/// Get/Set ProductChanged string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionProductChanged { get; set; }
		/// <summary>
		/// Get/Set QuantityChanged string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionQuantityChanged { get; set; }
		/// <summary>
		/// Get/Set PriceChanged string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionPriceChanged { get; set; }
		/// <summary>
		/// Get/Set TaxChanged string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionTaxChanged { get; set; }
		/// <summary>
		/// Get/Set NoChange string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionNoChange { get; set; }
		/// <summary>
		/// Get/Set Deleted string for depRowAction
		/// </summary>
		public string CashRegisterDepRowActionDeleted { get; set; }

		/// <summary>
		/// Read the language strings
		/// </summary>
		private void Read()
		{
			// The assignments only fill properties and have no order dependency among them. A new
			// enum value needs a property, a line here and a case in the matching GetString.
			CashRegisterActionNone = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionNone");
			CashRegisterActionNew = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionNew") ;
			CashRegisterActionChange = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionChange") ;
			CashRegisterActionStorno = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionStorno") ;
			CashRegisterActionUpdate = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionUpdate") ;
			CashRegisterActionCustomerChanged = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionCustomerChanged") ;
			// Each key must match its entry in the language settings character for character. If a
			// key is renamed here or there, the other side has to follow.
			CashRegisterActionOpenToPaid = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionOpetToPaid") ;
			CashRegisterActionNoChange = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionNoChange");
			CashRegisterActionPartiallyPaid = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionPartiallyPaid");

			CashRegisterScopeNone = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeNone") ;
			CashRegisterScopeMonatsbeleg = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeMonatsbeleg") ;
			CashRegisterScopeRechnungsprogramm = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeRechnungsprogramm") ;
			CashRegisterScopeRechnung = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeRechnung") ;
			CashRegisterScopeMahnung = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeMahnung") ;
			CashRegisterScopeKonfiguration = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeKonfiguration") ;
			CashRegisterScopeGutschrift = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeGutschrift") ;
			CashRegisterScopeJahresbeleg = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeJahresbeleg") ;
			CashRegisterScopeEinlage = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeEinlage") ;
			CashRegisterScopeEntnahme = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeEntnahme") ;
			CashRegisterScopeStartBeleg = ClsGlobal.cLanguage.Read("generally_msgCashRegisterScopeStartBeleg") ;
			// This text is a fixed literal rather than a language lookup, so it stays the same
			// whatever language is loaded. It can still be replaced through the property setter.
			CashRegisterScopeBeleg = "Beleg";

			CashRegisterPaymentTypeNone = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeNone") ;
			CashRegisterPaymentTypeBar = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeBar") ;
			CashRegisterPaymentTypeUeberweisung = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeUeberweisung") ;
			CashRegisterPaymentTypeKreditkarte = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeKreditkarte") ;
			CashRegisterPaymentTypeKontokarte = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeKontokarte") ;
			CashRegisterPaymentTypePayPal = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypePayPal") ;
			CashRegisterPaymentTypeGutschein = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeGutschein") ;
			CashRegisterPaymentTypeOffen = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeOffen") ;
			CashRegisterPaymentTypeUnknown = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeUnknown") ;
			CashRegisterPaymentTypeBankomat = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeBankomat") ;
			CashRegisterPaymentTypeErlagschein = ClsGlobal.cLanguage.Read("generally_msgCashRegisterPaymentTypeErlagschein") ;

			CashRegisterDepRowActionNone = ClsGlobal.cLanguage.Read("generally_msgDepRowActionNone") ;
			CashRegisterDepRowActionNew = ClsGlobal.cLanguage.Read("generally_msgDepRowActionNew") ;
			CashRegisterDepRowActionChanged = ClsGlobal.cLanguage.Read("generally_msgDepRowActionChanged") ;
			CashRegisterDepRowActionProductChanged = ClsGlobal.cLanguage.Read("generally_msgDepRowActionProductChanged") ;
			CashRegisterDepRowActionQuantityChanged = ClsGlobal.cLanguage.Read("generally_msgDepRowActionQuantityChanged") ;
			CashRegisterDepRowActionPriceChanged = ClsGlobal.cLanguage.Read("generally_msgDepRowActionPriceChanged") ;
			CashRegisterDepRowActionTaxChanged = ClsGlobal.cLanguage.Read("generally_msgDepRowActionTaxChanged") ;
			CashRegisterDepRowActionNoChange = ClsGlobal.cLanguage.Read("generally_msgDepRowActionNoChange") ;
			// Unlike the other row action texts, this key uses the generally_msgCashRegisterAction
			// prefix. Renaming the DepRowAction keys as a group must leave this one as it is, or
			// the entry in the language settings must be renamed with it.
			CashRegisterDepRowActionDeleted = ClsGlobal.cLanguage.Read("generally_msgCashRegisterActionDeleted");
		}

		/// <summary>
		/// Get string representation of CashRegisterAction
		/// </summary>
		public string GetString( CashRegisterAction action )
		{
			// The initial empty string is never returned, because every branch of the switch,
			// including default, assigns retVal.
			string retVal = "";
			switch( action )
			{
				case CashRegisterAction.New:
					retVal = CashRegisterActionNew;
					break;
				case CashRegisterAction.Change:
					retVal = CashRegisterActionChange;
					break;
				case CashRegisterAction.OpenToPaid:
					retVal = CashRegisterActionOpenToPaid;
					break;
				case CashRegisterAction.PartiallyPaid:
					retVal = CashRegisterActionPartiallyPaid;
					break;
				case CashRegisterAction.NoChange:
					retVal = CashRegisterActionNoChange;
					break;
				case CashRegisterAction.CustomerChanged:
					retVal = CashRegisterActionCustomerChanged;
					break;
				case CashRegisterAction.Storno:
					retVal = CashRegisterActionStorno;
					break;
				case CashRegisterAction.Update:
					retVal = CashRegisterActionUpdate;
					break;
				// CashRegisterAction.None, and any value not listed above, falls through to the
				// None text. This also covers integers cast to the enum that have no named member.
				default:
					retVal = CashRegisterActionNone;
					break;
			}

			return retVal;
		}

		/// <summary>
		/// Get string representation of CashRegisterScope
		/// </summary>
		public string GetString( CashRegisterScope scope )
		{
			// As in the other overloads, the empty start value is always overwritten before the
			// return.
			string retVal = "";
			switch( scope )
			{
				case CashRegisterScope.Rechnung:
					retVal = CashRegisterScopeRechnung;
					break;
				case CashRegisterScope.Beleg:
					retVal = CashRegisterScopeBeleg;
					break;
				case CashRegisterScope.Entnahme:
					retVal = CashRegisterScopeEntnahme;
					break;
				case CashRegisterScope.Monatsbeleg:
					retVal = CashRegisterScopeMonatsbeleg;
					break;
				case CashRegisterScope.Gutschrift:
					retVal = CashRegisterScopeGutschrift;
					break;
				case CashRegisterScope.Konfiguration:
					retVal = CashRegisterScopeKonfiguration;
					break;
				case CashRegisterScope.Einlage:
					retVal = CashRegisterScopeEinlage;
					break;
				case CashRegisterScope.Mahnung:
					retVal = CashRegisterScopeMahnung;
					break;
				case CashRegisterScope.Tagesabschluss:
					// Tagesabschluss has no property and no language key. This literal is returned
					// in every language, and no setter can change it.
					retVal = "Tagesabschluss";
					break;
				case CashRegisterScope.Rechnungsprogramm:
					retVal = CashRegisterScopeRechnungsprogramm;
					break;
				case CashRegisterScope.Jahresbeleg:
					retVal = CashRegisterScopeJahresbeleg;
					break;
				case CashRegisterScope.Startbeleg:
					retVal = CashRegisterScopeStartBeleg;
					break;
				// Values without a case fall back to the None text. This includes
				// CashRegisterScope.None and any scope added to the enum without a case here.
				default:
					retVal = CashRegisterScopeNone;
					break;
			}

			return retVal;
		}

		/// <summary>
		/// Get string representation of CashRegisterPaymentType
		/// </summary>
		public string GetString( CashRegisterPaymentType paymentType )
		{
			string retVal = "";
			switch( paymentType )
			{
				case CashRegisterPaymentType.Bar:
					retVal = CashRegisterPaymentTypeBar;
					break;
				case CashRegisterPaymentType.Ueberweisung:
					retVal = CashRegisterPaymentTypeUeberweisung;
					break;
				case CashRegisterPaymentType.Erlagschein:
					retVal = CashRegisterPaymentTypeErlagschein;
					break;
				case CashRegisterPaymentType.Offen:
					retVal = CashRegisterPaymentTypeOffen;
					break;
				case CashRegisterPaymentType.Kreditkarte:
					retVal = CashRegisterPaymentTypeKreditkarte;
					break;
				case CashRegisterPaymentType.Kontokarte:
					retVal = CashRegisterPaymentTypeKontokarte;
					break;
				case CashRegisterPaymentType.Gutschein:
					retVal = CashRegisterPaymentTypeGutschein;
					break;
				case CashRegisterPaymentType.PayPal:
					retVal = CashRegisterPaymentTypePayPal;
					break;
				case CashRegisterPaymentType.Bankomat:
					retVal = CashRegisterPaymentTypeBankomat;
					break;
				// Unknown has its own text and is kept apart from the default branch, which
				// returns the None text.
				case CashRegisterPaymentType.Unknown:
					retVal = CashRegisterPaymentTypeUnknown;
					break;
				// CashRegisterPaymentType.None, and any unlisted or cast value, yields the None
				// text.
				default:
					retVal = CashRegisterPaymentTypeNone;
					break;
			}

			return retVal;

		}

		/// <summary>
		/// Get string representation of CashRegisterDepRowAction
		/// </summary>
		public string GetString( CashRegisterDepRowAction rowAction )
		{
			string retVal = "";
			switch( rowAction )
			{
				case CashRegisterDepRowAction.New:
					retVal = CashRegisterDepRowActionNew;
					break;
				case CashRegisterDepRowAction.NoChange:
					retVal = CashRegisterDepRowActionNoChange;
					break;
				case CashRegisterDepRowAction.Changed:
					retVal = CashRegisterDepRowActionChanged;
					break;
				case CashRegisterDepRowAction.PriceChanged:
					retVal = CashRegisterDepRowActionPriceChanged;
					break;
				case CashRegisterDepRowAction.QuantityChanged:
					retVal = CashRegisterDepRowActionQuantityChanged;
					break;
				case CashRegisterDepRowAction.Deleted:
					retVal = CashRegisterDepRowActionDeleted;
					break;
				case CashRegisterDepRowAction.ProductChanged:
					retVal = CashRegisterDepRowActionProductChanged;
					break;
				case CashRegisterDepRowAction.TaxChanged:
					retVal = CashRegisterDepRowActionTaxChanged;
					break;
				// CashRegisterDepRowAction.None, and any value without a case, yields the None
				// text.
				default:
					retVal = CashRegisterDepRowActionNone;
					break;
			}

			return retVal;
		}
	}
}

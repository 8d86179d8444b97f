/*
 * Holds the data of one DepRow: its position and row numbers, a CashRegisterDepRowAction, product
 * number and name, quantity, unit price, discount, net, tax and gross values. Every property
 * stores and returns its field unchanged, except ProduktName, which shortens long text. No
 * property computes one amount from another, so callers must keep the values consistent
 * themselves.
 */
using System.Windows.Forms;

namespace Calmeto
{
  public class DepRow
  {
    #region Membervariablen

    private long positionNr;
    private long depNr;
    private CashRegisterDepRowAction aktion;
    private long produktNr;
    private string produktName;
    private double menge;
    private decimal einzelPreis;
    /// <summary>
    /// The discount and tax rates are doubles, while their amounts are decimals; the class never
    /// converts between the two.
    /// </summary>
    private double rabattSatz;
    private decimal rabattBetrag;
    /// <summary>
    /// Net, tax and gross are stored as given; nothing here checks that net plus tax equals gross.
    /// </summary>
    private decimal betragNetto;
    private double steuerSatz;
    private decimal steuerBetrag;
    private decimal betragBrutto;

    #endregion Membervariablen

    #region Konstruktor, Destruktor

    /// <summary>
    /// Starts with -1 in PositionNr, DepNr and ProduktNr, Aktion set to None, an empty name, and
    /// zero in every quantity, rate and amount.
    /// </summary>
    public DepRow()
    {
      positionNr = -1;
      depNr = -1;
      aktion = CashRegisterDepRowAction.None;
      produktNr = -1;
      produktName = "";
      menge = 0;
      einzelPreis = 0;
      rabattSatz = 0;
      rabattBetrag = 0;
      betragNetto = 0;
      steuerSatz = 0;
      steuerBetrag = 0;
      betragBrutto = 0;
    }

    #endregion Konstruktor, Destruktor

    #region Properties

    public long PositionNr
    {
      get
      {
        return positionNr;
      }
      set
      {
        positionNr = value;
      }
    }

    public long DepNr
    {
      get
      {
        return depNr;
      }
      set
      {
        depNr = value;
      }
    }

    public CashRegisterDepRowAction Aktion
    {
      get
      {
        return aktion;
      }
      set
      {
        aktion = value;
      }
    }

    public long ProduktNr
    {
      get
      {
        return produktNr;
      }
      set
      {
        produktNr = value;
      }
    }

    public string ProduktName
    {
      get
      {
        return produktName;
      }
      set
      {
        // Text over 255 characters keeps only its first 255. For example, a 300-character name is
        // stored as characters 0 through 254, while shorter text is stored whole.
        if (value.Length > 255)
          produktName = value.Substring(0, 255);
        else
          produktName = value;
      }
    }

    public double Menge
    {
      get
      {
        return menge;
      }
      set
      {
        menge = value;
      }
    }

    public decimal Einzelpreis
    {
      get
      {
        return einzelPreis;
      }
      set
      {
        einzelPreis = value;
      }
    }

    public double Rabattsatz
    {
      get
      {
        return rabattSatz;
      }
      set
      {
        rabattSatz = value;
      }
    }

    public decimal Rabattbetrag
    {
      get
      {
        return rabattBetrag;
      }
      set
      {
        rabattBetrag = value;
      }
    }

    public decimal BetragNetto
    {
      get
      {
        return betragNetto;
      }
      set
      {
        betragNetto = value;
      }
    }

    public double Steuersatz
    {
      get
      {
        return steuerSatz;
      }
      set
      {
        steuerSatz = value;
      }
    }

    public decimal Steuerbetrag
    {
      get
      {
        return steuerBetrag;
      }
      set
      {
        steuerBetrag = value;
      }
    }

    public decimal BetragBrutto
    {
      get
      {
        return betragBrutto;
      }
      set
      {
        betragBrutto = value;
      }
    }

    #endregion Properties
  }
}

/*
 * Holds the calculation of one partial bill: on/off flags, percentages and netto/tax/brutto
 * amounts for the two retentions (Deckungsrücklass, Haftrücklass) and the three construction
 * surcharges, a chain of intermediate totals, and the list of positions in PartBillDetailsItems.
 * An instance is built in one of three ways: empty with percentages from ClsGlobal.cConfig, as a
 * copy of another instance, or from a T_Teilrechnungen row found by uniqueBillNr, which also loads
 * that row's positions. Save inserts the header row and then the positions. Update rewrites the
 * row and then the positions. Both need a positive uniqueBillNr and run in the caller's connection
 * and transaction. Database errors inside the try blocks are logged through ClsLog and turned into
 * default values or false, not rethrown.
 */
using System;
using JetOleDb;
using System.Linq;

namespace Calmeto
{
    /// <summary>
    /// Diese Klasse kümmert sich zusammen mit der Klasse "PartBillDetailsItems" um die Zwischenkalkulation.
    /// Die einzelnen Positionen werden in die Liste der Klasse "PartBillDetailsItems" geschrieben
    /// und dann immer wieder neu kalkuliert
    /// </summary>
    public class PartBillDetails
    {
        /// <summary>
        /// Positions of this partial bill. It starts as an empty PartBillDetailsItems and stays
        /// that way after the parameterless constructor, the null branch of the copy constructor,
        /// or a load that finds no row. The other paths replace it. Save and Update write it after
        /// the header row succeeds.
        /// </summary>
        private PartBillDetailsItems partBillItemList = new PartBillDetailsItems();

        /// <summary>
        /// Running number of the partial bill, -1 after the default constructors. The loading
        /// constructors read it from the lfdPartBillNr column, but Save does not insert it and
        /// Update does not change it.
        /// </summary>
        private long lfdPartBillNr;
        /// <summary>
        /// Key that ties this header and its positions to rows in T_Teilrechnungen. Save, Update
        /// and the item list all work through it. Save and Update refuse to run while it is 0 or
        /// negative, so the -1 from the default constructors has to be replaced through
        /// UniqueBillNr first.
        /// </summary>
        private long uniqueBillNr;

        /// <summary>
        /// Free description text. Only the default and copy constructors assign it; none of the
        /// database methods in this class read or write it.
        /// </summary>
        private string partBillReportDescription;

        /// <summary>
        /// Deckungsrücklass group: a flag, a percentage and the amount split into netto, tax and
        /// brutto. It is the only group switched on by the default constructors. Its percentage
        /// comes from ClsGlobal.cConfig.DRPercent.
        /// </summary>
        private bool deckungsRuecklassInUse;
        private double deckungsRuecklassPercent;
        private decimal deckungsRuecklassAmountNetto;
        private decimal deckungsRuecklassAmountTax;
        private decimal deckungsRuecklassAmountBrutto;

        /// <summary>
        /// Haftrücklass group, switched off by default. Besides the flag, percentage and three
        /// amounts it has a second flag and a duration in months. All seven values are loaded,
        /// copied, inserted and updated together.
        /// </summary>
        private bool haftRuecklassInUse;
        private double haftRuecklassPercent;
        private decimal haftRuecklassAmountNetto;
        private decimal haftRuecklassAmountTax;
        private decimal haftRuecklassAmountBrutto;
        private bool haftRuecklasszurueckfordernInUse;
        private int haftruecklassDurationInMonths;


        /// <summary>
        /// Baugemeinkosten group, off by default, with its percentage from
        /// ClsGlobal.cConfig.BGKPercent. Percentages are held as double here but are sent to the
        /// database as OleDbType.Single parameters, while the three amounts are sent as
        /// OleDbType.Currency.
        /// </summary>
        private bool bauGemeinkostenInUse;
        private double bauGemeinkostenPercent;
        private decimal bauGemeinkostenAmountNetto;
        private decimal bauGemeinkostenAmountTax;
        private decimal bauGemeinkostenAmountBrutto;

        /// <summary>
        /// Bauversicherung group, off by default, with its percentage from
        /// ClsGlobal.cConfig.BVPercent. It follows the same flag, percentage and netto/tax/brutto
        /// layout as the other groups.
        /// </summary>
        private bool bauVersicherungInUse;
        private double bauVersicherungPercent;
        private decimal bauVersicherungAmountNetto;
        private decimal bauVersicherungAmountTax;
        private decimal bauVersicherungAmountBrutto;

        /// <summary>
        /// Bauschäden group, off by default, with its percentage from
        /// ClsGlobal.cConfig.BSCHPercent. Same layout and same persistence as the other surcharge
        /// groups.
        /// </summary>
        private bool bauSchaedenInUse;
        private double bauSchaedenPercent;
        private decimal bauSchaedenAmountNetto;
        private decimal bauSchaedenAmountTax;
        private decimal bauSchaedenAmountBrutto;

        /// <summary>
        /// Intermediate totals named after each stage (Leistungen, partial bills, retention, the
        /// three surcharges, Skonto), followed by the final netto, tax and brutto. No method in
        /// this class computes them. They are set through their properties and carried over by the
        /// copy constructor, but they are not part of the load, insert or update. An instance read
        /// from the database therefore has all of them at 0.
        /// </summary>
        private decimal zwischenAmountNachLeistungenNetto = 0;
        private decimal zwischenAmountNachLeistungenTax = 0;
        private decimal zwischenAmountNachLeistungenBrutto = 0;
        private decimal zwischenAmountNachPartBillsNetto = 0;
        private decimal zwischenAmountNachPartBillsTax = 0;
        private decimal zwischenAmountNachPartBillsBrutto = 0;
        private decimal zwischenAmountNachRuecklassNetto = 0;
        private decimal zwischenAmountNachRuecklassTax = 0;
        private decimal zwischenAmountNachRuecklassBrutto = 0;
        private decimal zwischenAmountNachBauGemeinkostenNetto = 0;
        private decimal zwischenAmountNachBauGemeinkostenTax = 0;
        private decimal zwischenAmountNachBauGemeinkostenBrutto = 0;
        private decimal zwischenAmountNachBauVersicherungNetto = 0;
        private decimal zwischenAmountNachBauVersicherungTax = 0;
        private decimal zwischenAmountNachBauVersicherungBrutto = 0;
        private decimal zwischenAmountNachBauSchaedenNetto = 0;
        private decimal zwischenAmountNachBauSchaedenTax = 0;
        private decimal zwischenAmountNachBauSchaedenBrutto = 0;
        private decimal zwischenAmountNachSkonto = 0;
        private decimal endKalkulationAmountNetto = 0;
        private decimal endKalkulationAmountTax = 0;
        private decimal endKalkulationAmountBrutto = 0;
        
        /// <summary>
        /// Creates a partial bill that has not been saved yet. Both numbers are -1, the description
        /// is empty, only the Deckungsrücklass is on, and all amounts are 0. Every percentage and
        /// the Haftrücklass duration are read from ClsGlobal.cConfig at this moment.
        /// </summary>
        public PartBillDetails()
        {
            this.lfdPartBillNr = -1;
            this.uniqueBillNr = -1;

            this.partBillReportDescription = "";

            this.deckungsRuecklassInUse = true;
            // The configured percentage is copied into the field when the instance is created, so
            // changing the configuration later leaves existing instances unchanged. An instance
            // loaded from the database uses the stored percentage instead.
            this.deckungsRuecklassPercent = ClsGlobal.cConfig.DRPercent;
            this.deckungsRuecklassAmountNetto = 0;
            this.deckungsRuecklassAmountTax = 0;
            this.deckungsRuecklassAmountBrutto = 0;

            this.haftRuecklassInUse = false;
            this.haftRuecklassPercent = ClsGlobal.cConfig.HRPercent;
            this.haftRuecklassAmountNetto = 0;
            this.haftRuecklassAmountTax = 0;
            this.haftRuecklassAmountBrutto = 0;
            // The second Haftrücklass flag starts off. The duration below is filled from
            // configuration anyway, so it is ready if the flag is switched on later.
            this.haftRuecklasszurueckfordernInUse = false;
            this.haftruecklassDurationInMonths = ClsGlobal.cConfig.RecallHRAfterMonths;

            this.bauGemeinkostenInUse = false;
            this.bauGemeinkostenPercent = ClsGlobal.cConfig.BGKPercent;
            this.bauGemeinkostenAmountNetto = 0;
            this.bauGemeinkostenAmountTax = 0;
            this.bauGemeinkostenAmountBrutto = 0;

            this.bauVersicherungInUse = false;
            this.bauVersicherungPercent = ClsGlobal.cConfig.BVPercent;
            this.bauVersicherungAmountNetto = 0;
            this.bauVersicherungAmountTax = 0;
            this.bauVersicherungAmountBrutto = 0;

            this.bauSchaedenInUse = false;
            this.bauSchaedenPercent = ClsGlobal.cConfig.BSCHPercent;
            this.bauSchaedenAmountNetto = 0;
            this.bauSchaedenAmountTax = 0;
            this.bauSchaedenAmountBrutto = 0;

            this.zwischenAmountNachLeistungenNetto = 0;
            this.zwischenAmountNachLeistungenTax = 0;
            this.zwischenAmountNachPartBillsNetto = 0;
            this.zwischenAmountNachRuecklassNetto = 0;
            this.zwischenAmountNachRuecklassTax = 0;
            this.zwischenAmountNachRuecklassBrutto = 0;
            this.zwischenAmountNachBauGemeinkostenNetto = 0;
            this.zwischenAmountNachBauGemeinkostenTax = 0;
            this.zwischenAmountNachBauGemeinkostenBrutto = 0;
            this.zwischenAmountNachBauVersicherungNetto = 0;
            this.zwischenAmountNachBauVersicherungTax = 0;
            this.zwischenAmountNachBauVersicherungBrutto = 0;
            this.zwischenAmountNachBauSchaedenNetto = 0;
            this.zwischenAmountNachBauSchaedenTax = 0;
            this.zwischenAmountNachBauSchaedenBrutto = 0;
            this.zwischenAmountNachSkonto = 0;
            this.endKalkulationAmountNetto = 0;
            this.endKalkulationAmountTax = 0;
            this.endKalkulationAmountTax = 0;
            
        }

        /// <summary>
        /// Copy constructor. With a source instance, every value is taken over through the source's
        /// properties, including the intermediate and final totals and the positions. With null,
        /// the new instance gets the same defaults as the parameterless constructor.
        /// </summary>
        public PartBillDetails(PartBillDetails partBill)
        {
            if (partBill != null)
            {
                // All the source properties read here are plain getters, so the copy receives the
                // values exactly as they stand in the source, including a -1 number or amounts
                // that no longer match the percentages.
                this.lfdPartBillNr = partBill.LfdPartBillNr;
                this.uniqueBillNr = partBill.UniqueBillNr;

                this.partBillReportDescription = partBill.PartBillReportDescription;

                this.deckungsRuecklassInUse = partBill.IsDeckungsRuecklassInUse;
                this.deckungsRuecklassPercent = partBill.DeckungsRuecklassPercent;
                this.deckungsRuecklassAmountNetto = partBill.DeckungsRuecklassAmountNetto;
                this.deckungsRuecklassAmountTax = partBill.DeckungsRuecklassAmountTax;
                this.deckungsRuecklassAmountBrutto = partBill.DeckungsRuecklassAmountBrutto;

                this.haftRuecklassInUse = partBill.IsHaftRuecklassInUse;
                this.haftRuecklassPercent = partBill.HaftRuecklassPercent;
                this.haftRuecklassAmountNetto = partBill.HaftRuecklassAmountNetto;
                this.haftRuecklassAmountTax = partBill.HaftRuecklassAmountTax;
                this.haftRuecklassAmountBrutto = partBill.HaftRuecklassAmountBrutto;
                this.haftRuecklasszurueckfordernInUse = partBill.IsHaftRuecklasszurueckfordernInUse;
                this.haftruecklassDurationInMonths = partBill.HaftruecklassDurationInMonths;

                this.bauGemeinkostenInUse = partBill.IsBaugemeinkostenInUse;
                this.bauGemeinkostenPercent = partBill.BauGemeinkostenPercent;
                this.bauGemeinkostenAmountNetto = partBill.BauGemeinkostenAmountNetto;
                this.bauGemeinkostenAmountTax = partBill.BauGemeinkostenAmountTax;
                this.bauGemeinkostenAmountBrutto = partBill.BauGemeinkostenAmountBrutto;

                this.bauVersicherungInUse = partBill.IsBauversicherungInUse;
                this.bauVersicherungPercent = partBill.BauVersicherungPercent;
                this.bauVersicherungAmountNetto = partBill.BauVersicherungAmountNetto;
                this.bauVersicherungAmountTax = partBill.BauVersicherungAmountTax;
                this.bauVersicherungAmountBrutto = partBill.BauVersicherungAmountBrutto;

                this.bauSchaedenInUse = partBill.IsBauschaedenInUse;
                this.bauSchaedenPercent = partBill.BauSchaedenPercent;
                this.bauSchaedenAmountNetto = partBill.BauSchaedenAmountNetto;
                this.bauSchaedenAmountTax = partBill.BauSchaedenAmountTax;
                this.bauSchaedenAmountBrutto = partBill.BauSchaedenAmountBrutto;

                // A new PartBillDetailsItems object is built from the source's list, so the two
                // PartBillDetails instances do not hold the same list object.
                this.partBillItemList = new PartBillDetailsItems(partBill.PartBillItemList);

                this.zwischenAmountNachLeistungenNetto = partBill.ZwischenAmountNachLeistungenNetto;
                this.zwischenAmountNachLeistungenTax = partBill.ZwischenAmountNachLeistungenTax;
                this.zwischenAmountNachLeistungenBrutto = partBill.ZwischenAmountNachLeistungenBrutto;
                this.zwischenAmountNachPartBillsNetto = partBill.ZwischenAmountNachPartBillsNetto;
                this.zwischenAmountNachPartBillsTax = partBill.ZwischenAmountNachPartBillsTax;
                this.zwischenAmountNachPartBillsBrutto = partBill.ZwischenAmountNachPartBillsBrutto;
                this.zwischenAmountNachRuecklassNetto = partBill.ZwischenAmountNachRuecklassNetto;
                this.zwischenAmountNachRuecklassTax = partBill.ZwischenAmountNachRuecklassTax;
                this.zwischenAmountNachRuecklassBrutto = partBill.ZwischenAmountNachRuecklassBrutto;
                this.zwischenAmountNachBauGemeinkostenNetto = partBill.ZwischenAmountNachBauGemeinkostenNetto;
                this.zwischenAmountNachBauGemeinkostenTax = partBill.ZwischenAmountNachBauGemeinkostenTax;
                this.zwischenAmountNachBauGemeinkostenBrutto = partBill.ZwischenAmountNachBauGemeinkostenBrutto;
                this.zwischenAmountNachBauVersicherungNetto = partBill.ZwischenAmountNachBauVersicherungNetto;
                this.zwischenAmountNachBauVersicherungTax = partBill.ZwischenAmountNachBauVersicherungTax;
                this.zwischenAmountNachBauVersicherungBrutto = partBill.ZwischenAmountNachBauVersicherungBrutto;
                this.zwischenAmountNachBauSchaedenNetto = partBill.ZwischenAmountNachBauSchaedenNetto;
                this.zwischenAmountNachBauSchaedenTax = partBill.ZwischenAmountNachBauSchaedenTax;
                this.zwischenAmountNachBauSchaedenBrutto = partBill.ZwischenAmountNachBauSchaedenBrutto;
                this.zwischenAmountNachSkonto = partBill.ZwischenAmountNachSkonto;
                this.endKalkulationAmountNetto = partBill.EndKalkulationAmountNetto;
                this.endKalkulationAmountTax = partBill.EndKalkulationAmountTax;
                this.endKalkulationAmountBrutto = partBill.EndKalkulationAmountBrutto;
            }
            else
            {
                // Null source: same defaults as the parameterless constructor, with percentages
                // again taken from ClsGlobal.cConfig. partBillItemList keeps the empty list from
                // its field initializer.
                this.lfdPartBillNr = -1;
                this.uniqueBillNr = -1;

                this.partBillReportDescription = "";

                this.deckungsRuecklassInUse = true;
                this.deckungsRuecklassPercent = ClsGlobal.cConfig.DRPercent;
                this.deckungsRuecklassAmountNetto = 0;
                this.deckungsRuecklassAmountTax = 0;
                this.deckungsRuecklassAmountBrutto = 0;

                this.haftRuecklassInUse = false;
                this.haftRuecklassPercent = ClsGlobal.cConfig.HRPercent;
                this.haftRuecklassAmountNetto = 0;
                this.haftRuecklassAmountTax = 0;
                this.haftRuecklassAmountBrutto = 0;
                this.haftRuecklasszurueckfordernInUse = false;
                this.haftruecklassDurationInMonths = ClsGlobal.cConfig.RecallHRAfterMonths;

                this.bauGemeinkostenInUse = false;
                this.bauGemeinkostenPercent = ClsGlobal.cConfig.BGKPercent;
                this.bauGemeinkostenAmountNetto = 0;
                this.bauGemeinkostenAmountTax = 0;
                this.bauGemeinkostenAmountBrutto = 0;

                this.bauVersicherungInUse = false;
                this.bauVersicherungPercent = ClsGlobal.cConfig.BVPercent;
                this.bauVersicherungAmountNetto = 0;
                this.bauVersicherungAmountTax = 0;
                this.bauVersicherungAmountBrutto = 0;

                this.bauSchaedenInUse = false;
                this.bauSchaedenPercent = ClsGlobal.cConfig.BSCHPercent;
                this.bauSchaedenAmountNetto = 0;
                this.bauSchaedenAmountTax = 0;
                this.bauSchaedenAmountBrutto = 0;

                this.zwischenAmountNachLeistungenNetto = 0;
                this.zwischenAmountNachLeistungenTax = 0;
                this.zwischenAmountNachPartBillsNetto = 0;
                this.zwischenAmountNachRuecklassNetto = 0;
                this.zwischenAmountNachRuecklassTax = 0;
                this.zwischenAmountNachRuecklassBrutto = 0;
                this.zwischenAmountNachBauGemeinkostenNetto = 0;
                this.zwischenAmountNachBauGemeinkostenTax = 0;
                this.zwischenAmountNachBauGemeinkostenBrutto = 0;
                this.zwischenAmountNachBauVersicherungNetto = 0;
                this.zwischenAmountNachBauVersicherungTax = 0;
                this.zwischenAmountNachBauVersicherungBrutto = 0;
                this.zwischenAmountNachBauSchaedenNetto = 0;
                this.zwischenAmountNachBauSchaedenTax = 0;
                this.zwischenAmountNachBauSchaedenBrutto = 0;
                this.zwischenAmountNachSkonto = 0;
                this.endKalkulationAmountNetto = 0;
                this.endKalkulationAmountTax = 0;
                this.endKalkulationAmountTax = 0;
            }
        }


        /// <summary>
        /// Loads the header row with the given uniqueBillNr from T_Teilrechnungen on an open
        /// connection, then loads its positions through PartBillDetailsItems with the same number
        /// and connection. Nothing here sets a transaction. When the connection has an open local
        /// transaction, OleDb refuses commands without one, so the three-argument overload is
        /// needed then.
        /// </summary>
        public PartBillDetails(long uniqueBillNr, OleDbConnection conn)
        {
            try
            {
                string strCmd = "SELECT * FROM T_Teilrechnungen WHERE uniqueBillNr = @uniqueBillNr";
                OleDbCommand dbCmd = new OleDbCommand(strCmd, conn);
                // The number is bound as a parameter rather than written into the SQL text. It is
                // the only placeholder, so positional binding is not an issue here.
                dbCmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));
                OleDbDataReader myReader = dbCmd.ExecuteReader();
                // With no matching row nothing is assigned. The numbers stay at the long default 0
                // (not -1), the flags are false, the percentages and amounts are 0, and the item
                // list stays empty. An absent row therefore shows up as UniqueBillNr 0.
                if (myReader.HasRows)
                {
                    // If several rows carry the same number, each one overwrites all fields and
                    // reloads the item list. The last row read wins; for example, with two rows
                    // the values and positions come from the second one.
                    while (myReader.Read())
                    {
                        // Each column is turned into a string and parsed back. A NULL column, or a
                        // text the current culture cannot parse, makes Parse throw. The catch
                        // below logs it, and the instance keeps whatever was assigned before that
                        // column, so a failure at the percentages leaves the amounts already
                        // loaded.
                        this.lfdPartBillNr = long.Parse(myReader["lfdPartBillNr"].ToString());
                        this.uniqueBillNr = long.Parse(myReader["uniqueBillNr"].ToString());
                        this.bauGemeinkostenAmountNetto = decimal.Parse(myReader["bauGemeinkostenAmountNetto"].ToString());
                        this.bauGemeinkostenAmountTax = decimal.Parse(myReader["bauGemeinkostenAmountTax"].ToString());
                        this.bauGemeinkostenAmountBrutto = decimal.Parse(myReader["bauGemeinkostenAmountBrutto"].ToString());
                        this.bauGemeinkostenInUse = bool.Parse(myReader["bauGemeinkostenInUse"].ToString());
                        this.bauGemeinkostenPercent = double.Parse(myReader["bauGemeinkostenPercent"].ToString());
                        this.bauSchaedenAmountNetto = decimal.Parse(myReader["bauSchaedenAmountNetto"].ToString());
                        this.bauSchaedenAmountTax = decimal.Parse(myReader["bauSchaedenAmountTax"].ToString());
                        this.bauSchaedenAmountBrutto = decimal.Parse(myReader["bauSchaedenAmountBrutto"].ToString());
                        this.bauSchaedenInUse = bool.Parse(myReader["bauSchaedenInUse"].ToString());
                        this.bauSchaedenPercent = double.Parse(myReader["bauSchaedenPercent"].ToString());
                        this.bauVersicherungAmountNetto = decimal.Parse(myReader["bauVersicherungAmountNetto"].ToString());
                        this.bauVersicherungAmountTax = decimal.Parse(myReader["bauVersicherungAmountTax"].ToString());
                        this.bauVersicherungAmountBrutto = decimal.Parse(myReader["bauVersicherungAmountBrutto"].ToString());
                        this.bauVersicherungInUse = bool.Parse(myReader["bauVersicherungInUse"].ToString());
                        this.bauVersicherungPercent = double.Parse(myReader["bauVersicherungPercent"].ToString());
                        this.deckungsRuecklassAmountNetto = decimal.Parse(myReader["deckungsRuecklassAmountNetto"].ToString());
                        this.deckungsRuecklassAmountTax = decimal.Parse(myReader["deckungsRuecklassAmountTax"].ToString());
                        this.deckungsRuecklassAmountBrutto = decimal.Parse(myReader["deckungsRuecklassAmountBrutto"].ToString());
                        this.deckungsRuecklassInUse = bool.Parse(myReader["deckungsRuecklassInUse"].ToString());
                        this.deckungsRuecklassPercent = double.Parse(myReader["deckungsRuecklassPercent"].ToString());
                        this.haftRuecklassAmountNetto = decimal.Parse(myReader["haftRuecklassAmountNetto"].ToString());
                        this.haftRuecklassAmountTax = decimal.Parse(myReader["haftRuecklassAmountTax"].ToString());
                        this.haftRuecklassAmountBrutto = decimal.Parse(myReader["haftRuecklassAmountBrutto"].ToString());
                        this.haftRuecklassInUse = bool.Parse(myReader["haftRuecklassInUse"].ToString());
                        this.haftRuecklassPercent = double.Parse(myReader["haftRuecklassPercent"].ToString());
                        this.haftRuecklasszurueckfordernInUse = bool.Parse(myReader["haftRuecklasszurueckfordernInUse"].ToString());
                        this.haftruecklassDurationInMonths = int.Parse(myReader["haftruecklassDurationInMonths"].ToString());
                        // The positions are loaded with the number just read from the row, which
                        // equals the argument because the query filters on it.
                        this.partBillItemList = new PartBillDetailsItems(this.uniqueBillNr, conn);
                    }
                }
                myReader.Close();
                myReader.Dispose();
                dbCmd.Dispose();
            }
            catch (Exception exp)
            {
                // The error is logged and swallowed, so the constructor always returns an object.
                // A failed load can only be recognised from the field values, such as UniqueBillNr
                // still being 0.
                ClsLog.Instance.LOG_ERR("PartBillDetails::PartBillDetails(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Same load as the two-argument constructor, but the header query and the item load both
        /// run inside the given transaction. This is the overload to use while a transaction is
        /// open on the connection, for example to read back rows written earlier in that
        /// transaction.
        /// </summary>
        public PartBillDetails(long uniqueBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                string strCmd = "SELECT * FROM T_Teilrechnungen WHERE uniqueBillNr = @uniqueBillNr";
                OleDbCommand dbCmd = new OleDbCommand(strCmd, conn);
                // This must be the transaction currently open on conn. Rows it has written but not
                // yet committed are then visible to this query.
                dbCmd.Transaction = trans;
                dbCmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));
                OleDbDataReader myReader = dbCmd.ExecuteReader();
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        this.lfdPartBillNr = long.Parse(myReader["lfdPartBillNr"].ToString());
                        this.uniqueBillNr = long.Parse(myReader["uniqueBillNr"].ToString());
                        this.bauGemeinkostenAmountNetto = decimal.Parse(myReader["bauGemeinkostenAmountNetto"].ToString());
                        this.bauGemeinkostenAmountTax = decimal.Parse(myReader["bauGemeinkostenAmountTax"].ToString());
                        this.bauGemeinkostenAmountBrutto = decimal.Parse(myReader["bauGemeinkostenAmountBrutto"].ToString());
                        this.bauGemeinkostenInUse = bool.Parse(myReader["bauGemeinkostenInUse"].ToString());
                        this.bauGemeinkostenPercent = double.Parse(myReader["bauGemeinkostenPercent"].ToString());
                        this.bauSchaedenAmountNetto = decimal.Parse(myReader["bauSchaedenAmountNetto"].ToString());
                        this.bauSchaedenAmountTax = decimal.Parse(myReader["bauSchaedenAmountTax"].ToString());
                        this.bauSchaedenAmountBrutto = decimal.Parse(myReader["bauSchaedenAmountBrutto"].ToString());
                        this.bauSchaedenInUse = bool.Parse(myReader["bauSchaedenInUse"].ToString());
                        this.bauSchaedenPercent = double.Parse(myReader["bauSchaedenPercent"].ToString());
                        this.bauVersicherungAmountNetto = decimal.Parse(myReader["bauVersicherungAmountNetto"].ToString());
                        this.bauVersicherungAmountTax = decimal.Parse(myReader["bauVersicherungAmountTax"].ToString());
                        this.bauVersicherungAmountBrutto = decimal.Parse(myReader["bauVersicherungAmountBrutto"].ToString());
                        this.bauVersicherungInUse = bool.Parse(myReader["bauVersicherungInUse"].ToString());
                        this.bauVersicherungPercent = double.Parse(myReader["bauVersicherungPercent"].ToString());
                        this.deckungsRuecklassAmountNetto = decimal.Parse(myReader["deckungsRuecklassAmountNetto"].ToString());
                        this.deckungsRuecklassAmountTax = decimal.Parse(myReader["deckungsRuecklassAmountTax"].ToString());
                        this.deckungsRuecklassAmountBrutto = decimal.Parse(myReader["deckungsRuecklassAmountBrutto"].ToString());
                        this.deckungsRuecklassInUse = bool.Parse(myReader["deckungsRuecklassInUse"].ToString());
                        this.deckungsRuecklassPercent = double.Parse(myReader["deckungsRuecklassPercent"].ToString());
                        this.haftRuecklassAmountNetto = decimal.Parse(myReader["haftRuecklassAmountNetto"].ToString());
                        this.haftRuecklassAmountTax = decimal.Parse(myReader["haftRuecklassAmountTax"].ToString());
                        this.haftRuecklassAmountBrutto = decimal.Parse(myReader["haftRuecklassAmountBrutto"].ToString());
                        this.haftRuecklassInUse = bool.Parse(myReader["haftRuecklassInUse"].ToString());
                        this.haftRuecklassPercent = double.Parse(myReader["haftRuecklassPercent"].ToString());
                        this.haftRuecklasszurueckfordernInUse = bool.Parse(myReader["haftRuecklasszurueckfordernInUse"].ToString());
                        this.haftruecklassDurationInMonths = int.Parse(myReader["haftruecklassDurationInMonths"].ToString());
                        // The positions are read in the same transaction as the header, so both
                        // parts see the same uncommitted state.
                        this.partBillItemList = new PartBillDetailsItems(this.uniqueBillNr, conn, trans);
                    }
                }
                myReader.Close();
                myReader.Dispose();
                dbCmd.Dispose();
            }
            catch (Exception exp)
            {
                // As in the other loading constructor, errors are only logged. The instance may be
                // partly filled or left at its type defaults.
                ClsLog.Instance.LOG_ERR("PartBillDetails::PartBillDetails(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Read-only reference. Callers can change the positions inside the list but cannot replace
        /// the list, and Save and Update always write the list held here.
        /// </summary>
        public PartBillDetailsItems PartBillItemList
        {
            get { return this.partBillItemList; }
        }

        public long LfdPartBillNr
        {
            get { return this.lfdPartBillNr; }
            set { this.lfdPartBillNr = value; }
        }

        /// <summary>
        /// Setting UniqueBillNr is how a new bill gets the positive number that Save and Update
        /// demand. The setter itself does not check the value; the checks are in Save, Update and
        /// Exist(long, ...).
        /// </summary>
        public long UniqueBillNr
        {
            get { return this.uniqueBillNr; }
            set { this.uniqueBillNr = value; }
        }

        public string PartBillReportDescription
        {
            get { return this.partBillReportDescription; }
            set { this.partBillReportDescription = value; }
        }

        /// <summary>
        /// The flag, percentage and amount properties below are plain pass-throughs with no checks
        /// or recalculation. Setting a percentage does not change the matching netto, tax or brutto
        /// amounts; those must be set separately before Save or Update.
        /// </summary>
        public bool IsDeckungsRuecklassInUse
        {
            get { return this.deckungsRuecklassInUse; }
            set { this.deckungsRuecklassInUse = value; }
        }

        public double DeckungsRuecklassPercent
        {
            get { return this.deckungsRuecklassPercent; }
            set { this.deckungsRuecklassPercent = value; }
        }

        public decimal DeckungsRuecklassAmountNetto
        {
            get { return deckungsRuecklassAmountNetto; }
            set { this.deckungsRuecklassAmountNetto = value; }
        }

        public decimal DeckungsRuecklassAmountTax
        {
            get { return deckungsRuecklassAmountTax; }
            set { this.deckungsRuecklassAmountTax = value; }
        }

        public decimal DeckungsRuecklassAmountBrutto
        {
            get { return deckungsRuecklassAmountBrutto; }
            set { this.deckungsRuecklassAmountBrutto = value; }
        }

        public bool IsHaftRuecklassInUse
        {
            get { return this.haftRuecklassInUse; }
            set { this.haftRuecklassInUse = value; }
        }
        public bool IsHaftRuecklasszurueckfordernInUse
        {
            get { return this.haftRuecklasszurueckfordernInUse; }
            set { this.haftRuecklasszurueckfordernInUse = value; }
        }
        /// <summary>
        /// Held as double in memory but written as OleDbType.Single and read back with double.Parse
        /// of the stored value.
        /// </summary>
        public double HaftRuecklassPercent
        {
            get { return this.haftRuecklassPercent; }
            set { this.haftRuecklassPercent = value; }
        }

        public decimal HaftRuecklassAmountNetto
        {
            get { return haftRuecklassAmountNetto; }
            set { this.haftRuecklassAmountNetto = value; }
        }

        public decimal HaftRuecklassAmountTax
        {
            get { return haftRuecklassAmountTax; }
            set { this.haftRuecklassAmountTax = value; }
        }

        public decimal HaftRuecklassAmountBrutto
        {
            get { return haftRuecklassAmountBrutto; }
            set { this.haftRuecklassAmountBrutto = value; }
        }

        /// <summary>
        /// Duration in months as an int. The default constructors take it from
        /// ClsGlobal.cConfig.RecallHRAfterMonths; the loading constructors read the
        /// haftruecklassDurationInMonths column.
        /// </summary>
        public int HaftruecklassDurationInMonths
        {
            get { return this.haftruecklassDurationInMonths; }
            set { this.haftruecklassDurationInMonths = value; }
        }


        public bool IsBaugemeinkostenInUse
        {
            get { return this.bauGemeinkostenInUse; }
            set { this.bauGemeinkostenInUse = value; }
        }

        public double BauGemeinkostenPercent
        {
            get { return this.bauGemeinkostenPercent; }
            set { this.bauGemeinkostenPercent = value; }
        }

        public decimal BauGemeinkostenAmountNetto
        {
            get { return this.bauGemeinkostenAmountNetto; }
            set { this.bauGemeinkostenAmountNetto = value; }
        }

        public decimal BauGemeinkostenAmountTax
        {
            get { return this.bauGemeinkostenAmountTax; }
            set { this.bauGemeinkostenAmountTax = value; }
        }

        public decimal BauGemeinkostenAmountBrutto
        {
            get { return this.bauGemeinkostenAmountBrutto; }
            set { this.bauGemeinkostenAmountBrutto = value; }
        }


        public bool IsBauversicherungInUse
        {
            get { return this.bauVersicherungInUse; }
            set { this.bauVersicherungInUse = value; }
        }

        public double BauVersicherungPercent
        {
            get { return this.bauVersicherungPercent; }
            set { this.bauVersicherungPercent = value; }
        }

        public decimal BauVersicherungAmountNetto
        {
            get { return this.bauVersicherungAmountNetto; }
            set { this.bauVersicherungAmountNetto = value; }
        }

        public decimal BauVersicherungAmountTax
        {
            get { return this.bauVersicherungAmountTax; }
            set { this.bauVersicherungAmountTax = value; }
        }

        public decimal BauVersicherungAmountBrutto
        {
            get { return this.bauVersicherungAmountBrutto; }
            set { this.bauVersicherungAmountBrutto = value; }
        }


        public bool IsBauschaedenInUse
        {
            get { return this.bauSchaedenInUse; }
            set { this.bauSchaedenInUse = value; }
        }

        public double BauSchaedenPercent
        {
            get { return this.bauSchaedenPercent; }
            set { this.bauSchaedenPercent = value; }
        }

        public decimal BauSchaedenAmountNetto
        {
            get { return this.bauSchaedenAmountNetto; }
            set { this.bauSchaedenAmountNetto = value; }
        }

        public decimal BauSchaedenAmountTax
        {
            get { return this.bauSchaedenAmountTax; }
            set { this.bauSchaedenAmountTax = value; }
        }

        public decimal BauSchaedenAmountBrutto
        {
            get { return this.bauSchaedenAmountBrutto; }
            set { this.bauSchaedenAmountBrutto = value; }
        }

        /// <summary>
        /// The intermediate-total properties exist only in memory. The copy constructor carries
        /// them over, but this class never saves them to or loads them from T_Teilrechnungen.
        /// </summary>
        public decimal ZwischenAmountNachLeistungenNetto
        {
            get { return zwischenAmountNachLeistungenNetto; }
            set { zwischenAmountNachLeistungenNetto = value; }
        }
        public decimal ZwischenAmountNachLeistungenTax
        {
            get { return zwischenAmountNachLeistungenTax; }
            set { zwischenAmountNachLeistungenTax = value; }
        }
        public decimal ZwischenAmountNachLeistungenBrutto
        {
            get { return zwischenAmountNachLeistungenBrutto; }
            set { zwischenAmountNachLeistungenBrutto = value; }
        }

        public decimal ZwischenAmountNachPartBillsNetto
        {
            get { return zwischenAmountNachPartBillsNetto; }
            set { zwischenAmountNachPartBillsNetto = value; }
        }
        public decimal ZwischenAmountNachPartBillsTax
        {
            get { return zwischenAmountNachPartBillsTax; }
            set { zwischenAmountNachPartBillsTax = value; }
        }
        public decimal ZwischenAmountNachPartBillsBrutto
        {
            get { return zwischenAmountNachPartBillsBrutto; }
            set { zwischenAmountNachPartBillsBrutto = value; }
        }

        public decimal ZwischenAmountNachRuecklassNetto
        {
            get { return zwischenAmountNachRuecklassNetto; }
            set { zwischenAmountNachRuecklassNetto = value; }
        }
        public decimal ZwischenAmountNachRuecklassTax
        {
            get { return zwischenAmountNachRuecklassTax; }
            set { zwischenAmountNachRuecklassTax = value; }
        }
        public decimal ZwischenAmountNachRuecklassBrutto
        {
            get { return zwischenAmountNachRuecklassBrutto; }
            set { zwischenAmountNachRuecklassBrutto = value; }
        }

        public decimal ZwischenAmountNachBauGemeinkostenNetto
        {
            get { return zwischenAmountNachBauGemeinkostenNetto; }
            set { zwischenAmountNachBauGemeinkostenNetto = value; }
        }
        public decimal ZwischenAmountNachBauGemeinkostenTax
        {
            get { return zwischenAmountNachBauGemeinkostenTax; }
            set { zwischenAmountNachBauGemeinkostenTax = value; }
        }
        public decimal ZwischenAmountNachBauGemeinkostenBrutto
        {
            get { return zwischenAmountNachBauGemeinkostenBrutto; }
            set { zwischenAmountNachBauGemeinkostenBrutto = value; }
        }

        public decimal ZwischenAmountNachBauVersicherungNetto
        {
            get { return zwischenAmountNachBauVersicherungNetto; }
            set { zwischenAmountNachBauVersicherungNetto = value; }
        }
        public decimal ZwischenAmountNachBauVersicherungTax
        {
            get { return zwischenAmountNachBauVersicherungTax; }
            set { zwischenAmountNachBauVersicherungTax = value; }
        }
        public decimal ZwischenAmountNachBauVersicherungBrutto
        {
            get { return zwischenAmountNachBauVersicherungBrutto; }
            set { zwischenAmountNachBauVersicherungBrutto = value; }
        }

        public decimal ZwischenAmountNachBauSchaedenNetto
        {
            get { return zwischenAmountNachBauSchaedenNetto; }
            set { zwischenAmountNachBauSchaedenNetto = value; }
        }
        public decimal ZwischenAmountNachBauSchaedenTax
        {
            get { return zwischenAmountNachBauSchaedenTax; }
            set { zwischenAmountNachBauSchaedenTax = value; }
        }
        public decimal ZwischenAmountNachBauSchaedenBrutto
        {
            get { return zwischenAmountNachBauSchaedenBrutto; }
            set { zwischenAmountNachBauSchaedenBrutto = value; }
        }
        /// <summary>
        /// Unlike the other stages, the Skonto stage has a single value with no netto/tax/brutto
        /// split.
        /// </summary>
        public decimal ZwischenAmountNachSkonto
        {
            get { return zwischenAmountNachSkonto; }
            set { zwischenAmountNachSkonto = value; }
        }
        /// <summary>
        /// Final totals, set from outside like the intermediate ones and likewise not persisted by
        /// this class.
        /// </summary>
        public decimal EndKalkulationAmountNetto
        {
            get { return endKalkulationAmountNetto; }
            set { endKalkulationAmountNetto = value; }
        }
        public decimal EndKalkulationAmountTax
        {
            get { return endKalkulationAmountTax; }
            set { endKalkulationAmountTax = value; }
        }
        public decimal EndKalkulationAmountBrutto
        {
            get { return endKalkulationAmountBrutto; }
            set { endKalkulationAmountBrutto = value; }
        }

        /// <summary>
        /// Returnwert ist "true", wenn die Daten in die Datenbank geschrieben werden konnten
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Stays false unless the insert affects a row and the positions are saved as well. An
            // exception or a non-positive number also leaves it false.
            bool bSaved = false;

            {
                // A number of 0 or less is rejected with a log entry before any SQL runs. This is
                // where the -1 from the default constructors ends up if it was never replaced.
                if (this.uniqueBillNr > 0)
                {
                    try
                    {
                        // Always issues an INSERT. lfdPartBillNr, the description and the
                        // intermediate totals are not among its columns. Exist(long, ...) tells
                        // whether a row with this number is already there, and Update changes an
                        // existing row.
                        string strCmd = "INSERT INTO T_Teilrechnungen(" +
                                        "uniqueBillNr, " +
                                        "deckungsRuecklassInUse, " +
                                        "deckungsruecklassPercent, " +
                                        "deckungsruecklassAmountNetto, " +
                                        "deckungsruecklassAmountTax, " +
                                        "deckungsruecklassAmountBrutto, " +

                                        "haftRuecklassInUse, " +
                                        "haftruecklassPercent, " +
                                        "haftruecklassAmountNetto, " +
                                        "haftruecklassAmountTax, " +
                                        "haftruecklassAmountBrutto, " +
                                        "haftRuecklasszurueckfordernInUse, " +
                                        "haftruecklassDurationInMonths, " +

                                        "bauGemeinkostenInUse, " +
                                        "baugemeinkostenPercent, " +
                                        "baugemeinkostenAmountNetto, " +
                                        "baugemeinkostenAmountTax, " +
                                        "baugemeinkostenAmountBrutto, " +

                                        "bauVersicherungInUse, " +
                                        "bauversicherungPercent, " +
                                        "bauversicherungAmountNetto, " +
                                        "bauversicherungAmountTax, " +
                                        "bauversicherungAmountBrutto, " +

                                        "bauSchaedenInUse, " +
                                        "bauschaedenPercent, " +
                                        "bauschaedenAmountNetto, " +
                                        "bauschaedenAmountTax, " +
                                        "bauschaedenAmountBrutto" +

                                        ")VALUES (" +

                                        "@uniqueBillNr, " +

                                        "@deckungsRuecklassInUse, " +
                                        "@deckungsruecklassPercent, " +
                                        "@deckungsruecklassAmountNetto, " +
                                        "@deckungsruecklassAmountTax, " +
                                        "@deckungsruecklassAmountBrutto, " +

                                        "@haftRuecklassInUse, " +
                                        "@haftruecklassPercent, " +
                                        "@haftruecklassAmountNetto, " +
                                        "@haftruecklassAmountTax, " +
                                        "@haftruecklassAmountBrutto, " +
                                        "@haftRuecklasszurueckfordernInUse, " +
                                        "@haftruecklassDurationInMonths, " +

                                        "@bauGemeinkostenInUse, " +
                                        "@baugemeinkostenPercent, " +
                                        "@baugemeinkostenAmountNetto, " +
                                        "@baugemeinkostenAmountTax, " +
                                        "@baugemeinkostenAmountBrutto, " +

                                        "@bauVersicherungInUse, " +
                                        "@bauversicherungPercent, " +
                                        "@bauversicherungAmountNetto, " +
                                        "@bauversicherungAmountTax, " +
                                        "@bauversicherungAmountBrutto, " +

                                        "@bauSchaedenInUse, " +
                                        "@bauschaedenPercent, " +
                                        "@bauschaedenAmountNetto, " +
                                        "@bauschaedenAmountTax, " +
                                        "@bauschaedenAmountBrutto" +

                                        ")";

                        // The command runs in the caller's transaction, and committing or rolling
                        // back is left to the caller. If the item save fails after the header
                        // insert, the inserted header row is still pending in that transaction.
                        OleDbCommand dbCmd = new OleDbCommand(strCmd, conn);

                        dbCmd.Transaction = transaction;

                        // OleDb binds parameters by position, not by name, so the Add calls must
                        // follow the exact order of the placeholders in the VALUES list. For
                        // example, adding @haftruecklassPercent before @haftRuecklassInUse would
                        // send the percentage to the flag column.
                        dbCmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));

                        // Boolean flags are added without an explicit OleDbType, so the parameter
                        // type is inferred from the bool value.
                        dbCmd.Parameters.Add(new OleDbParameter("@deckungsRuecklassInUse", deckungsRuecklassInUse));

                        // Percentages are sent as OleDbType.Single, converted from the double
                        // field.
                        OleDbParameter par = new OleDbParameter("@deckungsruecklassPercent", OleDbType.Single);
                        par.Value = this.deckungsRuecklassPercent;
                        dbCmd.Parameters.Add(par);

                        // Amounts are sent as OleDbType.Currency, which takes the decimal fields.
                        // The same percent-then-three-amounts pattern repeats for every group, and
                        // the order must match the column list.
                        par = new OleDbParameter("@deckungsruecklassAmountNetto", OleDbType.Currency);
                        par.Value = this.deckungsRuecklassAmountNetto;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@deckungsruecklassAmountTax", OleDbType.Currency);
                        par.Value = this.deckungsRuecklassAmountTax;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@deckungsruecklassAmountBrutto", OleDbType.Currency);
                        par.Value = this.deckungsRuecklassAmountBrutto;
                        dbCmd.Parameters.Add(par);


                        dbCmd.Parameters.Add(new OleDbParameter("@haftRuecklassInUse", haftRuecklassInUse));

                        par = new OleDbParameter("@haftruecklassPercent", OleDbType.Single);
                        par.Value = this.haftRuecklassPercent;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@haftruecklassAmountNetto", OleDbType.Currency);
                        par.Value = this.haftRuecklassAmountNetto;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@haftruecklassAmountTax", OleDbType.Currency);
                        par.Value = this.haftRuecklassAmountTax;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@haftruecklassAmountBrutto", OleDbType.Currency);
                        par.Value = this.haftRuecklassAmountBrutto;
                        dbCmd.Parameters.Add(par);

                        // The second Haftrücklass flag and the duration are added untyped like the
                        // other flags; the duration's type is inferred from the int field.
                        dbCmd.Parameters.Add(new OleDbParameter("@haftRuecklasszurueckfordernInUse", haftRuecklasszurueckfordernInUse));

                        dbCmd.Parameters.Add(new OleDbParameter("@haftruecklassDurationInMonths", haftruecklassDurationInMonths));


                        dbCmd.Parameters.Add(new OleDbParameter("@bauGemeinkostenInUse", bauGemeinkostenInUse));

                        par = new OleDbParameter("@baugemeinkostenPercent", OleDbType.Single);
                        par.Value = this.bauGemeinkostenPercent;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@baugemeinkostenAmountNetto", OleDbType.Currency);
                        par.Value = this.bauGemeinkostenAmountNetto;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@baugemeinkostenAmountTax", OleDbType.Currency);
                        par.Value = this.bauGemeinkostenAmountTax;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@baugemeinkostenAmountBrutto", OleDbType.Currency);
                        par.Value = this.bauGemeinkostenAmountBrutto;
                        dbCmd.Parameters.Add(par);


                        dbCmd.Parameters.Add(new OleDbParameter("@bauVersicherungInUse", bauVersicherungInUse));

                        par = new OleDbParameter("@bauversicherungPercent", OleDbType.Single);
                        par.Value = this.bauVersicherungPercent;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@bauversicherungAmountNetto", OleDbType.Currency);
                        par.Value = this.bauVersicherungAmountNetto;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@bauversicherungAmountTax", OleDbType.Currency);
                        par.Value = this.bauVersicherungAmountTax;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@bauversicherungAmountBrutto", OleDbType.Currency);
                        par.Value = this.bauVersicherungAmountBrutto;
                        dbCmd.Parameters.Add(par);


                        dbCmd.Parameters.Add(new OleDbParameter("@bauSchaedenInUse", bauSchaedenInUse));

                        par = new OleDbParameter("@bauschaedenPercent", OleDbType.Single);
                        par.Value = this.bauSchaedenPercent;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@bauschaedenAmountNetto", OleDbType.Currency);
                        par.Value = this.bauSchaedenAmountNetto;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@bauschaedenAmountTax", OleDbType.Currency);
                        par.Value = this.bauSchaedenAmountTax;
                        dbCmd.Parameters.Add(par);

                        par = new OleDbParameter("@bauschaedenAmountBrutto", OleDbType.Currency);
                        par.Value = this.bauSchaedenAmountBrutto;
                        dbCmd.Parameters.Add(par);

                        // The positions are saved only when the header insert reports at least one
                        // affected row. They are written with the same uniqueBillNr, in the same
                        // connection and transaction.
                        if (dbCmd.ExecuteNonQuery() > 0)
                        {
                            if (this.partBillItemList.Save(this.uniqueBillNr, conn, transaction))
                                bSaved = true;
                        }

                        dbCmd.Dispose();
                    }
                    catch (Exception exp)
                    {
                        // Any exception, including one thrown while saving the positions, is
                        // logged and reported as false. The transaction is not rolled back here.
                        ClsLog.Instance.LOG_ERR("PartBillDetails::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                }
                else
                {
                    ClsLog.Instance.LOG_ERR("PartBillDetails::Save(OleDbConnection, OleDbTransaction): uniqueBillNr have to be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }

            return bSaved;
        }

        public bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            // True only when both the header update and the item list update succeed.
            bool versucheInDieDBZuSchreiben = false;

            // Same positive-number check as Save. A rejected number is logged and no SQL runs.
            if (this.uniqueBillNr > 0)
            {
                try
                {
                    // Rewrites all the columns that Save inserts except the key, for the row with
                    // this uniqueBillNr. When no row has that number, ExecuteNonQuery returns 0,
                    // the positions are not touched and the method returns false, so a new bill
                    // has to go through Save first.
                    string strCmd = "UPDATE T_Teilrechnungen SET " +
                                    "deckungsRuecklassInUse = @deckungsRuecklassInUse, " +
                                    "deckungsruecklassPercent=@deckungsruecklassPercent, " +
                                    "deckungsruecklassAmountNetto=@deckungsruecklassAmountNetto, " +
                                    "deckungsruecklassAmountTax=@deckungsruecklassAmountTax, " +
                                    "deckungsruecklassAmountBrutto=@deckungsruecklassAmountBrutto, " +

                                    "haftRuecklassInUse=@haftRuecklassInUse, " +
                                    "haftruecklassPercent=@haftruecklassPercent, " +
                                    "haftruecklassAmountNetto=@haftruecklassAmountNetto, " +
                                    "haftruecklassAmountTax=@haftruecklassAmountTax, " +
                                    "haftruecklassAmountBrutto=@haftruecklassAmountBrutto, " +
                                    "haftRuecklasszurueckfordernInUse=@haftRuecklasszurueckfordernInUse, " +
                                    "haftruecklassDurationInMonths=@haftruecklassDurationInMonths, " +

                                    "bauGemeinkostenInUse=@bauGemeinkostenInUse, " +
                                    "baugemeinkostenPercent=@baugemeinkostenPercent, " +
                                    "baugemeinkostenAmountNetto=@baugemeinkostenAmountNetto, " +
                                    "baugemeinkostenAmountTax=@baugemeinkostenAmountTax, " +
                                    "baugemeinkostenAmountBrutto=@baugemeinkostenAmountBrutto, " +

                                    "bauVersicherungInUse=@bauVersicherungInUse, " +
                                    "bauversicherungPercent=@bauversicherungPercent, " +
                                    "bauversicherungAmountNetto=@bauversicherungAmountNetto, " +
                                    "bauversicherungAmountTax=@bauversicherungAmountTax, " +
                                    "bauversicherungAmountBrutto=@bauversicherungAmountBrutto, " +

                                    "bauSchaedenInUse=@bauSchaedenInUse, " +
                                    "bauschaedenPercent=@bauschaedenPercent, " +
                                    "bauschaedenAmountNetto=@bauschaedenAmountNetto, " +
                                    "bauschaedenAmountTax=@bauschaedenAmountTax, " +
                                    "bauschaedenAmountBrutto=@bauschaedenAmountBrutto " +

                                    "WHERE uniqueBillNr=@uniqueBillNr";

                    OleDbCommand dbCmd = new OleDbCommand(strCmd, conn);

                    // The update runs in the caller's transaction; committing or rolling back is
                    // left to the caller.
                    dbCmd.Transaction = trans;

                    // Positional binding again. The SET placeholders come first and are added in
                    // the order they appear in the text, and @uniqueBillNr comes last because its
                    // placeholder is in the WHERE clause at the end.
                    dbCmd.Parameters.Add(new OleDbParameter("@deckungsRuecklassInUse", deckungsRuecklassInUse));

                    OleDbParameter par = new OleDbParameter("@deckungsruecklassPercent", OleDbType.Single);
                    par.Value = this.deckungsRuecklassPercent;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@deckungsruecklassAmountNetto", OleDbType.Currency);
                    par.Value = this.deckungsRuecklassAmountNetto;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@deckungsruecklassAmountTax", OleDbType.Currency);
                    par.Value = this.deckungsRuecklassAmountTax;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@deckungsruecklassAmountBrutto", OleDbType.Currency);
                    par.Value = this.deckungsRuecklassAmountBrutto;
                    dbCmd.Parameters.Add(par);


                    dbCmd.Parameters.Add(new OleDbParameter("@haftRuecklassInUse", haftRuecklassInUse));

                    par = new OleDbParameter("@haftruecklassPercent", OleDbType.Single);
                    par.Value = this.haftRuecklassPercent;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@haftruecklassAmountNetto", OleDbType.Currency);
                    par.Value = this.haftRuecklassAmountNetto;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@haftruecklassAmountTax", OleDbType.Currency);
                    par.Value = this.haftRuecklassAmountTax;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@haftruecklassAmountBrutto", OleDbType.Currency);
                    par.Value = this.haftRuecklassAmountBrutto;
                    dbCmd.Parameters.Add(par);

                    dbCmd.Parameters.Add(new OleDbParameter("@haftRuecklasszurueckfordernInUse", haftRuecklasszurueckfordernInUse));

                    dbCmd.Parameters.Add(new OleDbParameter("@haftruecklassDurationInMonths", haftruecklassDurationInMonths));


                    dbCmd.Parameters.Add(new OleDbParameter("@bauGemeinkostenInUse", bauGemeinkostenInUse));

                    par = new OleDbParameter("@baugemeinkostenPercent", OleDbType.Single);
                    par.Value = this.bauGemeinkostenPercent;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@baugemeinkostenAmountNetto", OleDbType.Currency);
                    par.Value = this.bauGemeinkostenAmountNetto;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@baugemeinkostenAmountTax", OleDbType.Currency);
                    par.Value = this.bauGemeinkostenAmountTax;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@baugemeinkostenAmountBrutto", OleDbType.Currency);
                    par.Value = this.bauGemeinkostenAmountBrutto;
                    dbCmd.Parameters.Add(par);


                    dbCmd.Parameters.Add(new OleDbParameter("@bauVersicherungInUse", bauVersicherungInUse));

                    par = new OleDbParameter("@bauversicherungPercent", OleDbType.Single);
                    par.Value = this.bauVersicherungPercent;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@bauversicherungAmountNetto", OleDbType.Currency);
                    par.Value = this.bauVersicherungAmountNetto;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@bauversicherungAmountTax", OleDbType.Currency);
                    par.Value = this.bauVersicherungAmountTax;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@bauversicherungAmountBrutto", OleDbType.Currency);
                    par.Value = this.bauVersicherungAmountBrutto;
                    dbCmd.Parameters.Add(par);


                    dbCmd.Parameters.Add(new OleDbParameter("@bauSchaedenInUse", bauSchaedenInUse));

                    par = new OleDbParameter("@bauschaedenPercent", OleDbType.Single);
                    par.Value = this.bauSchaedenPercent;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@bauschaedenAmountNetto", OleDbType.Currency);
                    par.Value = this.bauSchaedenAmountNetto;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@bauschaedenAmountTax", OleDbType.Currency);
                    par.Value = this.bauSchaedenAmountTax;
                    dbCmd.Parameters.Add(par);

                    par = new OleDbParameter("@bauschaedenAmountBrutto", OleDbType.Currency);
                    par.Value = this.bauSchaedenAmountBrutto;
                    dbCmd.Parameters.Add(par);

                    // Must stay the last parameter because it matches the WHERE placeholder. Moved
                    // earlier, it would bind to a SET column and the WHERE clause would receive a
                    // different value.
                    dbCmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));

                    if (dbCmd.ExecuteNonQuery() > 0)
                    {
                        // The positions are updated in the same connection and transaction. Unlike
                        // Save, no bill number is passed to the item list here.
                        if (this.partBillItemList.Update(conn, trans))
                            versucheInDieDBZuSchreiben = true;
                    }

                    dbCmd.Dispose();
                    dbCmd = null;
                }
                catch (Exception exp)
                {
                    // Errors are logged and the method returns false. The header row may already
                    // be changed in the open transaction.
                    ClsLog.Instance.LOG_ERR("PartBillDetails::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("PartBillDetails::Update(): uniqueBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return versucheInDieDBZuSchreiben;
        }

        /// <summary>
        /// Checks whether T_Teilrechnungen holds any row at all. The query has no WHERE clause and
        /// ignores this instance's number, and it runs without a transaction. For example, with
        /// rows only for other bills it still returns true; with an empty table it returns false.
        /// </summary>
        public bool Exist(OleDbConnection conn)
        {
            bool bExist = false;

            try
            {
                string strCmd = "SELECT * FROM T_Teilrechnungen";

                OleDbCommand dbCmd = new OleDbCommand(strCmd, conn);

                OleDbDataReader dbReader;
                dbReader = dbCmd.ExecuteReader();
                if (dbReader.HasRows)
                {
                    // The loop body runs at most once: after the first row, bExist is true and the
                    // condition stops the loop.
                    while (dbReader.Read() && !bExist)
                    {
                        bExist = true;
                    }
                }

                dbReader.Close();
                dbReader.Dispose();
                dbReader = null;

                dbCmd.Dispose();
                dbCmd = null;
            }
            catch (Exception exp)
            {
                // Errors are logged and the method returns false, the same result as an empty
                // table.
                ClsLog.Instance.LOG_ERR("PartBillDetails::Exist(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bExist;
        }


        /// <summary>
        /// Checks whether a header row with the given number exists. The query runs in the caller's
        /// transaction, so a row inserted but not yet committed in that transaction is found.
        /// </summary>
        public bool Exist(long uniqueBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool exist = false;

            try
            {
                // A number of 0 or less is logged and yields false without a query.
                if (uniqueBillNr > 0)
                {
                    string strCmd = "SELECT * FROM T_Teilrechnungen WHERE uniqueBillNr = @uniqueBillNr";

                    OleDbCommand dbCmd = new OleDbCommand(strCmd, conn);

                    dbCmd.Transaction = transaction;

                    dbCmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));

                    OleDbDataReader dbReader;
                    dbReader = dbCmd.ExecuteReader();
                    // Every matching row is read, and any one of them sets the result to true, so
                    // several rows with the same number also give true.
                    while (dbReader.Read())
                    {
                        exist = true;
                    }

                    dbReader.Close();
                    dbReader.Dispose();
                    dbCmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsPartBillDetails::Exist(long, string): uniqueBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                // Errors are logged and false is returned, which is the same result as "no such
                // row", so callers cannot tell a failed query from an absent row.
                ClsLog.Instance.LOG_ERR("ClsPartBillDetails::Exist(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return exist;
        }
    }
}

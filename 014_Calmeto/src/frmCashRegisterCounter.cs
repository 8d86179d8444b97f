/*
 * Shows read-only cash register counters: a total cash balance plus daily, monthly, yearly and
 * total sums, each formatted with two decimals and an " EUR" suffix. On load, two worker threads
 * call back onto the UI thread through Invoke to apply language texts, while GetCurrentData picks
 * the data source. If the cash register module is activated and the RKSV status is RKSV_NOT_ACTIV,
 * all values come from a GtSpeicherstand loaded by connection string. Otherwise the daily, monthly
 * and yearly sums are recomputed from receipts of the current period by GetRksvSpeicherStand, and
 * the total and balance come from a GtSpeicherstand built with the register number, key,
 * connection and transaction.
 */
using Calmeto.Rksv;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using JetOleDb;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
   /// <summary>
   /// Zeigt die Zähler des Barkasseneinsatzes an 
   /// Liest aktuelle Informationen aus DB
   /// </summary>
   public class frmCashRegisterCounter : AlgoForm
   {
      #region Private Declarations

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button cmdClose;
      private System.Windows.Forms.Label lblScreenDescription;
      private AlgoPictureBox algoPictureBox1;
      private System.Windows.Forms.Label lblDailyCounter;
      private AlgoMaskedTextBox txtDailyCounter;
      private System.Windows.Forms.Label lblMonthlyCounter;
      private AlgoMaskedTextBox txtTotalCounter;
      private AlgoMaskedTextBox txtMonthlyCounter;
      private System.Windows.Forms.Label lblTotalCounter;
      private AlgoMaskedTextBox txtYearlyCounter;
      private System.Windows.Forms.Label lblYearlyCounter;
      private System.Windows.Forms.Label lblCashBoxCountersEinnahmeAusgabe;
      private System.Windows.Forms.Label lblRksvCounters;
      /// <summary>
      /// Shows the total cash balance, which is converted from cents in both data paths.
      /// </summary>
      private AlgoMaskedTextBox txtGesamtKassenStand;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
      private System.Windows.Forms.Panel panel12;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;

      #endregion


      /// <summary>
      /// Konstruktor
      /// </summary>
      public frmCashRegisterCounter()
      {
         // Layout is suspended while InitializeComponent adds all controls, so it is computed once
         // on ResumeLayout instead of after each addition.
         SuspendLayout();
         InitializeComponent();
         ResumeLayout();
      }


      #region Form/Screen Events

      private void frmCashRegisterCounter_Load(object sender, EventArgs e)
      {
         // Each thread only re-invokes its method on the UI thread, so the text work still runs
         // there. It can only run when the UI thread processes messages, never in parallel with
         // GetCurrentData below.
         Thread SetTextsAlgoMaskedBoxThread = new Thread(SetTextsAlgoMaskedBox) { Priority = ThreadPriority.Normal };
         SetTextsAlgoMaskedBoxThread.Start();

         Thread SetTextsThread = new Thread(SetTexts) { Priority = ThreadPriority.Normal };
         SetTextsThread.Start();

         // Runs synchronously on the UI thread, so the text boxes are filled before the form is
         // shown.
         GetCurrentData();
      }
      #endregion


      #region Private Event-Handler

      /// <summary>
      /// Setzt die Message-Texte der GUI-AlgoMaskedTextBox-Elemente anhand der Sprache
      /// </summary>
      private void SetTextsAlgoMaskedBox()
      {
         try
         {
            // True when called from the worker thread. The method then calls itself through the
            // delegate, and that second call takes the else branch on the UI thread.
            if (InvokeRequired)
            {
               Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
            }
            else
            {
               ClsGlobal.SetAlgoMaskedBoxMessages(this);
            }
         }
         catch (Exception ex)
         {
            // Errors are shown and logged but not rethrown, so a failed text load does not stop
            // the form from loading.
            MessageBox.Show("frmCashRegisterCounter::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmCashRegisterCounter::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
         }
      }


      /// <summary>
      /// Setzt die Texte abhängig von der geladenen Sprache
      /// </summary>
      public override void SetTexts()
      {
         try
         {
            if (InvokeRequired)
            {
               Invoke(new SetTextsDelegate(SetTexts));
            }
            else
            {
               ClsGlobal.SetTextsRecursively(this, "frmCashRegisterCounter_");
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show("frmCashRegisterCounter::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message,
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmCashRegisterCounter::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
         }
      }
      /// <summary>
      /// Ermittlung der aktuellen Zählerstände
      /// </summary>
      private void GetCurrentData()
      {
         // Both conditions must hold for the CashBox2016 path. A deactivated module or any other
         // RKSV status falls through to the RKSV path.
         if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) &&
             ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_NOT_ACTIV)
         {
            GetCurrentDataCashBox2016();
            return;
         }
         GetCurrentDataCashBoxRksv();
      }


      /// <summary>
      /// Ermittlung der aktuellen Zählerstände für CashBox2016
      /// </summary>
      private void GetCurrentDataCashBox2016()
      {
         GtSpeicherstand counters = new GtSpeicherstand();
         counters.Load(ClsGlobal.cConfig.ConnectionString);

         // N2 uses the current culture's separators and two decimals. For example, 1234.5 shows as
         // "1,234.50" in en-US and as "1.234,50" in de-DE.
         txtDailyCounter.Text = String.Format("{0:N2}", counters.TagesSpeicherstand) + " EUR";
         txtMonthlyCounter.Text = String.Format("{0:N2}", counters.MonatsSpeicherstand) + " EUR";
         txtYearlyCounter.Text = String.Format("{0:N2}", counters.JahresSpeicherstand) + " EUR";
         txtTotalCounter.Text = String.Format("{0:N2}", counters.Speicherstand) + " EUR";

         decimal gkskV = 0;
         ClsUtil ugk = new ClsUtil();
         // The cent value is cast to decimal before dividing so the division keeps fractions. For
         // example, 123456 cents gives 1234.56, and rounding to 2 places leaves it unchanged.
         gkskV = ugk.RoundComercial((decimal)counters.GesamtKassenStandCent / 100, 2);

         txtGesamtKassenStand.Text = String.Format("{0:N2}", gkskV) + " EUR";
      }


      /// <summary>
      /// Ermittlung der aktuellen Zählerstände für RKSV
      /// </summary>
      private void GetCurrentDataCashBoxRksv()
      {
         OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
         OleDbTransaction transaction = conn.BeginTransaction();
         // The counters are read through the connection and transaction opened just above,
         // together with the register number and AES key from the configuration.
         GtSpeicherstand counters = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr,
                                                        ClsGlobal.cConfig.AesKeyBase64, conn, transaction);

         ClsLog.Instance.LOG_1("frmCashRegisterCounter::GetCurrentDataCashBoxRksv()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + counters.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
         ClsUtil uu = new ClsUtil();

         // Each call queries receipts on its own through the connection string, not through the
         // transaction above. A null receipt list makes the call return -1, which is shown as
         // "-1.00 EUR".
         decimal ds = GetRksvSpeicherStand(RksvSpeicherstandArt.TagesSpeicherstand);
         ClsLog.Instance.LOG_1("frmCashRegisterCounter::GetCurrentDataCashBoxRksv()::Daily sales volume: " + ds.ToString() + " EUR",
                             ClsGlobal.COMPONENT_VERLOG_LIB);
         decimal ms = GetRksvSpeicherStand(RksvSpeicherstandArt.MonatsSpeicherstand);
         ClsLog.Instance.LOG_1("frmCashRegisterCounter::GetCurrentDataCashBoxRksv()::Monthly sales volume: " + ms.ToString() + " EUR",
                             ClsGlobal.COMPONENT_VERLOG_LIB);
         decimal ys = GetRksvSpeicherStand(RksvSpeicherstandArt.JahresSpeicherstand);
         ClsLog.Instance.LOG_1("frmCashRegisterCounter::GetCurrentDataCashBoxRksv()::Yearly sales volume: " + ys.ToString() + " EUR",
                             ClsGlobal.COMPONENT_VERLOG_LIB);

         // For example, 500049 cents becomes 5000.49 and stays 5000.49 after commercial rounding
         // to two places.
         decimal speicherstand = (decimal)counters.SpeicherstandCent / 100;
         decimal swspeicherstand = uu.RoundComercial(speicherstand, 2);
         decimal gesamtKassenStand = (decimal)counters.GesamtKassenStandCent / 100;
         decimal gesamtKassenStandR = uu.RoundComercial(gesamtKassenStand, 2);

         txtGesamtKassenStand.Text = String.Format("{0:N2}", gesamtKassenStandR) + " EUR";
         txtDailyCounter.Text = String.Format("{0:N2}", ds) + " EUR";
         txtMonthlyCounter.Text = String.Format("{0:N2}", ms) + " EUR";
         txtYearlyCounter.Text = String.Format("{0:N2}", ys) + " EUR";
         txtTotalCounter.Text = String.Format("{0:N2}", swspeicherstand) + " EUR";
      }


      /// <summary>
      /// Liefert die Summe des RKSV-Speicherstands abhängig von der Art (Tag/Monat/Jahr)
      /// </summary>
      private decimal GetRksvSpeicherStand(RksvSpeicherstandArt speicherstandArt)
      {
         // Stays -1 only when the receipt list is null. An empty list gives 0.
         decimal val = -1M;

         BillBookings b = new BillBookings();

         DateTime dtFrom;
         DateTime dtTo;
         if (speicherstandArt == RksvSpeicherstandArt.TagesSpeicherstand)
         {
            // Covers today from 00:00:00 to 23:59:59.
            dtFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
            dtTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
         }
         else if (speicherstandArt == RksvSpeicherstandArt.MonatsSpeicherstand)
         {
            dtFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1, 0, 0, 0);
            // DaysInMonth gives the real month length, for example 29 for a leap-year February, so
            // the range ends on the actual last day.
            int lastDayOfTheMonth = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month);
            dtTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, lastDayOfTheMonth, 23, 59, 59);
         }
         else
         {
            // Covers the whole current year, 1 January 00:00:00 to 31 December 23:59:59.
            dtFrom = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
            dtTo = new DateTime(DateTime.Today.Year, 12, 31, 23, 59, 59);
         }

         // The sums read below are properties of b itself, so they are only meaningful after this
         // call has run on the same instance.
         List<BillBookings> rksvBillReceipt = b.GetRksvReceipts(dtFrom, dtTo, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, ClsGlobal.cConfig.ConnectionString);
         if (rksvBillReceipt != null)
         {
            if (rksvBillReceipt.Count > 0)
            {
               // Cancelled (storno) cash and card totals are subtracted from cash and card sales.
               // Both branches equal saws minus sawss: sales 100 and storno 30 give 70, while
               // sales 20 and storno 50 give (50 - 20) * -1 = -30.
               decimal sawss = b.SumStornoBarGeldReceipts + b.SumStornoCardsReceipts;
               decimal saws = b.SumBarGeldReceipts + b.SumCardReceipts;
               if (saws >= sawss)
                  val = saws - sawss;
               else
                  val = (sawss - saws) * (-1);
            }
            else
            {
               val = 0;
            }
         }
         else
         {
            val = -1;
         }

         return val;
      }
      /// <summary>
      /// Schließt Dialog
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void cmdClose_Click(object sender, EventArgs e)
      {
         // cmdClose is also the form's CancelButton with DialogResult.Cancel, so pressing Escape
         // closes the dialog as well.
         Close();
      }
      /// <summary>
      /// Gibt die verwendeten Ressourcen frei
      /// </summary>
      /// <param name="disposing"></param>
      protected override void Dispose(bool disposing)
      {
         // The components container is disposed only on an explicit Dispose and only when it is
         // set; base disposal runs in every case.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion


      #region Screen/Form Initialization


      /// <summary>
      /// Initialisiert die Komponenten
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashRegisterCounter));
         txtGesamtKassenStand = new AlgoMaskedTextBox();
         lblCashBoxCountersEinnahmeAusgabe = new System.Windows.Forms.Label();
         lblRksvCounters = new System.Windows.Forms.Label();
         txtDailyCounter = new AlgoMaskedTextBox();
         lblDailyCounter = new System.Windows.Forms.Label();
         lblMonthlyCounter = new System.Windows.Forms.Label();
         txtMonthlyCounter = new AlgoMaskedTextBox();
         lblYearlyCounter = new System.Windows.Forms.Label();
         txtYearlyCounter = new AlgoMaskedTextBox();
         lblTotalCounter = new System.Windows.Forms.Label();
         txtTotalCounter = new AlgoMaskedTextBox();
         lblScreenDescription = new System.Windows.Forms.Label();
         tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
         tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
         algoPictureBox1 = new AlgoPictureBox();
         tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
         panel12 = new System.Windows.Forms.Panel();
         tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
         label1 = new System.Windows.Forms.Label();
         tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
         cmdClose = new System.Windows.Forms.Button();
         tableLayoutPanelFirst.SuspendLayout();
         tableLayoutPanel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)algoPictureBox1).BeginInit();
         tableLayoutPanel3.SuspendLayout();
         panel12.SuspendLayout();
         tableLayoutPanel4.SuspendLayout();
         tableLayoutPanel5.SuspendLayout();
         SuspendLayout();
         // 
         // txtGesamtKassenStand
         // 
         txtGesamtKassenStand.AlgoErrorAvailable = true;
         txtGesamtKassenStand.AlgoFilter = "";
         txtGesamtKassenStand.AlgoIsInputRequired = true;
         txtGesamtKassenStand.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtGesamtKassenStand.AlgoLanguageStrings");
         txtGesamtKassenStand.AlgoMasked = Mask.None;
         txtGesamtKassenStand.AlgoPlayErrorSound = true;
         txtGesamtKassenStand.AlgoToolTipTitle = "Verlog";
         txtGesamtKassenStand.Anchor = AnchorStyles.Left | AnchorStyles.Right;
         txtGesamtKassenStand.BackColor = SystemColors.ButtonFace;
         txtGesamtKassenStand.Enabled = false;
         txtGesamtKassenStand.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         txtGesamtKassenStand.Location = new Point(123, 44);
         txtGesamtKassenStand.MaxLength = 100;
         txtGesamtKassenStand.Name = "txtGesamtKassenStand";
         txtGesamtKassenStand.Size = new Size(174, 22);
         txtGesamtKassenStand.TabIndex = 22;
         txtGesamtKassenStand.TextAlign = HorizontalAlignment.Center;
         // 
         // lblCashBoxCountersEinnahmeAusgabe
         // 
         lblCashBoxCountersEinnahmeAusgabe.Anchor = AnchorStyles.Left | AnchorStyles.Right;
         lblCashBoxCountersEinnahmeAusgabe.AutoSize = true;
         tableLayoutPanel4.SetColumnSpan(lblCashBoxCountersEinnahmeAusgabe, 3);
         lblCashBoxCountersEinnahmeAusgabe.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
         lblCashBoxCountersEinnahmeAusgabe.ForeColor = Color.Black;
         lblCashBoxCountersEinnahmeAusgabe.Location = new Point(3, 17);
         lblCashBoxCountersEinnahmeAusgabe.Margin = new System.Windows.Forms.Padding(3);
         lblCashBoxCountersEinnahmeAusgabe.Name = "lblCashBoxCountersEinnahmeAusgabe";
         lblCashBoxCountersEinnahmeAusgabe.Size = new Size(422, 16);
         lblCashBoxCountersEinnahmeAusgabe.TabIndex = 46;
         lblCashBoxCountersEinnahmeAusgabe.Text = "Gesamtkassenstand (BAR-Einnahmen und BAR-Ausgaben)";
         // 
         // lblRksvCounters
         // 
         lblRksvCounters.Anchor = AnchorStyles.Left;
         lblRksvCounters.AutoSize = true;
         tableLayoutPanel4.SetColumnSpan(lblRksvCounters, 3);
         lblRksvCounters.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
         lblRksvCounters.ForeColor = Color.Black;
         lblRksvCounters.Location = new Point(451, 17);
         lblRksvCounters.Margin = new System.Windows.Forms.Padding(3);
         lblRksvCounters.Name = "lblRksvCounters";
         lblRksvCounters.Size = new Size(274, 16);
         lblRksvCounters.TabIndex = 45;
         lblRksvCounters.Text = "RKSV Summenspeicher (BAR-Einnahmen)";
         // 
         // txtDailyCounter
         // 
         txtDailyCounter.AlgoErrorAvailable = true;
         txtDailyCounter.AlgoFilter = "";
         txtDailyCounter.AlgoIsInputRequired = true;
         txtDailyCounter.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtDailyCounter.AlgoLanguageStrings");
         txtDailyCounter.AlgoMasked = Mask.None;
         txtDailyCounter.AlgoPlayErrorSound = true;
         txtDailyCounter.AlgoToolTipTitle = "Verlog";
         txtDailyCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
         txtDailyCounter.BackColor = SystemColors.ButtonFace;
         txtDailyCounter.Enabled = false;
         txtDailyCounter.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         txtDailyCounter.Location = new Point(571, 44);
         txtDailyCounter.MaxLength = 100;
         txtDailyCounter.Name = "txtDailyCounter";
         txtDailyCounter.Size = new Size(174, 22);
         txtDailyCounter.TabIndex = 0;
         txtDailyCounter.TextAlign = HorizontalAlignment.Center;
         // 
         // lblDailyCounter
         // 
         lblDailyCounter.Anchor = AnchorStyles.Left;
         lblDailyCounter.AutoSize = true;
         lblDailyCounter.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         lblDailyCounter.ForeColor = Color.Black;
         lblDailyCounter.Location = new Point(451, 47);
         lblDailyCounter.Name = "lblDailyCounter";
         lblDailyCounter.Size = new Size(89, 16);
         lblDailyCounter.TabIndex = 44;
         lblDailyCounter.Text = "Tageszähler---";
         // 
         // lblMonthlyCounter
         // 
         lblMonthlyCounter.Anchor = AnchorStyles.Left;
         lblMonthlyCounter.AutoSize = true;
         lblMonthlyCounter.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         lblMonthlyCounter.ForeColor = Color.Black;
         lblMonthlyCounter.Location = new Point(451, 77);
         lblMonthlyCounter.Name = "lblMonthlyCounter";
         lblMonthlyCounter.Size = new Size(98, 16);
         lblMonthlyCounter.TabIndex = 47;
         lblMonthlyCounter.Text = "Monatszähler---";
         // 
         // txtMonthlyCounter
         // 
         txtMonthlyCounter.AlgoErrorAvailable = true;
         txtMonthlyCounter.AlgoFilter = "";
         txtMonthlyCounter.AlgoIsInputRequired = true;
         txtMonthlyCounter.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtMonthlyCounter.AlgoLanguageStrings");
         txtMonthlyCounter.AlgoMasked = Mask.None;
         txtMonthlyCounter.AlgoPlayErrorSound = true;
         txtMonthlyCounter.AlgoToolTipTitle = "Verlog";
         txtMonthlyCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
         txtMonthlyCounter.BackColor = SystemColors.ButtonFace;
         txtMonthlyCounter.Enabled = false;
         txtMonthlyCounter.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         txtMonthlyCounter.Location = new Point(571, 74);
         txtMonthlyCounter.MaxLength = 100;
         txtMonthlyCounter.Name = "txtMonthlyCounter";
         txtMonthlyCounter.Size = new Size(174, 22);
         txtMonthlyCounter.TabIndex = 1;
         txtMonthlyCounter.TextAlign = HorizontalAlignment.Center;
         // 
         // lblYearlyCounter
         // 
         lblYearlyCounter.Anchor = AnchorStyles.Left;
         lblYearlyCounter.AutoSize = true;
         lblYearlyCounter.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         lblYearlyCounter.ForeColor = Color.Black;
         lblYearlyCounter.Location = new Point(451, 107);
         lblYearlyCounter.Name = "lblYearlyCounter";
         lblYearlyCounter.Size = new Size(93, 16);
         lblYearlyCounter.TabIndex = 49;
         lblYearlyCounter.Text = "Jahreszähler---";
         // 
         // txtYearlyCounter
         // 
         txtYearlyCounter.AlgoErrorAvailable = true;
         txtYearlyCounter.AlgoFilter = "";
         txtYearlyCounter.AlgoIsInputRequired = true;
         txtYearlyCounter.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtYearlyCounter.AlgoLanguageStrings");
         txtYearlyCounter.AlgoMasked = Mask.None;
         txtYearlyCounter.AlgoPlayErrorSound = true;
         txtYearlyCounter.AlgoToolTipTitle = "Verlog";
         txtYearlyCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
         txtYearlyCounter.BackColor = SystemColors.ButtonFace;
         txtYearlyCounter.Enabled = false;
         txtYearlyCounter.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         txtYearlyCounter.Location = new Point(571, 104);
         txtYearlyCounter.MaxLength = 100;
         txtYearlyCounter.Name = "txtYearlyCounter";
         txtYearlyCounter.Size = new Size(174, 22);
         txtYearlyCounter.TabIndex = 2;
         txtYearlyCounter.TextAlign = HorizontalAlignment.Center;
         // 
         // lblTotalCounter
         // 
         lblTotalCounter.Anchor = AnchorStyles.Left;
         lblTotalCounter.AutoSize = true;
         lblTotalCounter.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         lblTotalCounter.ForeColor = Color.Black;
         lblTotalCounter.Location = new Point(451, 137);
         lblTotalCounter.Name = "lblTotalCounter";
         lblTotalCounter.Size = new Size(101, 16);
         lblTotalCounter.TabIndex = 51;
         lblTotalCounter.Text = "Gesamtzähler---";
         // 
         // txtTotalCounter
         // 
         txtTotalCounter.AlgoErrorAvailable = true;
         txtTotalCounter.AlgoFilter = "";
         txtTotalCounter.AlgoIsInputRequired = true;
         txtTotalCounter.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtTotalCounter.AlgoLanguageStrings");
         txtTotalCounter.AlgoMasked = Mask.None;
         txtTotalCounter.AlgoPlayErrorSound = true;
         txtTotalCounter.AlgoToolTipTitle = "Verlog";
         txtTotalCounter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
         txtTotalCounter.BackColor = SystemColors.ButtonFace;
         txtTotalCounter.Enabled = false;
         txtTotalCounter.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         txtTotalCounter.Location = new Point(571, 134);
         txtTotalCounter.MaxLength = 100;
         txtTotalCounter.Name = "txtTotalCounter";
         txtTotalCounter.Size = new Size(174, 22);
         txtTotalCounter.TabIndex = 3;
         txtTotalCounter.TextAlign = HorizontalAlignment.Center;
         // 
         // lblScreenDescription
         // 
         lblScreenDescription.Anchor = AnchorStyles.Left | AnchorStyles.Right;
         lblScreenDescription.AutoSize = true;
         lblScreenDescription.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         lblScreenDescription.ForeColor = Color.White;
         lblScreenDescription.Location = new Point(3, 13);
         lblScreenDescription.Name = "lblScreenDescription";
         lblScreenDescription.Size = new Size(141, 18);
         lblScreenDescription.TabIndex = 21;
         lblScreenDescription.Text = "Summenzähler---";
         // 
         // tableLayoutPanelFirst
         // 
         tableLayoutPanelFirst.ColumnCount = 2;
         tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
         tableLayoutPanelFirst.Controls.Add(tableLayoutPanel2, 0, 1);
         tableLayoutPanelFirst.Controls.Add(tableLayoutPanel3, 0, 2);
         tableLayoutPanelFirst.Controls.Add(tableLayoutPanel5, 1, 1);
         tableLayoutPanelFirst.Dock = DockStyle.Fill;
         tableLayoutPanelFirst.Location = new Point(0, 0);
         tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
         tableLayoutPanelFirst.RowCount = 3;
         tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
         tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
         tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         tableLayoutPanelFirst.Size = new Size(1013, 322);
         tableLayoutPanelFirst.TabIndex = 11;
         // 
         // tableLayoutPanel2
         // 
         tableLayoutPanel2.BackColor = Color.White;
         tableLayoutPanel2.ColumnCount = 5;
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
         tableLayoutPanel2.Controls.Add(algoPictureBox1, 2, 1);
         tableLayoutPanel2.Dock = DockStyle.Fill;
         tableLayoutPanel2.Location = new Point(0, 1);
         tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
         tableLayoutPanel2.Name = "tableLayoutPanel2";
         tableLayoutPanel2.RowCount = 4;
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
         tableLayoutPanel2.Size = new Size(843, 60);
         tableLayoutPanel2.TabIndex = 0;
         // 
         // algoPictureBox1
         // 
         algoPictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         algoPictureBox1.AutoScale = true;
         algoPictureBox1.BackColor = Color.Transparent;
         algoPictureBox1.Image = Properties.Resources.verlog_logo_500_235;
         algoPictureBox1.Location = new Point(324, 3);
         algoPictureBox1.Name = "algoPictureBox1";
         tableLayoutPanel2.SetRowSpan(algoPictureBox1, 2);
         algoPictureBox1.Size = new Size(194, 54);
         algoPictureBox1.TabIndex = 11;
         algoPictureBox1.TabStop = false;
         // 
         // tableLayoutPanel3
         // 
         tableLayoutPanel3.BackColor = Color.FromArgb(237, 244, 247);
         tableLayoutPanel3.ColumnCount = 3;
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
         tableLayoutPanel3.Controls.Add(panel12, 1, 1);
         tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 1, 2);
         tableLayoutPanel3.Dock = DockStyle.Fill;
         tableLayoutPanel3.Location = new Point(0, 61);
         tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
         tableLayoutPanel3.Name = "tableLayoutPanel3";
         tableLayoutPanel3.RowCount = 4;
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
         tableLayoutPanel3.Size = new Size(843, 261);
         tableLayoutPanel3.TabIndex = 1;
         // 
         // panel12
         // 
         panel12.BackColor = Color.FromArgb(117, 131, 154);
         panel12.Controls.Add(lblScreenDescription);
         panel12.Dock = DockStyle.Fill;
         panel12.Location = new Point(20, 20);
         panel12.Margin = new System.Windows.Forms.Padding(0);
         panel12.Name = "panel12";
         panel12.Size = new Size(803, 40);
         panel12.TabIndex = 6;
         // 
         // tableLayoutPanel4
         // 
         tableLayoutPanel4.BackColor = Color.White;
         tableLayoutPanel4.ColumnCount = 7;
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
         tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
         tableLayoutPanel4.Controls.Add(lblRksvCounters, 4, 1);
         tableLayoutPanel4.Controls.Add(txtTotalCounter, 5, 5);
         tableLayoutPanel4.Controls.Add(lblTotalCounter, 4, 5);
         tableLayoutPanel4.Controls.Add(txtYearlyCounter, 5, 4);
         tableLayoutPanel4.Controls.Add(lblYearlyCounter, 4, 4);
         tableLayoutPanel4.Controls.Add(txtMonthlyCounter, 5, 3);
         tableLayoutPanel4.Controls.Add(lblMonthlyCounter, 4, 3);
         tableLayoutPanel4.Controls.Add(txtDailyCounter, 5, 2);
         tableLayoutPanel4.Controls.Add(txtGesamtKassenStand, 1, 2);
         tableLayoutPanel4.Controls.Add(lblDailyCounter, 4, 2);
         tableLayoutPanel4.Controls.Add(lblCashBoxCountersEinnahmeAusgabe, 0, 1);
         tableLayoutPanel4.Controls.Add(label1, 0, 2);
         tableLayoutPanel4.Dock = DockStyle.Fill;
         tableLayoutPanel4.Location = new Point(20, 60);
         tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
         tableLayoutPanel4.Name = "tableLayoutPanel4";
         tableLayoutPanel4.RowCount = 9;
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
         tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         tableLayoutPanel4.Size = new Size(803, 181);
         tableLayoutPanel4.TabIndex = 7;
         // 
         // label1
         // 
         label1.Anchor = AnchorStyles.Left;
         label1.AutoSize = true;
         label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         label1.ForeColor = Color.Black;
         label1.Location = new Point(3, 47);
         label1.Name = "label1";
         label1.Size = new Size(84, 16);
         label1.TabIndex = 52;
         label1.Text = "Kassenstand";
         // 
         // tableLayoutPanel5
         // 
         tableLayoutPanel5.BackColor = Color.FromArgb(58, 69, 88);
         tableLayoutPanel5.ColumnCount = 3;
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
         tableLayoutPanel5.Controls.Add(cmdClose, 1, 1);
         tableLayoutPanel5.Dock = DockStyle.Fill;
         tableLayoutPanel5.Location = new Point(843, 1);
         tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
         tableLayoutPanel5.Name = "tableLayoutPanel5";
         tableLayoutPanel5.RowCount = 3;
         tableLayoutPanelFirst.SetRowSpan(tableLayoutPanel5, 2);
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
         tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         tableLayoutPanel5.Size = new Size(170, 321);
         tableLayoutPanel5.TabIndex = 2;
         // 
         // cmdClose
         // 
         cmdClose.BackColor = Color.FromArgb(0, 135, 193);
         cmdClose.DialogResult = DialogResult.Cancel;
         cmdClose.FlatStyle = FlatStyle.Flat;
         cmdClose.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         cmdClose.ForeColor = Color.White;
         cmdClose.Image = Properties.Resources.ok_24_24;
         cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
         cmdClose.Location = new Point(13, 120);
         cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
         cmdClose.Name = "cmdClose";
         cmdClose.Size = new Size(144, 38);
         cmdClose.TabIndex = 0;
         cmdClose.Text = "Schließen---";
         cmdClose.TextImageRelation = TextImageRelation.ImageBeforeText;
         cmdClose.UseVisualStyleBackColor = false;
         cmdClose.Click += new EventHandler(cmdClose_Click);
         // 
         // frmCashRegisterCounter
         // 
         AutoScaleDimensions = new SizeF(7F, 16F);
         AutoScaleMode = AutoScaleMode.Font;
         BackColor = SystemColors.Control;
         CancelButton = cmdClose;
         ClientSize = new Size(1013, 322);
         Controls.Add(tableLayoutPanelFirst);
         DoubleBuffered = true;
         Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         FormBorderStyle = FormBorderStyle.FixedDialog;
         Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "frmCashRegisterCounter";
         StartPosition = FormStartPosition.CenterScreen;
         Text = "frmCashRegisterCounter";
         Load += new EventHandler(frmCashRegisterCounter_Load);
         tableLayoutPanelFirst.ResumeLayout(false);
         tableLayoutPanel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)algoPictureBox1).EndInit();
         tableLayoutPanel3.ResumeLayout(false);
         panel12.ResumeLayout(false);
         panel12.PerformLayout();
         tableLayoutPanel4.ResumeLayout(false);
         tableLayoutPanel4.PerformLayout();
         tableLayoutPanel5.ResumeLayout(false);
         ResumeLayout(false);
      }
      #endregion


      #region Delegate

      /// <summary>
      /// Parameterless delegates that match SetTextsAlgoMaskedBox and SetTexts, so those methods
      /// can pass themselves to Invoke.
      /// </summary>
      private delegate void SetTextsAlgoMaskedBoxDelegate();
      private delegate void SetTextsDelegate();
      #endregion
   }
}

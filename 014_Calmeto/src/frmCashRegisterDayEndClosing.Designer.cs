using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmCashRegisterDayEndClosing
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblKassenStandStart = new System.Windows.Forms.Label();
            this.txtKassenStandStart = new System.Windows.Forms.TextBox();
            this.lblCreatedOn = new System.Windows.Forms.Label();
            this.txtCreatedOn = new System.Windows.Forms.TextBox();
            this.lblUmsatzBarGeld = new System.Windows.Forms.Label();
            this.txtUmsatzBarGeld = new System.Windows.Forms.TextBox();
            this.lblCountOfBarBills = new System.Windows.Forms.Label();
            this.txtCountOfBarBills = new System.Windows.Forms.TextBox();
            this.lblUmsatzKarten = new System.Windows.Forms.Label();
            this.txtUmsatzKarten = new System.Windows.Forms.TextBox();
            this.lblSumOfCanceledBills = new System.Windows.Forms.Label();
            this.txtSumOfCanceledBills = new System.Windows.Forms.TextBox();
            this.lblUmsatzAndereBarZahlungsarten = new System.Windows.Forms.Label();
            this.txtUmsatzAndereBarZahlungsarten = new System.Windows.Forms.TextBox();
            this.lblSumOfCreditNotes = new System.Windows.Forms.Label();
            this.txtSumOfCreditNotes = new System.Windows.Forms.TextBox();
            this.lblSummeEinlagen = new System.Windows.Forms.Label();
            this.txtSummeEinlagen = new System.Windows.Forms.TextBox();
            this.lblSumOfTrainingBills = new System.Windows.Forms.Label();
            this.txtSumOfTrainingBills = new System.Windows.Forms.TextBox();
            this.lblSummeEntnahmen = new System.Windows.Forms.Label();
            this.txtSummeEntnahmen = new System.Windows.Forms.TextBox();
            this.lblSummeBankEntnahmen = new System.Windows.Forms.Label();
            this.txtSummeBankEntnahmen = new System.Windows.Forms.TextBox();
            this.lblKassenStandSoll = new System.Windows.Forms.Label();
            this.txtKassenStandSoll = new System.Windows.Forms.TextBox();
            this.lblKassenStandIst = new System.Windows.Forms.Label();
            this.txtKassenStandIst = new AlgoMaskedTextBox();
            this.lblDifferenzBetrag = new System.Windows.Forms.Label();
            this.txtDifferenzBetrag = new System.Windows.Forms.TextBox();
            this.lblZielBestandNaechsterTag = new System.Windows.Forms.Label();
            this.txtZielBestandNaechsterTag = new System.Windows.Forms.TextBox();
            this.lblNotice = new System.Windows.Forms.Label();
            this.txtNotice = new System.Windows.Forms.TextBox();
            this.lblSalesVolume = new System.Windows.Forms.Label();
            this.lvSalesVolume = new BrightIdeasSoftware.FastObjectListView();
            this.colTaxPercent = new BrightIdeasSoftware.OLVColumn();
            this.colSalesVolume = new BrightIdeasSoftware.OLVColumn();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvSalesVolume)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelContent, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanelContent
            // 
            this.tableLayoutPanelContent.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelContent.ColumnCount = 6;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblKassenStandStart, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtKassenStandStart, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblCreatedOn, 3, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtCreatedOn, 4, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblUmsatzBarGeld, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.txtUmsatzBarGeld, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblCountOfBarBills, 3, 2);
            this.tableLayoutPanelContent.Controls.Add(this.txtCountOfBarBills, 4, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblUmsatzKarten, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.txtUmsatzKarten, 1, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblSumOfCanceledBills, 3, 3);
            this.tableLayoutPanelContent.Controls.Add(this.txtSumOfCanceledBills, 4, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblUmsatzAndereBarZahlungsarten, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.txtUmsatzAndereBarZahlungsarten, 1, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lblSumOfCreditNotes, 3, 4);
            this.tableLayoutPanelContent.Controls.Add(this.txtSumOfCreditNotes, 4, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lblSummeEinlagen, 0, 5);
            this.tableLayoutPanelContent.Controls.Add(this.txtSummeEinlagen, 1, 5);
            this.tableLayoutPanelContent.Controls.Add(this.lblSumOfTrainingBills, 3, 5);
            this.tableLayoutPanelContent.Controls.Add(this.txtSumOfTrainingBills, 4, 5);
            this.tableLayoutPanelContent.Controls.Add(this.lblSummeEntnahmen, 0, 6);
            this.tableLayoutPanelContent.Controls.Add(this.txtSummeEntnahmen, 1, 6);
            this.tableLayoutPanelContent.Controls.Add(this.lblSummeBankEntnahmen, 0, 7);
            this.tableLayoutPanelContent.Controls.Add(this.txtSummeBankEntnahmen, 1, 7);
            this.tableLayoutPanelContent.Controls.Add(this.lblKassenStandSoll, 0, 8);
            this.tableLayoutPanelContent.Controls.Add(this.txtKassenStandSoll, 1, 8);
            this.tableLayoutPanelContent.Controls.Add(this.lblKassenStandIst, 0, 9);
            this.tableLayoutPanelContent.Controls.Add(this.txtKassenStandIst, 1, 9);
            this.tableLayoutPanelContent.Controls.Add(this.lblDifferenzBetrag, 3, 9);
            this.tableLayoutPanelContent.Controls.Add(this.txtDifferenzBetrag, 4, 9);
            this.tableLayoutPanelContent.Controls.Add(this.lblZielBestandNaechsterTag, 0, 10);
            this.tableLayoutPanelContent.Controls.Add(this.txtZielBestandNaechsterTag, 1, 10);
            this.tableLayoutPanelContent.Controls.Add(this.lblNotice, 0, 11);
            this.tableLayoutPanelContent.Controls.Add(this.txtNotice, 0, 12);
            this.tableLayoutPanelContent.SetColumnSpan(this.txtNotice, 5);
            this.tableLayoutPanelContent.Controls.Add(this.lblSalesVolume, 0, 13);
            this.tableLayoutPanelContent.Controls.Add(this.lvSalesVolume, 0, 14);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvSalesVolume, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 15;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.TabIndex = 0;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdSave, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPreview, 0, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdPrint, 0, 3);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdClose, 0, 5);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 6;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 101;
            this.lblScreenDescription.Text = "Tagesabschluss";
            // 
            // lblKassenStandStart
            // 
            this.lblKassenStandStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKassenStandStart.AutoSize = true;
            this.lblKassenStandStart.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblKassenStandStart.Name = "lblKassenStandStart";
            this.lblKassenStandStart.TabIndex = 102;
            this.lblKassenStandStart.Text = "Kassenstand Start (Anfangsbestand)";
            // 
            // txtKassenStandStart
            // 
            this.txtKassenStandStart.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtKassenStandStart.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtKassenStandStart.Name = "txtKassenStandStart";
            this.txtKassenStandStart.TabIndex = 3;
            this.txtKassenStandStart.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtKassenStandStart.ReadOnly = true;
            this.txtKassenStandStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCreatedOn
            // 
            this.lblCreatedOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreatedOn.AutoSize = true;
            this.lblCreatedOn.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCreatedOn.Name = "lblCreatedOn";
            this.lblCreatedOn.TabIndex = 104;
            this.lblCreatedOn.Text = "Abschluss vom";
            // 
            // txtCreatedOn
            // 
            this.txtCreatedOn.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCreatedOn.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCreatedOn.Name = "txtCreatedOn";
            this.txtCreatedOn.TabIndex = 5;
            this.txtCreatedOn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedOn.ReadOnly = true;
            this.txtCreatedOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUmsatzBarGeld
            // 
            this.lblUmsatzBarGeld.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUmsatzBarGeld.AutoSize = true;
            this.lblUmsatzBarGeld.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblUmsatzBarGeld.Name = "lblUmsatzBarGeld";
            this.lblUmsatzBarGeld.TabIndex = 106;
            this.lblUmsatzBarGeld.Text = "Umsatz Bargeld";
            // 
            // txtUmsatzBarGeld
            // 
            this.txtUmsatzBarGeld.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtUmsatzBarGeld.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtUmsatzBarGeld.Name = "txtUmsatzBarGeld";
            this.txtUmsatzBarGeld.TabIndex = 7;
            this.txtUmsatzBarGeld.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUmsatzBarGeld.ReadOnly = true;
            this.txtUmsatzBarGeld.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCountOfBarBills
            // 
            this.lblCountOfBarBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfBarBills.AutoSize = true;
            this.lblCountOfBarBills.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCountOfBarBills.Name = "lblCountOfBarBills";
            this.lblCountOfBarBills.TabIndex = 108;
            this.lblCountOfBarBills.Text = "Anzahl Barbelege";
            // 
            // txtCountOfBarBills
            // 
            this.txtCountOfBarBills.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCountOfBarBills.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCountOfBarBills.Name = "txtCountOfBarBills";
            this.txtCountOfBarBills.TabIndex = 9;
            this.txtCountOfBarBills.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCountOfBarBills.ReadOnly = true;
            this.txtCountOfBarBills.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUmsatzKarten
            // 
            this.lblUmsatzKarten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUmsatzKarten.AutoSize = true;
            this.lblUmsatzKarten.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblUmsatzKarten.Name = "lblUmsatzKarten";
            this.lblUmsatzKarten.TabIndex = 110;
            this.lblUmsatzKarten.Text = "Umsatz Karten";
            // 
            // txtUmsatzKarten
            // 
            this.txtUmsatzKarten.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtUmsatzKarten.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtUmsatzKarten.Name = "txtUmsatzKarten";
            this.txtUmsatzKarten.TabIndex = 11;
            this.txtUmsatzKarten.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUmsatzKarten.ReadOnly = true;
            this.txtUmsatzKarten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSumOfCanceledBills
            // 
            this.lblSumOfCanceledBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumOfCanceledBills.AutoSize = true;
            this.lblSumOfCanceledBills.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSumOfCanceledBills.Name = "lblSumOfCanceledBills";
            this.lblSumOfCanceledBills.TabIndex = 112;
            this.lblSumOfCanceledBills.Text = "Summe Stornos";
            // 
            // txtSumOfCanceledBills
            // 
            this.txtSumOfCanceledBills.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSumOfCanceledBills.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSumOfCanceledBills.Name = "txtSumOfCanceledBills";
            this.txtSumOfCanceledBills.TabIndex = 13;
            this.txtSumOfCanceledBills.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSumOfCanceledBills.ReadOnly = true;
            this.txtSumOfCanceledBills.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUmsatzAndereBarZahlungsarten
            // 
            this.lblUmsatzAndereBarZahlungsarten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUmsatzAndereBarZahlungsarten.AutoSize = true;
            this.lblUmsatzAndereBarZahlungsarten.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblUmsatzAndereBarZahlungsarten.Name = "lblUmsatzAndereBarZahlungsarten";
            this.lblUmsatzAndereBarZahlungsarten.TabIndex = 114;
            this.lblUmsatzAndereBarZahlungsarten.Text = "Umsatz andere Barzahlungsarten";
            // 
            // txtUmsatzAndereBarZahlungsarten
            // 
            this.txtUmsatzAndereBarZahlungsarten.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtUmsatzAndereBarZahlungsarten.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtUmsatzAndereBarZahlungsarten.Name = "txtUmsatzAndereBarZahlungsarten";
            this.txtUmsatzAndereBarZahlungsarten.TabIndex = 15;
            this.txtUmsatzAndereBarZahlungsarten.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUmsatzAndereBarZahlungsarten.ReadOnly = true;
            this.txtUmsatzAndereBarZahlungsarten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSumOfCreditNotes
            // 
            this.lblSumOfCreditNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumOfCreditNotes.AutoSize = true;
            this.lblSumOfCreditNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSumOfCreditNotes.Name = "lblSumOfCreditNotes";
            this.lblSumOfCreditNotes.TabIndex = 116;
            this.lblSumOfCreditNotes.Text = "Summe Gutschriften";
            // 
            // txtSumOfCreditNotes
            // 
            this.txtSumOfCreditNotes.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSumOfCreditNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSumOfCreditNotes.Name = "txtSumOfCreditNotes";
            this.txtSumOfCreditNotes.TabIndex = 17;
            this.txtSumOfCreditNotes.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSumOfCreditNotes.ReadOnly = true;
            this.txtSumOfCreditNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSummeEinlagen
            // 
            this.lblSummeEinlagen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSummeEinlagen.AutoSize = true;
            this.lblSummeEinlagen.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSummeEinlagen.Name = "lblSummeEinlagen";
            this.lblSummeEinlagen.TabIndex = 118;
            this.lblSummeEinlagen.Text = "Summe Einlagen";
            // 
            // txtSummeEinlagen
            // 
            this.txtSummeEinlagen.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSummeEinlagen.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSummeEinlagen.Name = "txtSummeEinlagen";
            this.txtSummeEinlagen.TabIndex = 19;
            this.txtSummeEinlagen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSummeEinlagen.ReadOnly = true;
            this.txtSummeEinlagen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSumOfTrainingBills
            // 
            this.lblSumOfTrainingBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumOfTrainingBills.AutoSize = true;
            this.lblSumOfTrainingBills.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSumOfTrainingBills.Name = "lblSumOfTrainingBills";
            this.lblSumOfTrainingBills.TabIndex = 120;
            this.lblSumOfTrainingBills.Text = "Summe Trainingsbelege";
            // 
            // txtSumOfTrainingBills
            // 
            this.txtSumOfTrainingBills.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSumOfTrainingBills.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSumOfTrainingBills.Name = "txtSumOfTrainingBills";
            this.txtSumOfTrainingBills.TabIndex = 21;
            this.txtSumOfTrainingBills.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSumOfTrainingBills.ReadOnly = true;
            this.txtSumOfTrainingBills.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSummeEntnahmen
            // 
            this.lblSummeEntnahmen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSummeEntnahmen.AutoSize = true;
            this.lblSummeEntnahmen.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSummeEntnahmen.Name = "lblSummeEntnahmen";
            this.lblSummeEntnahmen.TabIndex = 122;
            this.lblSummeEntnahmen.Text = "Summe Entnahmen";
            // 
            // txtSummeEntnahmen
            // 
            this.txtSummeEntnahmen.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSummeEntnahmen.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSummeEntnahmen.Name = "txtSummeEntnahmen";
            this.txtSummeEntnahmen.TabIndex = 23;
            this.txtSummeEntnahmen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSummeEntnahmen.ReadOnly = true;
            this.txtSummeEntnahmen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSummeBankEntnahmen
            // 
            this.lblSummeBankEntnahmen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSummeBankEntnahmen.AutoSize = true;
            this.lblSummeBankEntnahmen.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSummeBankEntnahmen.Name = "lblSummeBankEntnahmen";
            this.lblSummeBankEntnahmen.TabIndex = 124;
            this.lblSummeBankEntnahmen.Text = "Summe Bank-Entnahmen";
            // 
            // txtSummeBankEntnahmen
            // 
            this.txtSummeBankEntnahmen.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSummeBankEntnahmen.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSummeBankEntnahmen.Name = "txtSummeBankEntnahmen";
            this.txtSummeBankEntnahmen.TabIndex = 25;
            this.txtSummeBankEntnahmen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSummeBankEntnahmen.ReadOnly = true;
            this.txtSummeBankEntnahmen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKassenStandSoll
            // 
            this.lblKassenStandSoll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKassenStandSoll.AutoSize = true;
            this.lblKassenStandSoll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKassenStandSoll.Name = "lblKassenStandSoll";
            this.lblKassenStandSoll.TabIndex = 126;
            this.lblKassenStandSoll.Text = "Kassenstand Soll";
            // 
            // txtKassenStandSoll
            // 
            this.txtKassenStandSoll.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtKassenStandSoll.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtKassenStandSoll.Name = "txtKassenStandSoll";
            this.txtKassenStandSoll.TabIndex = 27;
            this.txtKassenStandSoll.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtKassenStandSoll.ReadOnly = true;
            this.txtKassenStandSoll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKassenStandIst
            // 
            this.lblKassenStandIst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKassenStandIst.AutoSize = true;
            this.lblKassenStandIst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKassenStandIst.Name = "lblKassenStandIst";
            this.lblKassenStandIst.TabIndex = 128;
            this.lblKassenStandIst.Text = "Kassenstand Ist (gezählt)";
            // 
            // txtKassenStandIst
            // 
            this.txtKassenStandIst.AlgoErrorAvailable = true;
            this.txtKassenStandIst.AlgoFilter = "";
            this.txtKassenStandIst.AlgoIsInputRequired = true;
            this.txtKassenStandIst.AlgoMasked = Mask.Currency;
            this.txtKassenStandIst.AlgoPlayErrorSound = true;
            this.txtKassenStandIst.AlgoToolTipTitle = "Verlog";
            this.txtKassenStandIst.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtKassenStandIst.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtKassenStandIst.MaxLength = 100;
            this.txtKassenStandIst.Name = "txtKassenStandIst";
            this.txtKassenStandIst.TabIndex = 29;
            this.txtKassenStandIst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKassenStandIst.TextChanged += new System.EventHandler(this.txtKassenStandIst_TextChanged);
            // 
            // lblDifferenzBetrag
            // 
            this.lblDifferenzBetrag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDifferenzBetrag.AutoSize = true;
            this.lblDifferenzBetrag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDifferenzBetrag.Name = "lblDifferenzBetrag";
            this.lblDifferenzBetrag.TabIndex = 130;
            this.lblDifferenzBetrag.Text = "Differenz";
            // 
            // txtDifferenzBetrag
            // 
            this.txtDifferenzBetrag.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDifferenzBetrag.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDifferenzBetrag.Name = "txtDifferenzBetrag";
            this.txtDifferenzBetrag.TabIndex = 31;
            this.txtDifferenzBetrag.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDifferenzBetrag.ReadOnly = true;
            this.txtDifferenzBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZielBestandNaechsterTag
            // 
            this.lblZielBestandNaechsterTag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZielBestandNaechsterTag.AutoSize = true;
            this.lblZielBestandNaechsterTag.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblZielBestandNaechsterTag.Name = "lblZielBestandNaechsterTag";
            this.lblZielBestandNaechsterTag.TabIndex = 132;
            this.lblZielBestandNaechsterTag.Text = "Zielbestand nächster Tag";
            // 
            // txtZielBestandNaechsterTag
            // 
            this.txtZielBestandNaechsterTag.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtZielBestandNaechsterTag.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtZielBestandNaechsterTag.Name = "txtZielBestandNaechsterTag";
            this.txtZielBestandNaechsterTag.TabIndex = 33;
            this.txtZielBestandNaechsterTag.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtZielBestandNaechsterTag.ReadOnly = true;
            this.txtZielBestandNaechsterTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNotice
            // 
            this.lblNotice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNotice.AutoSize = true;
            this.lblNotice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.TabIndex = 134;
            this.lblNotice.Text = "Anmerkung";
            // 
            // txtNotice
            // 
            this.txtNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNotice.Multiline = true;
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.TabIndex = 35;
            this.txtNotice.MaxLength = 255;
            // 
            // lblSalesVolume
            // 
            this.lblSalesVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesVolume.AutoSize = true;
            this.lblSalesVolume.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSalesVolume.Name = "lblSalesVolume";
            this.lblSalesVolume.TabIndex = 136;
            this.lblSalesVolume.Text = "Umsatz nach Steuersätzen";
            // 
            // lvSalesVolume
            // 
            this.lvSalesVolume.AllColumns.Add(this.colTaxPercent);
            this.lvSalesVolume.AllColumns.Add(this.colSalesVolume);
            this.lvSalesVolume.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTaxPercent,
            this.colSalesVolume});
            this.lvSalesVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSalesVolume.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvSalesVolume.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvSalesVolume.FullRowSelect = true;
            this.lvSalesVolume.GridLines = true;
            this.lvSalesVolume.HideSelection = false;
            this.lvSalesVolume.MultiSelect = false;
            this.lvSalesVolume.Name = "lvSalesVolume";
            this.lvSalesVolume.ShowGroups = false;
            this.lvSalesVolume.TabIndex = 37;
            this.lvSalesVolume.UseCompatibleStateImageBehavior = false;
            this.lvSalesVolume.View = System.Windows.Forms.View.Details;
            this.lvSalesVolume.VirtualMode = true;
            // 
            // colTaxPercent
            // 
            this.colTaxPercent.IsEditable = false;
            this.colTaxPercent.Text = "USt. %";
            this.colTaxPercent.Width = 100;
            // 
            // colSalesVolume
            // 
            this.colSalesVolume.FillsFreeSpace = true;
            this.colSalesVolume.IsEditable = false;
            this.colSalesVolume.Text = "Umsatz";
            this.colSalesVolume.Width = 150;
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.TabIndex = 50;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.TabIndex = 51;
            this.cmdPreview.Text = "Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.TabIndex = 52;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.TabIndex = 53;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DataTable;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            // 
            // frmCashRegisterDayEndClosing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 640);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Name = "frmCashRegisterDayEndClosing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tagesabschluss";
            this.Load += new System.EventHandler(this.frmCashRegisterDayEndClosing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvSalesVolume)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Label lblKassenStandStart;
        private System.Windows.Forms.TextBox txtKassenStandStart;
        private System.Windows.Forms.Label lblCreatedOn;
        private System.Windows.Forms.TextBox txtCreatedOn;
        private System.Windows.Forms.Label lblUmsatzBarGeld;
        private System.Windows.Forms.TextBox txtUmsatzBarGeld;
        private System.Windows.Forms.Label lblCountOfBarBills;
        private System.Windows.Forms.TextBox txtCountOfBarBills;
        private System.Windows.Forms.Label lblUmsatzKarten;
        private System.Windows.Forms.TextBox txtUmsatzKarten;
        private System.Windows.Forms.Label lblSumOfCanceledBills;
        private System.Windows.Forms.TextBox txtSumOfCanceledBills;
        private System.Windows.Forms.Label lblUmsatzAndereBarZahlungsarten;
        private System.Windows.Forms.TextBox txtUmsatzAndereBarZahlungsarten;
        private System.Windows.Forms.Label lblSumOfCreditNotes;
        private System.Windows.Forms.TextBox txtSumOfCreditNotes;
        private System.Windows.Forms.Label lblSummeEinlagen;
        private System.Windows.Forms.TextBox txtSummeEinlagen;
        private System.Windows.Forms.Label lblSumOfTrainingBills;
        private System.Windows.Forms.TextBox txtSumOfTrainingBills;
        private System.Windows.Forms.Label lblSummeEntnahmen;
        private System.Windows.Forms.TextBox txtSummeEntnahmen;
        private System.Windows.Forms.Label lblSummeBankEntnahmen;
        private System.Windows.Forms.TextBox txtSummeBankEntnahmen;
        private System.Windows.Forms.Label lblKassenStandSoll;
        private System.Windows.Forms.TextBox txtKassenStandSoll;
        private System.Windows.Forms.Label lblKassenStandIst;
        private AlgoMaskedTextBox txtKassenStandIst;
        private System.Windows.Forms.Label lblDifferenzBetrag;
        private System.Windows.Forms.TextBox txtDifferenzBetrag;
        private System.Windows.Forms.Label lblZielBestandNaechsterTag;
        private System.Windows.Forms.TextBox txtZielBestandNaechsterTag;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.TextBox txtNotice;
        private System.Windows.Forms.Label lblSalesVolume;
        private BrightIdeasSoftware.FastObjectListView lvSalesVolume;
        private BrightIdeasSoftware.OLVColumn colTaxPercent;
        private BrightIdeasSoftware.OLVColumn colSalesVolume;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdClose;
    }
}

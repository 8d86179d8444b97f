/*
 * Builds a credit-note screen in code: a header with logo and title, a tabbed body with general
 * and address pages, a status strip, and a side control column. The constructor only calls
 * InitializeComponent, which creates every control, suspends layout, configures and nests the
 * controls, then resumes layout. Dispose releases the components container.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Calmeto.Properties;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using ListView = System.Windows.Forms.ListView;
using Panel = System.Windows.Forms.Panel;
using RadioButton = System.Windows.Forms.RadioButton;
using TextBox = System.Windows.Forms.TextBox;
using Size = System.Drawing.Size;
using combit.ListLabel23;


#endregion

namespace Calmeto.forms
{
	public class Test : System.Windows.Forms.Form
	{
		private TableLayoutPanel tableLayoutPanelFirst;
		private TableLayoutPanel tableLayoutPanelKopf;
		private AlgoPictureBox algoPictureBox1;
		private Label lblScreenDescription;
		private TableLayoutPanel tableLayoutPanelBody;
		private TabControl tabCreditNote;
		private TabPage tpCreditNote;
		private TabPage tpAddresses;
		private AlgoLayoutTable algoLayoutTable4;
		private Panel panel10;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lblCreatedImTrainingMode;
		private Label lblCreditNoteStatus;
		private TableLayoutPanel tableLayoutPanelSteuerung;
		private Panel panelSteuerung;
		private System.Windows.Forms.Button cmdSaveTestCreditNote;
		private System.Windows.Forms.Button cmdSave;
		private AlgoLayoutTable algoLayoutTableMain;
		private DateTimePicker txtDate;
		private AlgoMaskedTextBox txtCreditNoteNr;
		private System.Windows.Forms.Button cmdChangeCreditNoteNr;
		private AlgoMaskedTextBox txtAutoCreditNoteNr;
		private System.Windows.Forms.Button cmdSearchEmployee;
		private System.Windows.Forms.Button cmdSearchCustomer;
		private TableLayoutPanel tableLayoutPanel2;
		private AlgoMaskedTextBox txtEndNettoPrice;
		private AlgoMaskedTextBox txtEndTaxPrice;
		private AlgoMaskedTextBox txtEndBruttoPrice;
		/// <summary>
		/// Passed to both AlgoLayoutTable constructors; Dispose frees whatever it holds.
		/// </summary>
		private IContainer components = null;

		public Test()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// disposing is false on the finalizer path, where managed objects must not be touched.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on each container before configuration and resumed at the end, so
		/// tables arrange children once instead of after every property change.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Test));
			tableLayoutPanelFirst = new TableLayoutPanel();
			tableLayoutPanelKopf = new TableLayoutPanel();
			algoPictureBox1 = new AlgoPictureBox();
			lblScreenDescription = new Label();
			tableLayoutPanelBody = new TableLayoutPanel();
			tabCreditNote = new TabControl();
			tpCreditNote = new TabPage();
			algoLayoutTableMain = new AlgoLayoutTable(components);
			txtDate = new DateTimePicker();
			txtCreditNoteNr = new AlgoMaskedTextBox();
			cmdChangeCreditNoteNr = new System.Windows.Forms.Button();
			txtAutoCreditNoteNr = new AlgoMaskedTextBox();
			cmdSearchEmployee = new System.Windows.Forms.Button();
			cmdSearchCustomer = new System.Windows.Forms.Button();
			tableLayoutPanel2 = new TableLayoutPanel();
			txtEndNettoPrice = new AlgoMaskedTextBox();
			txtEndTaxPrice = new AlgoMaskedTextBox();
			txtEndBruttoPrice = new AlgoMaskedTextBox();
			tpAddresses = new TabPage();
			algoLayoutTable4 = new AlgoLayoutTable(components);
			panel10 = new Panel();
			tableLayoutPanel1 = new TableLayoutPanel();
			lblCreatedImTrainingMode = new Label();
			lblCreditNoteStatus = new Label();
			tableLayoutPanelSteuerung = new TableLayoutPanel();
			panelSteuerung = new Panel();
			cmdSaveTestCreditNote = new System.Windows.Forms.Button();
			cmdSave = new System.Windows.Forms.Button();
			tableLayoutPanelFirst.SuspendLayout();
			tableLayoutPanelKopf.SuspendLayout();
			((ISupportInitialize)algoPictureBox1).BeginInit();
			tableLayoutPanelBody.SuspendLayout();
			tabCreditNote.SuspendLayout();
			tpCreditNote.SuspendLayout();
			algoLayoutTableMain.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tpAddresses.SuspendLayout();
			panel10.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanelSteuerung.SuspendLayout();
			panelSteuerung.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelFirst
			// 
			tableLayoutPanelFirst.ColumnCount = 2;
			tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelKopf, 0, 1);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelBody, 0, 2);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelSteuerung, 1, 1);
			tableLayoutPanelFirst.Location = new Point(12, 12);
			tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
			tableLayoutPanelFirst.RowCount = 3;
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanelFirst.Size = new Size(1288, 705);
			tableLayoutPanelFirst.TabIndex = 7;
			// 
			// tableLayoutPanelKopf
			// 
			tableLayoutPanelKopf.BackColor = Color.White;
			tableLayoutPanelKopf.ColumnCount = 5;
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
			tableLayoutPanelKopf.Controls.Add(algoPictureBox1, 2, 1);
			tableLayoutPanelKopf.Controls.Add(lblScreenDescription, 1, 1);
			tableLayoutPanelKopf.Dock = DockStyle.Fill;
			tableLayoutPanelKopf.Location = new Point(0, 1);
			tableLayoutPanelKopf.Margin = new Padding(0);
			tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
			tableLayoutPanelKopf.RowCount = 4;
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.Size = new Size(1058, 100);
			tableLayoutPanelKopf.TabIndex = 0;
			// 
			// algoPictureBox1
			// 
			algoPictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			algoPictureBox1.AutoScale = true;
			algoPictureBox1.BackColor = Color.Transparent;
			algoPictureBox1.Image = Resources.verlog_logo_500_235;
			algoPictureBox1.Location = new Point(430, 23);
			algoPictureBox1.Name = "algoPictureBox1";
			tableLayoutPanelKopf.SetRowSpan(algoPictureBox1, 2);
			algoPictureBox1.Size = new Size(194, 54);
			algoPictureBox1.TabIndex = 11;
			algoPictureBox1.TabStop = false;
			// 
			// lblScreenDescription
			// 
			lblScreenDescription.Anchor = AnchorStyles.Left;
			lblScreenDescription.AutoSize = true;
			lblScreenDescription.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblScreenDescription.ForeColor = Color.FromArgb(117, 131, 154);
			lblScreenDescription.Location = new Point(43, 26);
			lblScreenDescription.Name = "lblScreenDescription";
			lblScreenDescription.Size = new Size(103, 18);
			lblScreenDescription.TabIndex = 38;
			lblScreenDescription.Text = "Gutschrift---";
			// 
			// tableLayoutPanelBody
			// 
			tableLayoutPanelBody.BackColor = Color.FromArgb(237, 244, 247);
			tableLayoutPanelBody.ColumnCount = 3;
			tableLayoutPanelBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
			tableLayoutPanelBody.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.Controls.Add(tabCreditNote, 1, 2);
			tableLayoutPanelBody.Controls.Add(panel10, 1, 1);
			tableLayoutPanelBody.Dock = DockStyle.Fill;
			tableLayoutPanelBody.Location = new Point(0, 101);
			tableLayoutPanelBody.Margin = new Padding(0);
			tableLayoutPanelBody.Name = "tableLayoutPanelBody";
			tableLayoutPanelBody.RowCount = 4;
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.Size = new Size(1058, 604);
			tableLayoutPanelBody.TabIndex = 1;
			// 
			// tabCreditNote
			// 
			tabCreditNote.Controls.Add(tpCreditNote);
			tabCreditNote.Controls.Add(tpAddresses);
			tabCreditNote.Dock = DockStyle.Fill;
			tabCreditNote.ItemSize = new Size(100, 30);
			tabCreditNote.Location = new Point(43, 73);
			tabCreditNote.Name = "tabCreditNote";
			tabCreditNote.SelectedIndex = 0;
			tabCreditNote.Size = new Size(992, 508);
			tabCreditNote.TabIndex = 0;
			// 
			// tpCreditNote
			// 
			tpCreditNote.BackColor = Color.Gray;
			tpCreditNote.Controls.Add(algoLayoutTableMain);
			tpCreditNote.Location = new Point(4, 34);
			tpCreditNote.Name = "tpCreditNote";
			tpCreditNote.Padding = new Padding(3);
			tpCreditNote.Size = new Size(984, 470);
			tpCreditNote.TabIndex = 0;
			tpCreditNote.Text = "Allgemeines---";
			tpCreditNote.UseVisualStyleBackColor = true;
			// 
			// algoLayoutTableMain
			// 
			algoLayoutTableMain.BackColor = Color.White;
			algoLayoutTableMain.ColumnCount = 10;
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
			algoLayoutTableMain.Controls.Add(txtDate, 2, 0);
			algoLayoutTableMain.Controls.Add(txtCreditNoteNr, 2, 1);
			algoLayoutTableMain.Controls.Add(cmdChangeCreditNoteNr, 3, 1);
			algoLayoutTableMain.Controls.Add(txtAutoCreditNoteNr, 3, 0);
			algoLayoutTableMain.Controls.Add(cmdSearchEmployee, 3, 2);
			algoLayoutTableMain.Controls.Add(cmdSearchCustomer, 3, 3);
			algoLayoutTableMain.Controls.Add(tableLayoutPanel2, 1, 17);
			algoLayoutTableMain.Dock = DockStyle.Fill;
			algoLayoutTableMain.Location = new Point(3, 3);
			algoLayoutTableMain.Name = "algoLayoutTableMain";
			algoLayoutTableMain.RowCount = 18;
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
			algoLayoutTableMain.Size = new Size(978, 464);
			algoLayoutTableMain.TabIndex = 0;
			// 
			// txtDate
			// 
			txtDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtDate.CalendarTitleBackColor = Color.DodgerBlue;
			txtDate.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			txtDate.Format = DateTimePickerFormat.Short;
			txtDate.Location = new Point(114, 4);
			txtDate.Name = "txtDate";
			txtDate.Size = new Size(194, 22);
			txtDate.TabIndex = 1;
			// 
			// txtCreditNoteNr
			// 
			txtCreditNoteNr.AlgoErrorAvailable = false;
			txtCreditNoteNr.AlgoFilter = "";
			txtCreditNoteNr.AlgoIsInputRequired = false;
			txtCreditNoteNr.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtCreditNoteNr.AlgoLanguageStrings")));
			txtCreditNoteNr.AlgoMasked = Mask.None;
			txtCreditNoteNr.AlgoPlayErrorSound = true;
			txtCreditNoteNr.AlgoToolTipTitle = "Verlog";
			txtCreditNoteNr.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtCreditNoteNr.Enabled = false;
			txtCreditNoteNr.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			txtCreditNoteNr.Location = new Point(114, 34);
			txtCreditNoteNr.Name = "txtCreditNoteNr";
			txtCreditNoteNr.Size = new Size(194, 22);
			txtCreditNoteNr.TabIndex = 0;
			// 
			// cmdChangeCreditNoteNr
			// 
			cmdChangeCreditNoteNr.Anchor = AnchorStyles.Left;
			cmdChangeCreditNoteNr.BackColor = Color.FromArgb(115, 144, 208);
			cmdChangeCreditNoteNr.FlatStyle = FlatStyle.Flat;
			cmdChangeCreditNoteNr.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			cmdChangeCreditNoteNr.ForeColor = Color.White;
			cmdChangeCreditNoteNr.Location = new Point(314, 33);
			cmdChangeCreditNoteNr.Margin = new Padding(3, 0, 0, 0);
			cmdChangeCreditNoteNr.Name = "cmdChangeCreditNoteNr";
			cmdChangeCreditNoteNr.Size = new Size(46, 24);
			cmdChangeCreditNoteNr.TabIndex = 0;
			cmdChangeCreditNoteNr.Text = "...";
			cmdChangeCreditNoteNr.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdChangeCreditNoteNr.UseVisualStyleBackColor = false;
			// 
			// txtAutoCreditNoteNr
			// 
			txtAutoCreditNoteNr.AlgoErrorAvailable = false;
			txtAutoCreditNoteNr.AlgoFilter = "";
			txtAutoCreditNoteNr.AlgoIsInputRequired = false;
			txtAutoCreditNoteNr.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtAutoCreditNoteNr.AlgoLanguageStrings")));
			txtAutoCreditNoteNr.AlgoMasked = Mask.None;
			txtAutoCreditNoteNr.AlgoPlayErrorSound = true;
			txtAutoCreditNoteNr.AlgoToolTipTitle = "Verlog";
			txtAutoCreditNoteNr.Anchor = AnchorStyles.Left;
			txtAutoCreditNoteNr.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			txtAutoCreditNoteNr.Location = new Point(314, 4);
			txtAutoCreditNoteNr.Name = "txtAutoCreditNoteNr";
			txtAutoCreditNoteNr.Size = new Size(44, 21);
			txtAutoCreditNoteNr.TabIndex = 2;
			txtAutoCreditNoteNr.TextAlign = HorizontalAlignment.Center;
			txtAutoCreditNoteNr.Visible = false;
			// 
			// cmdSearchEmployee
			// 
			cmdSearchEmployee.Anchor = AnchorStyles.Left;
			cmdSearchEmployee.BackColor = Color.FromArgb(115, 144, 208);
			cmdSearchEmployee.FlatStyle = FlatStyle.Flat;
			cmdSearchEmployee.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			cmdSearchEmployee.ForeColor = Color.White;
			cmdSearchEmployee.Image = Resources.icoSearch_16_161;
			cmdSearchEmployee.Location = new Point(314, 63);
			cmdSearchEmployee.Margin = new Padding(3, 0, 0, 0);
			cmdSearchEmployee.Name = "cmdSearchEmployee";
			cmdSearchEmployee.Size = new Size(46, 24);
			cmdSearchEmployee.TabIndex = 0;
			cmdSearchEmployee.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdSearchEmployee.UseVisualStyleBackColor = false;
			// 
			// cmdSearchCustomer
			// 
			cmdSearchCustomer.Anchor = AnchorStyles.Left;
			cmdSearchCustomer.BackColor = Color.FromArgb(115, 144, 208);
			cmdSearchCustomer.FlatStyle = FlatStyle.Flat;
			cmdSearchCustomer.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			cmdSearchCustomer.ForeColor = Color.White;
			cmdSearchCustomer.Image = Resources.icoSearch_16_161;
			cmdSearchCustomer.Location = new Point(314, 93);
			cmdSearchCustomer.Margin = new Padding(3, 0, 0, 0);
			cmdSearchCustomer.Name = "cmdSearchCustomer";
			cmdSearchCustomer.Size = new Size(46, 24);
			cmdSearchCustomer.TabIndex = 0;
			cmdSearchCustomer.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdSearchCustomer.UseVisualStyleBackColor = false;
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 9;
			algoLayoutTableMain.SetColumnSpan(tableLayoutPanel2, 8);
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
			tableLayoutPanel2.Controls.Add(txtEndNettoPrice, 2, 0);
			tableLayoutPanel2.Controls.Add(txtEndTaxPrice, 5, 0);
			tableLayoutPanel2.Controls.Add(txtEndBruttoPrice, 8, 0);
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Location = new Point(1, 414);
			tableLayoutPanel2.Margin = new Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 1;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
			tableLayoutPanel2.Size = new Size(628, 50);
			tableLayoutPanel2.TabIndex = 127;
			// 
			// txtEndNettoPrice
			// 
			txtEndNettoPrice.AlgoErrorAvailable = false;
			txtEndNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			txtEndNettoPrice.AlgoIsInputRequired = false;
			txtEndNettoPrice.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtEndNettoPrice.AlgoLanguageStrings")));
			txtEndNettoPrice.AlgoMasked = Mask.Decimal;
			txtEndNettoPrice.AlgoPlayErrorSound = true;
			txtEndNettoPrice.AlgoToolTipTitle = "Verlog";
			txtEndNettoPrice.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtEndNettoPrice.BackColor = Color.White;
			txtEndNettoPrice.BorderStyle = BorderStyle.None;
			txtEndNettoPrice.Enabled = false;
			txtEndNettoPrice.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			txtEndNettoPrice.ForeColor = Color.FromArgb(117, 131, 154);
			txtEndNettoPrice.Location = new Point(111, 12);
			txtEndNettoPrice.Name = "txtEndNettoPrice";
			txtEndNettoPrice.Size = new Size(114, 25);
			txtEndNettoPrice.TabIndex = 0;
			txtEndNettoPrice.TextAlign = HorizontalAlignment.Center;
			// 
			// txtEndTaxPrice
			// 
			txtEndTaxPrice.AlgoErrorAvailable = false;
			txtEndTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			txtEndTaxPrice.AlgoIsInputRequired = false;
			txtEndTaxPrice.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtEndTaxPrice.AlgoLanguageStrings")));
			txtEndTaxPrice.AlgoMasked = Mask.Decimal;
			txtEndTaxPrice.AlgoPlayErrorSound = true;
			txtEndTaxPrice.AlgoToolTipTitle = "Verlog";
			txtEndTaxPrice.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtEndTaxPrice.BackColor = Color.White;
			txtEndTaxPrice.BorderStyle = BorderStyle.None;
			txtEndTaxPrice.Enabled = false;
			txtEndTaxPrice.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			txtEndTaxPrice.ForeColor = Color.FromArgb(117, 131, 154);
			txtEndTaxPrice.Location = new Point(311, 12);
			txtEndTaxPrice.Name = "txtEndTaxPrice";
			txtEndTaxPrice.Size = new Size(114, 25);
			txtEndTaxPrice.TabIndex = 1;
			txtEndTaxPrice.TextAlign = HorizontalAlignment.Center;
			// 
			// txtEndBruttoPrice
			// 
			txtEndBruttoPrice.AlgoErrorAvailable = false;
			txtEndBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
			txtEndBruttoPrice.AlgoIsInputRequired = false;
			txtEndBruttoPrice.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtEndBruttoPrice.AlgoLanguageStrings")));
			txtEndBruttoPrice.AlgoMasked = Mask.Decimal;
			txtEndBruttoPrice.AlgoPlayErrorSound = true;
			txtEndBruttoPrice.AlgoToolTipTitle = "Verlog";
			txtEndBruttoPrice.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtEndBruttoPrice.BackColor = Color.White;
			txtEndBruttoPrice.BorderStyle = BorderStyle.None;
			txtEndBruttoPrice.Enabled = false;
			txtEndBruttoPrice.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			txtEndBruttoPrice.ForeColor = Color.FromArgb(117, 131, 154);
			txtEndBruttoPrice.Location = new Point(511, 12);
			txtEndBruttoPrice.Name = "txtEndBruttoPrice";
			txtEndBruttoPrice.Size = new Size(114, 25);
			txtEndBruttoPrice.TabIndex = 2;
			txtEndBruttoPrice.TextAlign = HorizontalAlignment.Center;
			// 
			// tpAddresses
			// 
			tpAddresses.BackColor = Color.Gray;
			tpAddresses.Controls.Add(algoLayoutTable4);
			tpAddresses.Location = new Point(4, 34);
			tpAddresses.Name = "tpAddresses";
			tpAddresses.Padding = new Padding(3);
			tpAddresses.Size = new Size(984, 470);
			tpAddresses.TabIndex = 1;
			tpAddresses.Text = "Adresse und Texte---";
			tpAddresses.UseVisualStyleBackColor = true;
			// 
			// algoLayoutTable4
			// 
			algoLayoutTable4.BackColor = Color.White;
			algoLayoutTable4.ColumnCount = 7;
			algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1F));
			algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
			algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
			algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			algoLayoutTable4.Dock = DockStyle.Fill;
			algoLayoutTable4.Location = new Point(3, 3);
			algoLayoutTable4.Name = "algoLayoutTable4";
			algoLayoutTable4.RowCount = 13;
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Percent, 33.34F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable4.Size = new Size(978, 464);
			algoLayoutTable4.TabIndex = 0;
			// 
			// panel10
			// 
			panel10.BackColor = Color.FromArgb(117, 131, 154);
			panel10.Controls.Add(tableLayoutPanel1);
			panel10.Dock = DockStyle.Fill;
			panel10.Location = new Point(40, 20);
			panel10.Margin = new Padding(0);
			panel10.Name = "panel10";
			panel10.Size = new Size(998, 50);
			panel10.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.Controls.Add(lblCreatedImTrainingMode, 1, 1);
			tableLayoutPanel1.Controls.Add(lblCreditNoteStatus, 0, 1);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Margin = new Padding(0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.Size = new Size(998, 50);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// lblCreatedImTrainingMode
			// 
			lblCreatedImTrainingMode.Anchor = AnchorStyles.Left;
			lblCreatedImTrainingMode.AutoSize = true;
			lblCreatedImTrainingMode.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			lblCreatedImTrainingMode.ForeColor = Color.White;
			lblCreatedImTrainingMode.Location = new Point(502, 15);
			lblCreatedImTrainingMode.Name = "lblCreatedImTrainingMode";
			lblCreatedImTrainingMode.Size = new Size(224, 19);
			lblCreatedImTrainingMode.TabIndex = 46;
			lblCreatedImTrainingMode.Text = "lblCreatedImTrainingMode---";
			lblCreatedImTrainingMode.Visible = false;
			// 
			// lblCreditNoteStatus
			// 
			lblCreditNoteStatus.Anchor = AnchorStyles.Left;
			lblCreditNoteStatus.AutoSize = true;
			lblCreditNoteStatus.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			lblCreditNoteStatus.ForeColor = Color.White;
			lblCreditNoteStatus.Location = new Point(3, 15);
			lblCreditNoteStatus.Name = "lblCreditNoteStatus";
			lblCreditNoteStatus.Size = new Size(122, 19);
			lblCreditNoteStatus.TabIndex = 39;
			lblCreditNoteStatus.Text = "Status: offen---";
			// 
			// tableLayoutPanelSteuerung
			// 
			tableLayoutPanelSteuerung.BackColor = Color.FromArgb(58, 69, 88);
			tableLayoutPanelSteuerung.ColumnCount = 3;
			tableLayoutPanelSteuerung.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelSteuerung.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelSteuerung.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelSteuerung.Controls.Add(panelSteuerung, 1, 1);
			tableLayoutPanelSteuerung.Dock = DockStyle.Fill;
			tableLayoutPanelSteuerung.Location = new Point(1058, 1);
			tableLayoutPanelSteuerung.Margin = new Padding(0);
			tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
			tableLayoutPanelSteuerung.RowCount = 2;
			tableLayoutPanelFirst.SetRowSpan(tableLayoutPanelSteuerung, 2);
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanelSteuerung.Size = new Size(230, 704);
			tableLayoutPanelSteuerung.TabIndex = 2;
			// 
			// panelSteuerung
			// 
			panelSteuerung.Controls.Add(cmdSaveTestCreditNote);
			panelSteuerung.Dock = DockStyle.Fill;
			panelSteuerung.Location = new Point(20, 120);
			panelSteuerung.Margin = new Padding(0);
			panelSteuerung.Name = "panelSteuerung";
			panelSteuerung.Size = new Size(190, 584);
			panelSteuerung.TabIndex = 0;
			// 
			// cmdSaveTestCreditNote
			// 
			cmdSaveTestCreditNote.BackColor = Color.FromArgb(0, 135, 193);
			cmdSaveTestCreditNote.FlatStyle = FlatStyle.Flat;
			cmdSaveTestCreditNote.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			cmdSaveTestCreditNote.ForeColor = Color.White;
			cmdSaveTestCreditNote.Image = Resources.save_32_32;
			cmdSaveTestCreditNote.ImageAlign = ContentAlignment.MiddleLeft;
			cmdSaveTestCreditNote.Location = new Point(3, 674);
			cmdSaveTestCreditNote.Name = "cmdSaveTestCreditNote";
			cmdSaveTestCreditNote.Size = new Size(180, 47);
			cmdSaveTestCreditNote.TabIndex = 9;
			cmdSaveTestCreditNote.Text = "Test Gutschrift---";
			cmdSaveTestCreditNote.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdSaveTestCreditNote.UseVisualStyleBackColor = false;
			cmdSaveTestCreditNote.Visible = false;
			// 
			// cmdSave
			// 
			cmdSave.BackColor = Color.FromArgb(0, 135, 193);
			cmdSave.FlatStyle = FlatStyle.Flat;
			cmdSave.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			cmdSave.ForeColor = Color.White;
			cmdSave.Image = Resources.save_32_32;
			cmdSave.ImageAlign = ContentAlignment.MiddleLeft;
			cmdSave.Location = new Point(1004, 740);
			cmdSave.Name = "cmdSave";
			cmdSave.Size = new Size(180, 47);
			cmdSave.TabIndex = 0;
			cmdSave.Text = "Save_";
			cmdSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdSave.UseVisualStyleBackColor = false;
			// 
			// Test
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1508, 885);
			this.Controls.Add(tableLayoutPanelFirst);
			this.Controls.Add(cmdSave);
			this.Name = "Test";
			this.Text = "Test";
			tableLayoutPanelFirst.ResumeLayout(false);
			tableLayoutPanelKopf.ResumeLayout(false);
			tableLayoutPanelKopf.PerformLayout();
			((ISupportInitialize)algoPictureBox1).EndInit();
			tableLayoutPanelBody.ResumeLayout(false);
			tabCreditNote.ResumeLayout(false);
			tpCreditNote.ResumeLayout(false);
			algoLayoutTableMain.ResumeLayout(false);
			algoLayoutTableMain.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tpAddresses.ResumeLayout(false);
			panel10.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			tableLayoutPanelSteuerung.ResumeLayout(false);
			panelSteuerung.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

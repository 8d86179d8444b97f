using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calmeto.Properties;
using BrightIdeasSoftware;
using combit.ListLabel23.DataProviders;

namespace Calmeto
{
  partial class frmConfiguration
  {
    #region Windows Form Designer generated code

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponentPart5()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
			((BrightIdeasSoftware.GraphicAdornment)(this.lvlTextBlocks.OverlayImage)).Rotation = 18;
			((BrightIdeasSoftware.ImageAdornment)(this.lvlTextBlocks.OverlayImage)).ShrinkToWidth = true;
			((BrightIdeasSoftware.GraphicAdornment)(this.lvlTextBlocks.OverlayImage)).Transparency = 20;
			this.lvlTextBlocks.OwnerDrawnHeader = true;
			this.algoLayoutTableTextBausteine.SetRowSpan(this.lvlTextBlocks, 2);
			this.lvlTextBlocks.ShowCommandMenuOnRightClick = true;
			this.lvlTextBlocks.ShowGroups = false;
			this.lvlTextBlocks.ShowItemToolTips = true;
			this.lvlTextBlocks.Size = new System.Drawing.Size(1014, 254);
			this.lvlTextBlocks.SmallImageList = this.imageList1;
			this.lvlTextBlocks.SortGroupItemsByPrimaryColumn = false;
			this.lvlTextBlocks.TabIndex = 13;
			this.lvlTextBlocks.UseAlternatingBackColors = true;
			this.lvlTextBlocks.UseCellFormatEvents = true;
			this.lvlTextBlocks.UseCompatibleStateImageBehavior = false;
			this.lvlTextBlocks.UseCustomSelectionColors = true;
			this.lvlTextBlocks.UseFiltering = true;
			this.lvlTextBlocks.UseHotItem = true;
			this.lvlTextBlocks.UseHyperlinks = true;
			this.lvlTextBlocks.UseTranslucentHotItem = true;
			this.lvlTextBlocks.View = System.Windows.Forms.View.Details;
			this.lvlTextBlocks.VirtualMode = true;
			this.lvlTextBlocks.SelectedIndexChanged += new System.EventHandler(this.lvlTextBlocks_SelectedIndexChanged);
			// 
			// colTextBlockForDocument
			// 
      this.colTextBlockForDocument.AspectName = "colTextBlockForDocument";
      this.colTextBlockForDocument.IsEditable = false;
      this.colTextBlockForDocument.Tag = "colTextBlockForDocument";
      this.colTextBlockForDocument.Text = "Document---";
      this.colTextBlockForDocument.Width = 110;
      // 
      // colTextBlockName
      // 
      this.colTextBlockName.AspectName = "colTextBlockName";
      this.colTextBlockName.IsEditable = false;
      this.colTextBlockName.Tag = "colTextBlockName";
      this.colTextBlockName.Text = "Textbaustein Bezeichnung---";
      this.colTextBlockName.Width = 170;
      // 
      // colReportName
      // 
			this.colReportName.AspectName = "colReportName";
			this.colReportName.IsEditable = false;
			this.colReportName.Tag = "colReportName";
			this.colReportName.Text = "colReportName--";
			this.colReportName.Width = 120;
			// 
			// colTextBlockIsDefault
			// 
			this.colTextBlockIsDefault.AspectName = "colTextBlockIsDefault";
			this.colTextBlockIsDefault.CheckBoxes = true;
			this.colTextBlockIsDefault.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTextBlockIsDefault.IsEditable = false;
			this.colTextBlockIsDefault.Tag = "colTextBlockIsDefault";
			this.colTextBlockIsDefault.Text = "Standard---";
			this.colTextBlockIsDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTextBlockIsDefault.Width = 100;
			// 
			// colTextBlockSubject
			// 
			this.colTextBlockSubject.AspectName = "colTextBlockSubject";
			this.colTextBlockSubject.FillsFreeSpace = true;
			this.colTextBlockSubject.IsEditable = false;
			this.colTextBlockSubject.Tag = "colTextBlockSubject";
			this.colTextBlockSubject.Text = "Subject---";
			this.colTextBlockSubject.Width = 170;
			// 
			// colTextBlockPaymentTerms
			// 
			this.colTextBlockPaymentTerms.AspectName = "colTextBlockPaymentTerms";
			this.colTextBlockPaymentTerms.FillsFreeSpace = true;
			this.colTextBlockPaymentTerms.IsEditable = false;
			this.colTextBlockPaymentTerms.Tag = "colTextBlockPaymentTerms";
			this.colTextBlockPaymentTerms.Text = "Zahlungsbedingungen---";
			this.colTextBlockPaymentTerms.Width = 170;
			// 
			// colTextBlockFooter
			// 
			this.colTextBlockFooter.AspectName = "colTextBlockFooter";
			this.colTextBlockFooter.FillsFreeSpace = true;
			this.colTextBlockFooter.IsEditable = false;
			this.colTextBlockFooter.Tag = "colTextBlockFooter";
			this.colTextBlockFooter.Text = "Fußzeile---";
			this.colTextBlockFooter.Width = 170;
			// 
			// colTextBlockNr
			// 
			this.colTextBlockNr.AspectName = "colTextBlockNr";
			this.colTextBlockNr.IsEditable = false;
			this.colTextBlockNr.IsVisible = false;
			this.colTextBlockNr.Tag = "colTextBlockNr";
			this.colTextBlockNr.Text = "colTextBlockNr";
			// 
			// lblTextBlockDocument
			// 
			this.lblTextBlockDocument.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTextBlockDocument.AutoSize = true;
			this.lblTextBlockDocument.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTextBlockDocument.ForeColor = System.Drawing.Color.Black;
			this.lblTextBlockDocument.Location = new System.Drawing.Point(3, 67);
			this.lblTextBlockDocument.Name = "lblTextBlockDocument";
			this.lblTextBlockDocument.Size = new System.Drawing.Size(79, 16);
			this.lblTextBlockDocument.TabIndex = 47;
			this.lblTextBlockDocument.Text = "Document_";
			// 
			// lblTextBlockName
			// 
			this.lblTextBlockName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTextBlockName.AutoSize = true;
			this.lblTextBlockName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTextBlockName.ForeColor = System.Drawing.Color.Black;
			this.lblTextBlockName.Location = new System.Drawing.Point(3, 97);
			this.lblTextBlockName.Name = "lblTextBlockName";
			this.lblTextBlockName.Size = new System.Drawing.Size(98, 16);
			this.lblTextBlockName.TabIndex = 55;
			this.lblTextBlockName.Text = "Bezeichnung_";
			// 
			// lblReportName
			// 
			this.lblReportName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReportName.AutoSize = true;
			this.lblReportName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReportName.ForeColor = System.Drawing.Color.Black;
			this.lblReportName.Location = new System.Drawing.Point(3, 127);
			this.lblReportName.Name = "lblReportName";
			this.lblReportName.Size = new System.Drawing.Size(94, 16);
			this.lblReportName.TabIndex = 57;
			this.lblReportName.Text = "ReportName_";
			// 
			// txtTextBlockNr
			// 
			this.txtTextBlockNr.BeepOnError = true;
			this.txtTextBlockNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTextBlockNr.Location = new System.Drawing.Point(423, 3);
			this.txtTextBlockNr.Name = "txtTextBlockNr";
			this.txtTextBlockNr.Size = new System.Drawing.Size(35, 21);
			this.txtTextBlockNr.TabIndex = 59;
			this.txtTextBlockNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTextBlockNr.Visible = false;
			// 
			// lblSubject
			// 
			this.lblSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSubject.AutoSize = true;
			this.lblSubject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubject.ForeColor = System.Drawing.Color.Black;
			this.lblSubject.Location = new System.Drawing.Point(3, 157);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(63, 16);
			this.lblSubject.TabIndex = 51;
			this.lblSubject.Text = "Subject_";
			// 
			// lblPaymentTerms
			// 
			this.lblPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPaymentTerms.AutoSize = true;
			this.lblPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPaymentTerms.ForeColor = System.Drawing.Color.Black;
			this.lblPaymentTerms.Location = new System.Drawing.Point(3, 217);
			this.lblPaymentTerms.Name = "lblPaymentTerms";
			this.lblPaymentTerms.Size = new System.Drawing.Size(120, 16);
			this.lblPaymentTerms.TabIndex = 50;
			this.lblPaymentTerms.Text = "Zahlungsbeding._";
			// 
			// txtReportName
			// 
			this.txtReportName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTableTextBausteine.SetColumnSpan(this.txtReportName, 2);
			this.txtReportName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReportName.Location = new System.Drawing.Point(153, 124);
			this.txtReportName.Name = "txtReportName";
			this.txtReportName.Size = new System.Drawing.Size(264, 22);
			this.txtReportName.TabIndex = 3;
			this.txtReportName.Enter += new System.EventHandler(this.txtReportName_Enter);
			// 
			// lblFooter
			// 
			this.lblFooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFooter.AutoSize = true;
			this.lblFooter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFooter.ForeColor = System.Drawing.Color.Black;
			this.lblFooter.Location = new System.Drawing.Point(3, 265);
			this.lblFooter.Name = "lblFooter";
			this.lblFooter.Size = new System.Drawing.Size(70, 16);
			this.lblFooter.TabIndex = 53;
			this.lblFooter.Text = "Fußzeile_";
			// 
			// cmbKindOfDocumentTextBlock
			// 
			this.cmbKindOfDocumentTextBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbKindOfDocumentTextBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKindOfDocumentTextBlock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbKindOfDocumentTextBlock.FormattingEnabled = true;
			this.cmbKindOfDocumentTextBlock.Location = new System.Drawing.Point(153, 63);
			this.cmbKindOfDocumentTextBlock.MaxDropDownItems = 11;
			this.cmbKindOfDocumentTextBlock.Name = "cmbKindOfDocumentTextBlock";
			this.cmbKindOfDocumentTextBlock.Size = new System.Drawing.Size(144, 24);
			this.cmbKindOfDocumentTextBlock.TabIndex = 0;
			// 
			// txtFooter
			// 
			this.algoLayoutTableTextBausteine.SetColumnSpan(this.txtFooter, 3);
			this.txtFooter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFooter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFooter.Location = new System.Drawing.Point(153, 261);
			this.txtFooter.Multiline = true;
			this.txtFooter.Name = "txtFooter";
			this.algoLayoutTableTextBausteine.SetRowSpan(this.txtFooter, 2);
			this.txtFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtFooter.Size = new System.Drawing.Size(504, 42);
			this.txtFooter.TabIndex = 8;
			this.txtFooter.Enter += new System.EventHandler(this.txtFooter_Enter);
			// 
			// txtSubject
			// 
			this.algoLayoutTableTextBausteine.SetColumnSpan(this.txtSubject, 3);
			this.txtSubject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSubject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSubject.Location = new System.Drawing.Point(153, 153);
			this.txtSubject.Multiline = true;
			this.txtSubject.Name = "txtSubject";
			this.algoLayoutTableTextBausteine.SetRowSpan(this.txtSubject, 2);
			this.txtSubject.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSubject.Size = new System.Drawing.Size(504, 54);
			this.txtSubject.TabIndex = 4;
			this.txtSubject.Enter += new System.EventHandler(this.txtSubject_Enter);
			// 
			// txtPaymentTerms
			// 
			this.algoLayoutTableTextBausteine.SetColumnSpan(this.txtPaymentTerms, 3);
			this.txtPaymentTerms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPaymentTerms.Location = new System.Drawing.Point(153, 213);
			this.txtPaymentTerms.Multiline = true;
			this.txtPaymentTerms.Name = "txtPaymentTerms";
			this.algoLayoutTableTextBausteine.SetRowSpan(this.txtPaymentTerms, 2);
			this.txtPaymentTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtPaymentTerms.Size = new System.Drawing.Size(504, 42);
			this.txtPaymentTerms.TabIndex = 6;
			this.txtPaymentTerms.Enter += new System.EventHandler(this.txtPaymentTerms_Enter);
			// 
			// txtTextBlockName
			// 
			this.txtTextBlockName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTableTextBausteine.SetColumnSpan(this.txtTextBlockName, 2);
			this.txtTextBlockName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTextBlockName.Location = new System.Drawing.Point(153, 94);
			this.txtTextBlockName.Name = "txtTextBlockName";
			this.txtTextBlockName.Size = new System.Drawing.Size(264, 22);
			this.txtTextBlockName.TabIndex = 2;
			this.txtTextBlockName.Enter += new System.EventHandler(this.txtTextBlockName_Enter);
			// 
			// cmdEditSubject
			// 
			this.cmdEditSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditSubject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditSubject.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditSubject.ForeColor = System.Drawing.Color.White;
			this.cmdEditSubject.Location = new System.Drawing.Point(663, 153);
			this.cmdEditSubject.Name = "cmdEditSubject";
			this.cmdEditSubject.Size = new System.Drawing.Size(44, 24);
			this.cmdEditSubject.TabIndex = 5;
			this.cmdEditSubject.Text = "...";
			this.cmdEditSubject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEditSubject.UseVisualStyleBackColor = false;
			this.cmdEditSubject.Click += new System.EventHandler(this.cmdEditSubject_Click);
			// 
			// cmdEditPaymentTerms
			// 
			this.cmdEditPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditPaymentTerms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditPaymentTerms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditPaymentTerms.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditPaymentTerms.ForeColor = System.Drawing.Color.White;
			this.cmdEditPaymentTerms.Location = new System.Drawing.Point(663, 213);
			this.cmdEditPaymentTerms.Name = "cmdEditPaymentTerms";
			this.cmdEditPaymentTerms.Size = new System.Drawing.Size(44, 24);
			this.cmdEditPaymentTerms.TabIndex = 7;
			this.cmdEditPaymentTerms.Text = "...";
			this.cmdEditPaymentTerms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEditPaymentTerms.UseVisualStyleBackColor = false;
			this.cmdEditPaymentTerms.Click += new System.EventHandler(this.cmdEditPaymentTerms_Click);
			// 
			// cmdEditFooter
			// 
			this.cmdEditFooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditFooter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditFooter.ForeColor = System.Drawing.Color.White;
			this.cmdEditFooter.Location = new System.Drawing.Point(663, 261);
			this.cmdEditFooter.Name = "cmdEditFooter";
			this.cmdEditFooter.Size = new System.Drawing.Size(44, 24);
			this.cmdEditFooter.TabIndex = 9;
			this.cmdEditFooter.Text = "...";
			this.cmdEditFooter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEditFooter.UseVisualStyleBackColor = false;
			this.cmdEditFooter.Click += new System.EventHandler(this.cmdEditFooter_Click);
			// 
			// cmdTextBlockDeleteLine
			// 
			this.cmdTextBlockDeleteLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdTextBlockDeleteLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdTextBlockDeleteLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdTextBlockDeleteLine.ForeColor = System.Drawing.Color.White;
			this.cmdTextBlockDeleteLine.Location = new System.Drawing.Point(740, 212);
			this.cmdTextBlockDeleteLine.Margin = new System.Windows.Forms.Padding(0);
			this.cmdTextBlockDeleteLine.Name = "cmdTextBlockDeleteLine";
			this.cmdTextBlockDeleteLine.Size = new System.Drawing.Size(156, 26);
			this.cmdTextBlockDeleteLine.TabIndex = 12;
			this.cmdTextBlockDeleteLine.Text = "Zeile löschen---";
			this.cmdTextBlockDeleteLine.UseVisualStyleBackColor = false;
			this.cmdTextBlockDeleteLine.Click += new System.EventHandler(this.cmdTextBlockDeleteLine_Click);
			// 
			// cmdTextBlockUpdateLine
			// 
			this.cmdTextBlockUpdateLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdTextBlockUpdateLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdTextBlockUpdateLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdTextBlockUpdateLine.ForeColor = System.Drawing.Color.White;
			this.cmdTextBlockUpdateLine.Location = new System.Drawing.Point(740, 182);
			this.cmdTextBlockUpdateLine.Margin = new System.Windows.Forms.Padding(0);
			this.cmdTextBlockUpdateLine.Name = "cmdTextBlockUpdateLine";
			this.cmdTextBlockUpdateLine.Size = new System.Drawing.Size(156, 26);
			this.cmdTextBlockUpdateLine.TabIndex = 11;
			this.cmdTextBlockUpdateLine.Text = "Zeile aktualisieren---";
			this.cmdTextBlockUpdateLine.UseVisualStyleBackColor = false;
			this.cmdTextBlockUpdateLine.Click += new System.EventHandler(this.cmdTextBlockUpdateLine_Click);
			// 
			// cmdTextBlockAssumeNewLine
			// 
			this.cmdTextBlockAssumeNewLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdTextBlockAssumeNewLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdTextBlockAssumeNewLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdTextBlockAssumeNewLine.ForeColor = System.Drawing.Color.White;
			this.cmdTextBlockAssumeNewLine.Location = new System.Drawing.Point(740, 152);
			this.cmdTextBlockAssumeNewLine.Margin = new System.Windows.Forms.Padding(0);
			this.cmdTextBlockAssumeNewLine.Name = "cmdTextBlockAssumeNewLine";
			this.cmdTextBlockAssumeNewLine.Size = new System.Drawing.Size(156, 26);
			this.cmdTextBlockAssumeNewLine.TabIndex = 10;
			this.cmdTextBlockAssumeNewLine.Text = "Zeile übernehmen---";
			this.cmdTextBlockAssumeNewLine.UseVisualStyleBackColor = false;
			this.cmdTextBlockAssumeNewLine.Click += new System.EventHandler(this.cmdTextBlockAssumeNewLine_Click);
			// 
			// chkTextBlockIsDefaultForThisDocument
			// 
			this.chkTextBlockIsDefaultForThisDocument.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkTextBlockIsDefaultForThisDocument.AutoSize = true;
			this.chkTextBlockIsDefaultForThisDocument.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.algoLayoutTableTextBausteine.SetColumnSpan(this.chkTextBlockIsDefaultForThisDocument, 3);
			this.chkTextBlockIsDefaultForThisDocument.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTextBlockIsDefaultForThisDocument.ForeColor = System.Drawing.Color.Black;
			this.chkTextBlockIsDefaultForThisDocument.Location = new System.Drawing.Point(3, 38);
			this.chkTextBlockIsDefaultForThisDocument.Name = "chkTextBlockIsDefaultForThisDocument";
			this.chkTextBlockIsDefaultForThisDocument.Size = new System.Drawing.Size(15, 14);
			this.chkTextBlockIsDefaultForThisDocument.TabIndex = 1;
			this.chkTextBlockIsDefaultForThisDocument.UseVisualStyleBackColor = true;
			// 
			// lblTextBlockIsDefaultForThisDocument
			// 
			this.lblTextBlockIsDefaultForThisDocument.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTextBlockIsDefaultForThisDocument.AutoSize = true;
			this.algoLayoutTableTextBausteine.SetColumnSpan(this.lblTextBlockIsDefaultForThisDocument, 2);
			this.lblTextBlockIsDefaultForThisDocument.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTextBlockIsDefaultForThisDocument.ForeColor = System.Drawing.Color.Black;
			this.lblTextBlockIsDefaultForThisDocument.Location = new System.Drawing.Point(423, 37);
			this.lblTextBlockIsDefaultForThisDocument.Name = "lblTextBlockIsDefaultForThisDocument";
			this.lblTextBlockIsDefaultForThisDocument.Size = new System.Drawing.Size(266, 16);
			this.lblTextBlockIsDefaultForThisDocument.TabIndex = 48;
			this.lblTextBlockIsDefaultForThisDocument.Text = "Standard Textbaustein für das Dokument";
			this.lblTextBlockIsDefaultForThisDocument.Visible = false;
			// 
			// tabPageReminder
			// 
			this.tabPageReminder.Controls.Add(this.algoLayoutTableReminders);
			this.tabPageReminder.Location = new System.Drawing.Point(4, 34);
			this.tabPageReminder.Name = "tabPageReminder";
			this.tabPageReminder.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageReminder.Size = new System.Drawing.Size(1026, 582);
			this.tabPageReminder.TabIndex = 3;
			this.tabPageReminder.Tag = "tabPageReminder";
			this.tabPageReminder.Text = "Mahnungen_";
			this.tabPageReminder.UseVisualStyleBackColor = true;
			// 
			// algoLayoutTableReminders
			// 
			this.algoLayoutTableReminders.ColumnCount = 8;
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.72727F));
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.45454F));
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.algoLayoutTableReminders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.81818F));
			this.algoLayoutTableReminders.Controls.Add(this.cmdEditReminderFooter, 4, 8);
			this.algoLayoutTableReminders.Controls.Add(this.cmdEditReminderPaymentTerms, 4, 6);
			this.algoLayoutTableReminders.Controls.Add(this.cmdEditReminderSubject, 4, 4);
			this.algoLayoutTableReminders.Controls.Add(this.lblDefineReminderSteps, 0, 0);
			this.algoLayoutTableReminders.Controls.Add(this.lblReminderStepName, 0, 1);
			this.algoLayoutTableReminders.Controls.Add(this.txtReminderStepNr, 4, 0);
			this.algoLayoutTableReminders.Controls.Add(this.lblReminderFromDays, 0, 2);
			this.algoLayoutTableReminders.Controls.Add(this.lblReminderExpences, 0, 3);
			this.algoLayoutTableReminders.Controls.Add(this.txtReminderName, 1, 1);
			this.algoLayoutTableReminders.Controls.Add(this.txtReminderExpences, 1, 3);
			this.algoLayoutTableReminders.Controls.Add(this.lblReminderSubject, 0, 4);
			this.algoLayoutTableReminders.Controls.Add(this.txtReminderSubject, 1, 4);
			this.algoLayoutTableReminders.Controls.Add(this.lvReminder, 0, 11);
			this.algoLayoutTableReminders.Controls.Add(this.panel6, 1, 2);
			this.algoLayoutTableReminders.Controls.Add(this.txtReminderPaymentTerms, 1, 6);
			this.algoLayoutTableReminders.Controls.Add(this.txtReminderFooter, 1, 8);
			this.algoLayoutTableReminders.Controls.Add(this.cmdReminderUpdateLine, 6, 4);
			this.algoLayoutTableReminders.Controls.Add(this.lblReminderFooter, 0, 8);
			this.algoLayoutTableReminders.Controls.Add(this.lblReminderPaymentTerms, 0, 6);
			this.algoLayoutTableReminders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.algoLayoutTableReminders.Location = new System.Drawing.Point(3, 3);
			this.algoLayoutTableReminders.Name = "algoLayoutTableReminders";
			this.algoLayoutTableReminders.RowCount = 13;
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.algoLayoutTableReminders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 79F));
			this.algoLayoutTableReminders.Size = new System.Drawing.Size(1020, 576);
			this.algoLayoutTableReminders.TabIndex = 67;
			// 
			// cmdEditReminderFooter
			// 
			this.cmdEditReminderFooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditReminderFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditReminderFooter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditReminderFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditReminderFooter.ForeColor = System.Drawing.Color.White;
			this.cmdEditReminderFooter.Location = new System.Drawing.Point(636, 227);
			this.cmdEditReminderFooter.Name = "cmdEditReminderFooter";
			this.cmdEditReminderFooter.Size = new System.Drawing.Size(44, 24);
			this.cmdEditReminderFooter.TabIndex = 7;
			this.cmdEditReminderFooter.Text = "...";
			this.cmdEditReminderFooter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEditReminderFooter.UseVisualStyleBackColor = false;
			this.cmdEditReminderFooter.Click += new System.EventHandler(this.cmdEditReminderFooter_Click);
			// 
			// cmdEditReminderPaymentTerms
			// 
			this.cmdEditReminderPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditReminderPaymentTerms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditReminderPaymentTerms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditReminderPaymentTerms.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditReminderPaymentTerms.ForeColor = System.Drawing.Color.White;
			this.cmdEditReminderPaymentTerms.Location = new System.Drawing.Point(636, 175);
			this.cmdEditReminderPaymentTerms.Name = "cmdEditReminderPaymentTerms";
			this.cmdEditReminderPaymentTerms.Size = new System.Drawing.Size(44, 24);
			this.cmdEditReminderPaymentTerms.TabIndex = 5;
			this.cmdEditReminderPaymentTerms.Text = "...";
			this.cmdEditReminderPaymentTerms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEditReminderPaymentTerms.UseVisualStyleBackColor = false;
			this.cmdEditReminderPaymentTerms.Click += new System.EventHandler(this.cmdEditReminderPaymentTerms_Click);
			// 
			// cmdEditReminderSubject
			// 
			this.cmdEditReminderSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdEditReminderSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdEditReminderSubject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdEditReminderSubject.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEditReminderSubject.ForeColor = System.Drawing.Color.White;
			this.cmdEditReminderSubject.Location = new System.Drawing.Point(636, 123);
			this.cmdEditReminderSubject.Name = "cmdEditReminderSubject";
			this.cmdEditReminderSubject.Size = new System.Drawing.Size(44, 24);
			this.cmdEditReminderSubject.TabIndex = 3;
			this.cmdEditReminderSubject.Text = "...";
			this.cmdEditReminderSubject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEditReminderSubject.UseVisualStyleBackColor = false;
			this.cmdEditReminderSubject.Click += new System.EventHandler(this.cmdEditReminderSubject_Click);
			// 
			// lblDefineReminderSteps
			// 
			this.lblDefineReminderSteps.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDefineReminderSteps.AutoSize = true;
			this.algoLayoutTableReminders.SetColumnSpan(this.lblDefineReminderSteps, 2);
			this.lblDefineReminderSteps.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefineReminderSteps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.lblDefineReminderSteps.Location = new System.Drawing.Point(3, 7);
			this.lblDefineReminderSteps.Name = "lblDefineReminderSteps";
			this.lblDefineReminderSteps.Size = new System.Drawing.Size(251, 16);
			this.lblDefineReminderSteps.TabIndex = 53;
			this.lblDefineReminderSteps.Text = "Mahnungsstufen erstellen / bearbeiten";
			// 
			// lblReminderStepName
			// 
			this.lblReminderStepName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReminderStepName.AutoSize = true;
			this.lblReminderStepName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReminderStepName.ForeColor = System.Drawing.Color.Black;
			this.lblReminderStepName.Location = new System.Drawing.Point(3, 37);
			this.lblReminderStepName.Name = "lblReminderStepName";
			this.lblReminderStepName.Size = new System.Drawing.Size(98, 16);
			this.lblReminderStepName.TabIndex = 59;
			this.lblReminderStepName.Text = "Bezeichnung_";
			// 
			// txtReminderStepNr
			// 
			this.txtReminderStepNr.AlgoErrorAvailable = false;
			this.txtReminderStepNr.AlgoFilter = "";
			this.txtReminderStepNr.AlgoIsInputRequired = false;
			this.txtReminderStepNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReminderStepNr.AlgoLanguageStrings")));
			this.txtReminderStepNr.AlgoMasked = Mask.None;
			this.txtReminderStepNr.AlgoPlayErrorSound = true;
			this.txtReminderStepNr.AlgoToolTipTitle = "Verlog";
			this.txtReminderStepNr.Location = new System.Drawing.Point(636, 3);
			this.txtReminderStepNr.Name = "txtReminderStepNr";
			this.txtReminderStepNr.Size = new System.Drawing.Size(44, 22);
			this.txtReminderStepNr.TabIndex = 65;
			this.txtReminderStepNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtReminderStepNr.Visible = false;
			// 
			// lblReminderFromDays
			// 
			this.lblReminderFromDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReminderFromDays.AutoSize = true;
			this.lblReminderFromDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReminderFromDays.ForeColor = System.Drawing.Color.Black;
			this.lblReminderFromDays.Location = new System.Drawing.Point(3, 67);
			this.lblReminderFromDays.Name = "lblReminderFromDays";
			this.lblReminderFromDays.Size = new System.Drawing.Size(66, 16);
			this.lblReminderFromDays.TabIndex = 62;
			this.lblReminderFromDays.Text = "Mahnen_";
			// 
			// lblReminderExpences
			// 
			this.lblReminderExpences.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReminderExpences.AutoSize = true;
			this.lblReminderExpences.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReminderExpences.ForeColor = System.Drawing.Color.Black;
			this.lblReminderExpences.Location = new System.Drawing.Point(3, 97);
			this.lblReminderExpences.Name = "lblReminderExpences";
			this.lblReminderExpences.Size = new System.Drawing.Size(94, 16);
			this.lblReminderExpences.TabIndex = 64;
			this.lblReminderExpences.Text = "Mahnspesen_";
			// 
			// txtReminderName
			// 
			this.txtReminderName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtReminderName.Location = new System.Drawing.Point(153, 34);
			this.txtReminderName.Name = "txtReminderName";
			this.txtReminderName.Size = new System.Drawing.Size(144, 22);
			this.txtReminderName.TabIndex = 0;
			this.txtReminderName.Enter += new System.EventHandler(this.txtReminderName_Enter);
			// 
			// txtReminderExpences
			// 
			this.txtReminderExpences.AlgoErrorAvailable = false;
			this.txtReminderExpences.AlgoFilter = @"[-?0-9\,\.]$";
			this.txtReminderExpences.AlgoIsInputRequired = true;
			this.txtReminderExpences.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReminderExpences.AlgoLanguageStrings")));
			this.txtReminderExpences.AlgoMasked = Mask.Currency;
			this.txtReminderExpences.AlgoPlayErrorSound = true;
			this.txtReminderExpences.AlgoToolTipTitle = "Verlog";
			this.txtReminderExpences.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtReminderExpences.Location = new System.Drawing.Point(153, 94);
			this.txtReminderExpences.Name = "txtReminderExpences";
			this.txtReminderExpences.Size = new System.Drawing.Size(144, 22);
			this.txtReminderExpences.TabIndex = 1;
			this.txtReminderExpences.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtReminderExpences.Enter += new System.EventHandler(this.txtReminderExpences_Enter);
			// 
			// lblReminderSubject
			// 
			this.lblReminderSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReminderSubject.AutoSize = true;
			this.lblReminderSubject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReminderSubject.ForeColor = System.Drawing.Color.Black;
			this.lblReminderSubject.Location = new System.Drawing.Point(3, 127);
			this.lblReminderSubject.Name = "lblReminderSubject";
			this.lblReminderSubject.Size = new System.Drawing.Size(63, 16);
			this.lblReminderSubject.TabIndex = 55;
			this.lblReminderSubject.Text = "Subject_";
			// 
			// txtReminderSubject
			// 
			this.algoLayoutTableReminders.SetColumnSpan(this.txtReminderSubject, 3);
			this.txtReminderSubject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReminderSubject.Location = new System.Drawing.Point(153, 123);
			this.txtReminderSubject.Multiline = true;
			this.txtReminderSubject.Name = "txtReminderSubject";
			this.algoLayoutTableReminders.SetRowSpan(this.txtReminderSubject, 2);
			this.txtReminderSubject.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtReminderSubject.Size = new System.Drawing.Size(477, 46);
			this.txtReminderSubject.TabIndex = 2;
			this.txtReminderSubject.Enter += new System.EventHandler(this.txtReminderSubject_Enter);
			// 
			// lvReminder
			// 
			this.lvReminder.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvReminder.AllColumns.Add(this.colReminderName);
			this.lvReminder.AllColumns.Add(this.colReminderInterval);
			this.lvReminder.AllColumns.Add(this.colReminderCosts);
			this.lvReminder.AllColumns.Add(this.colReminderSubject);
			this.lvReminder.AllColumns.Add(this.colReminderPaymentTerms);
			this.lvReminder.AllColumns.Add(this.colReminderFooter);
			this.lvReminder.AllColumns.Add(this.colReminderStepNr);
			this.lvReminder.CheckBoxes = false;
			this.lvReminder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReminderName,
            this.colReminderInterval,
            this.colReminderCosts,
            this.colReminderSubject,
            this.colReminderPaymentTerms,
            this.colReminderFooter});
			this.algoLayoutTableReminders.SetColumnSpan(this.lvReminder, 8);
			this.lvReminder.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvReminder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvReminder.EmptyListMsg = "Keine Einträge vorhanden ----";
			this.lvReminder.FullRowSelect = true;
			this.lvReminder.GridLines = true;
			this.lvReminder.HeaderWordWrap = true;
			this.lvReminder.HideSelection = false;
			this.lvReminder.HighlightBackgroundColor = System.Drawing.Color.Lime;
			this.lvReminder.HighlightForegroundColor = System.Drawing.Color.Black;
			this.lvReminder.IncludeColumnHeadersInCopy = true;
			this.lvReminder.Location = new System.Drawing.Point(3, 289);
			this.lvReminder.MultiSelect = false;
			this.lvReminder.Name = "lvReminder";
			((BrightIdeasSoftware.GraphicAdornment)(this.lvReminder.OverlayImage)).Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			((BrightIdeasSoftware.ImageAdornment)(this.lvReminder.OverlayImage)).Image = global::Calmeto.Properties.Resources.algo_logo;
			((BrightIdeasSoftware.GraphicAdornment)(this.lvReminder.OverlayImage)).Rotation = 18;
			((BrightIdeasSoftware.ImageAdornment)(this.lvReminder.OverlayImage)).ShrinkToWidth = true;
			((BrightIdeasSoftware.GraphicAdornment)(this.lvReminder.OverlayImage)).Transparency = 20;
			this.lvReminder.OwnerDrawnHeader = true;
			this.algoLayoutTableReminders.SetRowSpan(this.lvReminder, 2);
			this.lvReminder.ShowCommandMenuOnRightClick = true;
			this.lvReminder.ShowGroups = false;
			this.lvReminder.ShowItemToolTips = true;
			this.lvReminder.Size = new System.Drawing.Size(1014, 284);
			this.lvReminder.SmallImageList = this.imageList1;
			this.lvReminder.SortGroupItemsByPrimaryColumn = false;
			this.lvReminder.TabIndex = 66;
			this.lvReminder.UseAlternatingBackColors = true;
			this.lvReminder.UseCellFormatEvents = true;
			this.lvReminder.UseCompatibleStateImageBehavior = false;
			this.lvReminder.UseCustomSelectionColors = true;
			this.lvReminder.UseFiltering = true;
			this.lvReminder.UseHotItem = true;
			this.lvReminder.UseHyperlinks = true;
			this.lvReminder.UseTranslucentHotItem = true;
			this.lvReminder.View = System.Windows.Forms.View.Details;
			this.lvReminder.VirtualMode = true;
			this.lvReminder.SelectedIndexChanged += new System.EventHandler(this.lvReminder_SelectedIndexChanged);
			// 
			// colReminderName
			// 
			this.colReminderName.AspectName = "colReminderName";
			this.colReminderName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colReminderName.IsEditable = false;
			this.colReminderName.Tag = "colReminderName";
			this.colReminderName.Text = "colReminderName";
			this.colReminderName.Width = 130;
			// 
			// colReminderInterval
			// 
			this.colReminderInterval.AspectName = "colReminderInterval";
			this.colReminderInterval.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colReminderInterval.IsEditable = false;
			this.colReminderInterval.Tag = "colReminderInterval";
			this.colReminderInterval.Text = "colReminderInterval---";
			this.colReminderInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colReminderInterval.Width = 120;
			// 
			// colReminderCosts
			// 
			this.colReminderCosts.AspectName = "colReminderCosts";
			this.colReminderCosts.AspectToStringFormat = "{0:C}";
			this.colReminderCosts.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colReminderCosts.IsEditable = false;
			this.colReminderCosts.Tag = "colReminderCosts";
			this.colReminderCosts.Text = "colReminderCosts--";
			this.colReminderCosts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colReminderCosts.Width = 90;
			// 
			// colReminderSubject
			// 
			this.colReminderSubject.AspectName = "colReminderSubject";
			this.colReminderSubject.FillsFreeSpace = true;
			this.colReminderSubject.IsEditable = false;
			this.colReminderSubject.Tag = "colReminderSubject";
			this.colReminderSubject.Text = "colReminderSubject---";
			this.colReminderSubject.Width = 170;
			// 
			// colReminderPaymentTerms
			// 
			this.colReminderPaymentTerms.AspectName = "colReminderPaymentTerms";
			this.colReminderPaymentTerms.FillsFreeSpace = true;
			this.colReminderPaymentTerms.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colReminderPaymentTerms.IsEditable = false;
			this.colReminderPaymentTerms.Tag = "colReminderPaymentTerms";
			this.colReminderPaymentTerms.Text = "colReminderPaymentTerms---";
			this.colReminderPaymentTerms.Width = 170;
			// 
			// colReminderFooter
			// 
			this.colReminderFooter.AspectName = "colReminderFooter";
			this.colReminderFooter.FillsFreeSpace = true;
			this.colReminderFooter.IsEditable = false;
			this.colReminderFooter.Tag = "colReminderFooter";
			this.colReminderFooter.Text = "colReminderFooter---";
			this.colReminderFooter.Width = 160;
			// 
			// colReminderStepNr
			// 
			this.colReminderStepNr.AspectName = "colReminderStepNr";
			this.colReminderStepNr.DisplayIndex = 6;
			this.colReminderStepNr.FillsFreeSpace = true;
			this.colReminderStepNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colReminderStepNr.IsEditable = false;
			this.colReminderStepNr.IsVisible = false;
			this.colReminderStepNr.Tag = "colReminderStepNr";
			this.colReminderStepNr.Text = "colReminderStepNr---";
			this.colReminderStepNr.Width = 70;
			// 
			// panel6
			// 
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.algoLayoutTableReminders.SetColumnSpan(this.panel6, 2);
			this.panel6.Controls.Add(this.txtReminderFromDays);
			this.panel6.Controls.Add(this.lblReminderFromDaysAdditionalInfo);
			this.panel6.Location = new System.Drawing.Point(151, 63);
			this.panel6.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(257, 24);
			this.panel6.TabIndex = 67;
			// 
			// txtReminderFromDays
			// 
			this.txtReminderFromDays.AlgoErrorAvailable = false;
			this.txtReminderFromDays.AlgoFilter = "[0-9]$";
			this.txtReminderFromDays.AlgoIsInputRequired = true;
			this.txtReminderFromDays.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReminderFromDays.AlgoLanguageStrings")));
			this.txtReminderFromDays.AlgoMasked = Mask.Digit;
			this.txtReminderFromDays.AlgoPlayErrorSound = true;
			this.txtReminderFromDays.AlgoToolTipTitle = "Verlog";
			this.txtReminderFromDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtReminderFromDays.Location = new System.Drawing.Point(3, 2);
			this.txtReminderFromDays.Name = "txtReminderFromDays";
			this.txtReminderFromDays.Size = new System.Drawing.Size(32, 22);
			this.txtReminderFromDays.TabIndex = 0;
			this.txtReminderFromDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtReminderFromDays.Enter += new System.EventHandler(this.txtReminderFromDays_Enter);
			// 
			// lblReminderFromDaysAdditionalInfo
			// 
			this.lblReminderFromDaysAdditionalInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReminderFromDaysAdditionalInfo.AutoSize = true;
			this.lblReminderFromDaysAdditionalInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReminderFromDaysAdditionalInfo.ForeColor = System.Drawing.Color.Black;
			this.lblReminderFromDaysAdditionalInfo.Location = new System.Drawing.Point(44, 4);
			this.lblReminderFromDaysAdditionalInfo.Name = "lblReminderFromDaysAdditionalInfo";
			this.lblReminderFromDaysAdditionalInfo.Size = new System.Drawing.Size(193, 16);
			this.lblReminderFromDaysAdditionalInfo.TabIndex = 63;
			this.lblReminderFromDaysAdditionalInfo.Text = "Tage nach Rechnung/Mahnung_";
			// 
			// txtReminderPaymentTerms
			// 
			this.algoLayoutTableReminders.SetColumnSpan(this.txtReminderPaymentTerms, 3);
			this.txtReminderPaymentTerms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReminderPaymentTerms.Location = new System.Drawing.Point(153, 175);
			this.txtReminderPaymentTerms.Multiline = true;
			this.txtReminderPaymentTerms.Name = "txtReminderPaymentTerms";
			this.algoLayoutTableReminders.SetRowSpan(this.txtReminderPaymentTerms, 2);
			this.txtReminderPaymentTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtReminderPaymentTerms.Size = new System.Drawing.Size(477, 46);
			this.txtReminderPaymentTerms.TabIndex = 4;
			this.txtReminderPaymentTerms.Enter += new System.EventHandler(this.txtReminderPaymentTerms_Enter);
			// 
			// txtReminderFooter
			// 
			this.algoLayoutTableReminders.SetColumnSpan(this.txtReminderFooter, 3);
			this.txtReminderFooter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReminderFooter.Location = new System.Drawing.Point(153, 227);
			this.txtReminderFooter.Multiline = true;
			this.txtReminderFooter.Name = "txtReminderFooter";
			this.algoLayoutTableReminders.SetRowSpan(this.txtReminderFooter, 2);
			this.txtReminderFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtReminderFooter.Size = new System.Drawing.Size(477, 46);
			this.txtReminderFooter.TabIndex = 6;
			this.txtReminderFooter.Enter += new System.EventHandler(this.txtReminderFooter_Enter);
			// 
			// cmdReminderUpdateLine
			// 
			this.cmdReminderUpdateLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdReminderUpdateLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdReminderUpdateLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdReminderUpdateLine.ForeColor = System.Drawing.Color.White;
			this.cmdReminderUpdateLine.Location = new System.Drawing.Point(713, 122);
			this.cmdReminderUpdateLine.Margin = new System.Windows.Forms.Padding(0);
			this.cmdReminderUpdateLine.Name = "cmdReminderUpdateLine";
			this.cmdReminderUpdateLine.Size = new System.Drawing.Size(150, 26);
			this.cmdReminderUpdateLine.TabIndex = 8;
			this.cmdReminderUpdateLine.Text = "Zeile aktualisieren---";
			this.cmdReminderUpdateLine.UseVisualStyleBackColor = false;
			this.cmdReminderUpdateLine.Click += new System.EventHandler(this.cmdReminderUpdateLine_Click);
			// 
			// lblReminderFooter
			// 
			this.lblReminderFooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReminderFooter.AutoSize = true;
			this.lblReminderFooter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReminderFooter.ForeColor = System.Drawing.Color.Black;
			this.lblReminderFooter.Location = new System.Drawing.Point(3, 231);
			this.lblReminderFooter.Name = "lblReminderFooter";
			this.lblReminderFooter.Size = new System.Drawing.Size(70, 16);
			this.lblReminderFooter.TabIndex = 54;
			this.lblReminderFooter.Text = "Fußzeile_";
			// 
			// lblReminderPaymentTerms
			// 
			this.lblReminderPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReminderPaymentTerms.AutoSize = true;
			this.lblReminderPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReminderPaymentTerms.ForeColor = System.Drawing.Color.Black;
			this.lblReminderPaymentTerms.Location = new System.Drawing.Point(3, 179);
			this.lblReminderPaymentTerms.Name = "lblReminderPaymentTerms";
			this.lblReminderPaymentTerms.Size = new System.Drawing.Size(120, 16);
			this.lblReminderPaymentTerms.TabIndex = 57;
			this.lblReminderPaymentTerms.Text = "Zahlungsbeding._";
			// 
			// tabPageLowConditions
			// 
			this.tabPageLowConditions.Controls.Add(this.algoLayoutTableLowConditions);
			this.tabPageLowConditions.Location = new System.Drawing.Point(4, 34);
			this.tabPageLowConditions.Name = "tabPageLowConditions";
			this.tabPageLowConditions.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLowConditions.Size = new System.Drawing.Size(1026, 582);
			this.tabPageLowConditions.TabIndex = 10;
			this.tabPageLowConditions.Tag = "tabPageLowConditions";
			this.tabPageLowConditions.Text = "Gesetzliche Bestimmungen";
			this.tabPageLowConditions.UseVisualStyleBackColor = true;
			// 
			// algoLayoutTableLowConditions
			// 
			this.algoLayoutTableLowConditions.ColumnCount = 8;
			this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 330F));
			this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		}

		#endregion
	}
}

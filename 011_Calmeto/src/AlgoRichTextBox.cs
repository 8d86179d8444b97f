using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// A rich text box with a tool strip for formatting: save/load, font, bold/italic/underline,
    /// font color, alignment, indentation and bullets, picture, find, word wrap and zoom. Every
    /// button, every group of buttons and every separator can be hidden.
    /// </summary>
    public class AlgoRichTextBox : UserControl
    {
        private ToolStrip toolStrip;
        private RichTextBox richTextBox;
        private ToolStripComboBox cmbFontFamily;
        private ToolStripComboBox cmbFontSize;
        private ToolStripLabel lblZoomFactor;

        // Item name → tool strip item; group name → names of its items.
        private Dictionary<string, ToolStripItem> items = new Dictionary<string, ToolStripItem>();
        private Dictionary<string, string[]> groups = new Dictionary<string, string[]>();
        // Own flags of items, groups and separators (all shown by default).
        private Dictionary<string, bool> visibleFlags = new Dictionary<string, bool>();
        private int indent = 10;

        public AlgoRichTextBox()
        {
            toolStrip = new ToolStrip();
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Dock = DockStyle.Top;
            richTextBox = new RichTextBox();
            richTextBox.Dock = DockStyle.Fill;
            richTextBox.BorderStyle = BorderStyle.None;
            richTextBox.HideSelection = false;
            richTextBox.TextChanged += delegate (object sender, EventArgs e) { OnTextChanged(e); };
            richTextBox.SelectionChanged += delegate (object sender, EventArgs e) { ShowSelectionFont(); };

            AddButton("Save", "Speichern", delegate { SaveToFile(); });
            AddButton("Load", "Laden", delegate { LoadFromFile(); });
            AddSeparator("SeparatorSaveLoad");

            cmbFontFamily = new ToolStripComboBox();
            foreach (FontFamily family in FontFamily.Families)
                cmbFontFamily.Items.Add(family.Name);
            cmbFontFamily.SelectedIndexChanged += delegate { ChangeFont(cmbFontFamily.Text, 0, null); };
            AddItem("FontFamily", cmbFontFamily);
            cmbFontSize = new ToolStripComboBox();
            cmbFontSize.Size = new Size(50, cmbFontSize.Height);
            foreach (int size in new int[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36, 48, 72 })
                cmbFontSize.Items.Add(size.ToString());
            cmbFontSize.SelectedIndexChanged += delegate
            {
                float size;
                if (float.TryParse(cmbFontSize.Text, out size) && size > 0)
                    ChangeFont(null, size, null);
            };
            AddItem("FontSize", cmbFontSize);
            AddButton("ChooseFont", "Schrift...", delegate { ChooseFont(); });
            AddSeparator("SeparatorFont");

            AddButton("Bold", "F", delegate { ToggleStyle(FontStyle.Bold); });
            AddButton("Italic", "K", delegate { ToggleStyle(FontStyle.Italic); });
            AddButton("Underline", "U", delegate { ToggleStyle(FontStyle.Underline); });
            AddSeparator("SeparatorBoldUnderlineItalic");

            AddButton("FontColor", "Farbe", delegate { ChooseColor(); });
            AddSeparator("SeparatorFontColor");

            AddButton("AlignLeft", "Links", delegate { richTextBox.SelectionAlignment = HorizontalAlignment.Left; });
            AddButton("AlignCenter", "Mitte", delegate { richTextBox.SelectionAlignment = HorizontalAlignment.Center; });
            AddButton("AlignRight", "Rechts", delegate { richTextBox.SelectionAlignment = HorizontalAlignment.Right; });
            AddSeparator("SeparatorAlign");

            AddButton("Indent", "Einzug +", delegate { richTextBox.SelectionIndent += indent; });
            AddButton("Outdent", "Einzug -", delegate { richTextBox.SelectionIndent = Math.Max(0, richTextBox.SelectionIndent - indent); });
            AddButton("Bullets", "Aufzählung", delegate { richTextBox.SelectionBullet = !richTextBox.SelectionBullet; });
            AddSeparator("SeparatorIndentAndBullets");

            AddButton("InsertPicture", "Bild", delegate { InsertPicture(); });
            AddSeparator("SeparatorInsert");

            AddButton("FindReplace", "Suchen", delegate { FindText(); });
            AddButton("WordWrap", "Umbruch", delegate { richTextBox.WordWrap = !richTextBox.WordWrap; });
            AddButton("ZoomIn", "+", delegate { SetZoom(richTextBox.ZoomFactor + 0.1F); });
            AddButton("ZoomOut", "-", delegate { SetZoom(richTextBox.ZoomFactor - 0.1F); });
            lblZoomFactor = new ToolStripLabel("100%");
            AddItem("ZoomFactorText", lblZoomFactor);

            groups.Add("GroupSaveAndLoad", new string[] { "Save", "Load" });
            groups.Add("GroupFontNameAndSize", new string[] { "FontFamily", "FontSize", "ChooseFont" });
            groups.Add("GroupBoldUnderlineItalic", new string[] { "Bold", "Italic", "Underline" });
            groups.Add("GroupFontColor", new string[] { "FontColor" });
            groups.Add("GroupAlignment", new string[] { "AlignLeft", "AlignCenter", "AlignRight" });
            groups.Add("GroupIndentationAndBullets", new string[] { "Indent", "Outdent", "Bullets" });
            groups.Add("GroupInsert", new string[] { "InsertPicture" });
            groups.Add("GroupZoom", new string[] { "ZoomIn", "ZoomOut", "ZoomFactorText" });

            this.Controls.Add(richTextBox);
            this.Controls.Add(toolStrip);
            this.Size = new Size(300, 150);
        }

        private void AddItem(string name, ToolStripItem item)
        {
            item.Name = "tsb" + name;
            items.Add(name, item);
            toolStrip.Items.Add(item);
        }

        private void AddButton(string name, string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.Click += click;
            AddItem(name, button);
        }

        private void AddSeparator(string name)
        {
            AddItem(name, new ToolStripSeparator());
        }

        private bool GetFlag(string name)
        {
            return !visibleFlags.ContainsKey(name) || visibleFlags[name];
        }

        /// <summary>
        /// Stores the flag of an item, group or separator and shows each item when its own flag
        /// and the flag of its group are set.
        /// </summary>
        private void SetFlag(string name, bool value)
        {
            visibleFlags[name] = value;
            foreach (KeyValuePair<string, ToolStripItem> item in items)
            {
                bool visible = GetFlag(item.Key);
                foreach (KeyValuePair<string, string[]> group in groups)
                {
                    if (Array.IndexOf(group.Value, item.Key) >= 0)
                        visible = visible && GetFlag(group.Key);
                }
                item.Value.Visible = visible;
            }
        }

        #region Properties

        /// <summary>
        /// The content as RTF.
        /// </summary>
        public string Rtf
        {
            get { return richTextBox.Rtf; }
            set { richTextBox.Rtf = value; }
        }

        /// <summary>
        /// The content as plain text.
        /// </summary>
        public override string Text
        {
            // Mono's RichTextBox gives a lone line break for an empty box.
            get { return richTextBox.Text == "\n" ? "" : richTextBox.Text; }
            set { richTextBox.Text = value; }
        }

        /// <summary>
        /// Step of Indent and Outdent in pixels.
        /// </summary>
        public int INDENT
        {
            get { return indent; }
            set { indent = value; }
        }

        /// <summary>
        /// Back color of the text area.
        /// </summary>
        public Color BackColorControl
        {
            get { return richTextBox.BackColor; }
            set { richTextBox.BackColor = value; }
        }

        public bool ToolStripVisible { get { return toolStrip.Visible; } set { toolStrip.Visible = value; } }

        public bool GroupSaveAndLoadVisible { get { return GetFlag("GroupSaveAndLoad"); } set { SetFlag("GroupSaveAndLoad", value); } }
        public bool GroupFontNameAndSizeVisible { get { return GetFlag("GroupFontNameAndSize"); } set { SetFlag("GroupFontNameAndSize", value); } }
        public bool GroupBoldUnderlineItalicVisible { get { return GetFlag("GroupBoldUnderlineItalic"); } set { SetFlag("GroupBoldUnderlineItalic", value); } }
        public bool GroupFontColorVisible { get { return GetFlag("GroupFontColor"); } set { SetFlag("GroupFontColor", value); } }
        public bool GroupAlignmentVisible { get { return GetFlag("GroupAlignment"); } set { SetFlag("GroupAlignment", value); } }
        public bool GroupIndentationAndBulletsVisible { get { return GetFlag("GroupIndentationAndBullets"); } set { SetFlag("GroupIndentationAndBullets", value); } }
        public bool GroupInsertVisible { get { return GetFlag("GroupInsert"); } set { SetFlag("GroupInsert", value); } }
        public bool GroupZoomVisible { get { return GetFlag("GroupZoom"); } set { SetFlag("GroupZoom", value); } }

        public bool SeparatorSaveLoadVisible { get { return GetFlag("SeparatorSaveLoad"); } set { SetFlag("SeparatorSaveLoad", value); } }
        public bool SeparatorFontVisible { get { return GetFlag("SeparatorFont"); } set { SetFlag("SeparatorFont", value); } }
        public bool SeparatorBoldUnderlineItalicVisible { get { return GetFlag("SeparatorBoldUnderlineItalic"); } set { SetFlag("SeparatorBoldUnderlineItalic", value); } }
        public bool SeparatorFontColorVisible { get { return GetFlag("SeparatorFontColor"); } set { SetFlag("SeparatorFontColor", value); } }
        public bool SeparatorAlignVisible { get { return GetFlag("SeparatorAlign"); } set { SetFlag("SeparatorAlign", value); } }
        public bool SeparatorIndentAndBulletsVisible { get { return GetFlag("SeparatorIndentAndBullets"); } set { SetFlag("SeparatorIndentAndBullets", value); } }
        public bool SeparatorInsertVisible { get { return GetFlag("SeparatorInsert"); } set { SetFlag("SeparatorInsert", value); } }

        public bool SaveVisible { get { return GetFlag("Save"); } set { SetFlag("Save", value); } }
        public bool LoadVisible { get { return GetFlag("Load"); } set { SetFlag("Load", value); } }
        public bool FontFamilyVisible { get { return GetFlag("FontFamily"); } set { SetFlag("FontFamily", value); } }
        public bool FontSizeVisible { get { return GetFlag("FontSize"); } set { SetFlag("FontSize", value); } }
        public bool ChooseFontVisible { get { return GetFlag("ChooseFont"); } set { SetFlag("ChooseFont", value); } }
        public bool BoldVisible { get { return GetFlag("Bold"); } set { SetFlag("Bold", value); } }
        public bool ItalicVisible { get { return GetFlag("Italic"); } set { SetFlag("Italic", value); } }
        public bool UnderlineVisible { get { return GetFlag("Underline"); } set { SetFlag("Underline", value); } }
        public bool FontColorVisible { get { return GetFlag("FontColor"); } set { SetFlag("FontColor", value); } }
        public bool AlignLeftVisible { get { return GetFlag("AlignLeft"); } set { SetFlag("AlignLeft", value); } }
        public bool AlignCenterVisible { get { return GetFlag("AlignCenter"); } set { SetFlag("AlignCenter", value); } }
        public bool AlignRightVisible { get { return GetFlag("AlignRight"); } set { SetFlag("AlignRight", value); } }
        public bool IndentVisible { get { return GetFlag("Indent"); } set { SetFlag("Indent", value); } }
        public bool OutdentVisible { get { return GetFlag("Outdent"); } set { SetFlag("Outdent", value); } }
        public bool BulletsVisible { get { return GetFlag("Bullets"); } set { SetFlag("Bullets", value); } }
        public bool InsertPictureVisible { get { return GetFlag("InsertPicture"); } set { SetFlag("InsertPicture", value); } }
        public bool FindReplaceVisible { get { return GetFlag("FindReplace"); } set { SetFlag("FindReplace", value); } }
        public bool WordWrapVisible { get { return GetFlag("WordWrap"); } set { SetFlag("WordWrap", value); } }
        public bool ZoomInVisible { get { return GetFlag("ZoomIn"); } set { SetFlag("ZoomIn", value); } }
        public bool ZoomOutVisible { get { return GetFlag("ZoomOut"); } set { SetFlag("ZoomOut", value); } }
        public bool ZoomFactorTextVisible { get { return GetFlag("ZoomFactorText"); } set { SetFlag("ZoomFactorText", value); } }

        #endregion

        #region Methods

        /// <summary>
        /// Loads an RTF file into the text area.
        /// </summary>
        public void LoadFile(string path)
        {
            richTextBox.LoadFile(path);
        }

        /// <summary>
        /// Puts the focus into the text area.
        /// </summary>
        public new bool Focus()
        {
            return richTextBox.Focus();
        }

        private void SaveToFile()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "RTF (*.rtf)|*.rtf";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    richTextBox.SaveFile(dialog.FileName);
            }
        }

        private void LoadFromFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "RTF (*.rtf)|*.rtf";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    richTextBox.LoadFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Shows the font of the selection in the two combo boxes.
        /// </summary>
        private void ShowSelectionFont()
        {
            Font font = richTextBox.SelectionFont;
            if (font != null)
            {
                cmbFontFamily.Text = font.FontFamily.Name;
                cmbFontSize.Text = ((int)font.SizeInPoints).ToString();
            }
        }

        /// <summary>
        /// Gives the selection another family, size or style; null or 0 keep the current one.
        /// </summary>
        private void ChangeFont(string family, float size, FontStyle? style)
        {
            Font current = richTextBox.SelectionFont ?? richTextBox.Font;
            try
            {
                richTextBox.SelectionFont = new Font(string.IsNullOrEmpty(family) ? current.FontFamily.Name : family,
                                                     size > 0 ? size : current.SizeInPoints,
                                                     style ?? current.Style);
            }
            catch (ArgumentException)
            {
                // A family without this style keeps the current font.
            }
        }

        private void ToggleStyle(FontStyle style)
        {
            Font current = richTextBox.SelectionFont ?? richTextBox.Font;
            ChangeFont(null, 0, current.Style ^ style);
        }

        private void ChooseFont()
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = richTextBox.SelectionFont ?? richTextBox.Font;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    richTextBox.SelectionFont = dialog.Font;
            }
        }

        private void ChooseColor()
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = richTextBox.SelectionColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    richTextBox.SelectionColor = dialog.Color;
            }
        }

        /// <summary>
        /// Inserts a picture file at the cursor through the clipboard.
        /// </summary>
        private void InsertPicture()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Bilder (*.bmp;*.jpg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (Image image = Image.FromFile(dialog.FileName))
                    {
                        Clipboard.SetImage(image);
                        richTextBox.Paste();
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a text and selects its next occurrence after the cursor, starting again at the
        /// top when there is none.
        /// </summary>
        private void FindText()
        {
            string searchText;
            if (InputBox.ShowDialog("Verlog", "Suchen nach:", out searchText) == DialogResult.OK && searchText.Length > 0)
            {
                int start = richTextBox.SelectionStart + richTextBox.SelectionLength;
                int found = start < richTextBox.TextLength ? richTextBox.Find(searchText, start, RichTextBoxFinds.None) : -1;
                if (found < 0)
                    found = richTextBox.Find(searchText, 0, RichTextBoxFinds.None);
                if (found >= 0)
                    richTextBox.Focus();
            }
        }

        /// <summary>
        /// Sets the zoom between 10% and 500% and shows it.
        /// </summary>
        private void SetZoom(float factor)
        {
            factor = Math.Max(0.1F, Math.Min(5F, factor));
            richTextBox.ZoomFactor = factor;
            lblZoomFactor.Text = ((int)Math.Round(factor * 100)).ToString() + "%";
        }

        #endregion
    }
}

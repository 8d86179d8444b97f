using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Dialog for one work-detail line of a Regie report: kind, description and its photos.
    /// Opened with null for a new line or with the selected line for editing. The photos are
    /// worked on as copies, so Abort leaves the line untouched. OK leaves ActionCanceled false and
    /// hands the entered line in CurrentRegieDetail, carrying the numbers of the edited line;
    /// stored photos taken out go along marked Deleted, so saving the report removes them.
    /// </summary>
    public partial class frmRegieDetail : AlgoForm
    {
        private RegieDetail regieDetailRow;
        /// <summary>
        /// The photos shown in the list.
        /// </summary>
        private List<RegieFoto> fotos = new List<RegieFoto>();
        /// <summary>
        /// Stored photos taken out of the list; they are handed on marked Deleted.
        /// </summary>
        private List<RegieFoto> removedFotos = new List<RegieFoto>();

        /// <summary>
        /// True until the dialog is closed with OK.
        /// </summary>
        public bool ActionCanceled { get; private set; }

        /// <summary>
        /// The entered line; null until the dialog is closed with OK.
        /// </summary>
        public RegieDetail CurrentRegieDetail { get; private set; }

        public frmRegieDetail(RegieDetail regieDetail)
        {
            ActionCanceled = true;
            CurrentRegieDetail = null;
            regieDetailRow = regieDetail;

            InitializeComponent();
        }

        private void frmRegieDetail_Load(object sender, EventArgs e)
        {
            try
            {
                SetTexts();

                // The display names are the ones stored as nameOfRegieDetail.
                cmbKindOfRegieDetail.Items.Clear();
                cmbKindOfRegieDetail.Items.Add(new ClsComboBoxItem("Regiestunden", KindOfRegieDetailEnum.RegieStunden));
                cmbKindOfRegieDetail.Items.Add(new ClsComboBoxItem("Mehraufwand", KindOfRegieDetailEnum.Mehraufwand));
                cmbKindOfRegieDetail.Items.Add(new ClsComboBoxItem("Restarbeiten", KindOfRegieDetailEnum.Restarbeiten));
                cmbKindOfRegieDetail.Items.Add(new ClsComboBoxItem("Sonstiges", KindOfRegieDetailEnum.Sonstiges));
                cmbKindOfRegieDetail.SelectedIndex = 0;

                if (regieDetailRow != null)
                {
                    for (int i = 0; i < cmbKindOfRegieDetail.Items.Count; i++)
                    {
                        if ((KindOfRegieDetailEnum)((ClsComboBoxItem)cmbKindOfRegieDetail.Items[i]).Tag == regieDetailRow.KindOfRegieDetail)
                        {
                            cmbKindOfRegieDetail.SelectedIndex = i;
                        }
                    }
                    txtDetailDescription.Text = regieDetailRow.DetailDescription;

                    if (regieDetailRow.FotoAlbum != null)
                    {
                        foreach (RegieFoto foto in regieDetailRow.FotoAlbum)
                        {
                            if (foto.Deleted)
                                removedFotos.Add(CopyFoto(foto));
                            else
                                fotos.Add(CopyFoto(foto));
                        }
                    }
                }

                SetFotosToListBox();
                txtDetailDescription.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieDetail::frmRegieDetail_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieDetail::frmRegieDetail_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmRegieDetail_");
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieDetail::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieDetail::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        private static RegieFoto CopyFoto(RegieFoto foto)
        {
            RegieFoto copy = new RegieFoto(foto.FotoDirectory);
            copy.LfdFotoNr = foto.LfdFotoNr;
            copy.RegieDetailNr = foto.RegieDetailNr;
            copy.IsExistingFoto = foto.IsExistingFoto;
            copy.Description = foto.Description;
            copy.FotoPath = foto.FotoPath;
            copy.IsImageValid = foto.IsImageValid;
            copy.FotoImage = foto.FotoImage;
            copy.Deleted = foto.Deleted;
            return copy;
        }

        private void SetFotosToListBox()
        {
            lstFotos.Items.Clear();
            foreach (RegieFoto foto in fotos)
            {
                lstFotos.Items.Add(new ClsComboBoxItem(foto.Description.Length > 0 ? foto.Description : Path.GetFileName(foto.FotoPath), foto));
            }
            picFoto.Image = null;
            txtFotoDescription.Text = "";
            txtFotoDescription.Enabled = false;
        }

        private RegieFoto GetSelectedFoto()
        {
            if (lstFotos.SelectedIndex >= 0)
                return (RegieFoto)((ClsComboBoxItem)lstFotos.Items[lstFotos.SelectedIndex]).Tag;
            return null;
        }

        private void lstFotos_SelectedIndexChanged(object sender, EventArgs e)
        {
            RegieFoto foto = GetSelectedFoto();
            if (foto != null)
            {
                picFoto.Image = foto.FotoImage;
                txtFotoDescription.Enabled = true;
                txtFotoDescription.Text = foto.Description;
            }
        }

        private void txtFotoDescription_Leave(object sender, EventArgs e)
        {
            RegieFoto foto = GetSelectedFoto();
            if (foto != null)
            {
                foto.Description = txtFotoDescription.Text.Trim();
            }
        }

        /// <summary>
        /// Adds the picked pictures as new photos of this line. The picture is read into memory,
        /// so the source file stays free; saving the report writes it as JPEG into the photo
        /// folder of the line.
        /// </summary>
        private void cmdAddFoto_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Bilder|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Alle Dateien|*.*";
                    dlg.Multiselect = true;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        AddFotos(dlg.FileNames);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieDetail::cmdAddFoto_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieDetail::cmdAddFoto_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        private void AddFotos(string[] fileNames)
        {
            foreach (string fileName in fileNames)
            {
                try
                {
                    RegieFoto foto = new RegieFoto(ClsGlobal.cConfig.RegieFotoDirectory);
                    using (FileStream stream = File.OpenRead(fileName))
                    using (Image image = Image.FromStream(stream))
                    {
                        foto.FotoImage = new Bitmap(image);
                    }
                    foto.FotoPath = fileName;
                    foto.Description = Path.GetFileNameWithoutExtension(fileName);
                    foto.IsImageValid = true;
                    fotos.Add(foto);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Das Bild '" + fileName + "' kann nicht gelesen werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmRegieDetail::AddFotos():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
                }
            }
            SetFotosToListBox();
            if (lstFotos.Items.Count > 0)
                lstFotos.SelectedIndex = lstFotos.Items.Count - 1;
        }

        private void cmdRemoveFoto_Click(object sender, EventArgs e)
        {
            RegieFoto foto = GetSelectedFoto();
            if (foto == null)
            {
                MessageBox.Show("Selektieren Sie ein Foto und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fotos.Remove(foto);
            // A stored photo is removed from the database and its folder when the report is saved.
            if (foto.IsExistingFoto && foto.LfdFotoNr > 0)
            {
                foto.Deleted = true;
                removedFotos.Add(foto);
            }
            SetFotosToListBox();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            try
            {
                txtFotoDescription_Leave(sender, e);

                if (txtDetailDescription.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Bitte geben Sie eine Beschreibung ein.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDetailDescription.Focus();
                    return;
                }

                ClsComboBoxItem kind = (ClsComboBoxItem)cmbKindOfRegieDetail.SelectedItem;

                RegieDetail regieDetail = new RegieDetail();
                // The numbers of the edited line go along, so the caller finds the line to change.
                if (regieDetailRow != null)
                {
                    regieDetail.RegieDetailNr = regieDetailRow.RegieDetailNr;
                    regieDetail.RegieReportNr = regieDetailRow.RegieReportNr;
                    regieDetail.IsExistingRow = regieDetailRow.IsExistingRow;
                }
                regieDetail.KindOfRegieDetail = (KindOfRegieDetailEnum)kind.Tag;
                regieDetail.NameOfRegieDetail = kind.ComboContent;
                regieDetail.DetailDescription = txtDetailDescription.Text.Trim();
                regieDetail.FotoAlbum = new List<RegieFoto>(fotos);
                regieDetail.FotoAlbum.AddRange(removedFotos);

                CurrentRegieDetail = regieDetail;
                ActionCanceled = false;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieDetail::cmdOk_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieDetail::cmdOk_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            ActionCanceled = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

/*
 * Edits one person's first name, last name and medication list in a dialog, working on a local
 * copy of the data. The constructor imports the given PERSON row and its MEDIKAMENT rows into the
 * form's own BraverexDaten, which the grid is bound to through mEDIKAMENTBindingSource. Saving
 * writes the names straight back to the caller's row, gives each local medication row that
 * person's PERSON_ID and closes with OK, while cancelling closes with Cancel. The caller reads the
 * edited medications through Medikamente after the dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MelraTix
{
    public partial class PersDaten : Form
    {
        /// <summary>
        /// The caller's row: names are written to it only on save, while medication edits stay in
        /// the local table.
        /// </summary>
        private BraverexDaten.PERSONRow pRow;
        private StartForm start;

        public PersDaten( BraverexDaten.PERSONRow persRow, StartForm start)
        {
            this.start = start;
            pRow = persRow;
            // Must run before the imports below, because it creates braverexDaten.
            InitializeComponent();
            braverexDaten.PERSON.ImportRow(pRow);
            foreach (DataRow row in persRow.GetMEDIKAMENTRows())
            {
                braverexDaten.MEDIKAMENT.ImportRow(row);
            }
            txtVorname.Text = persRow.VORNAME;
            txtNachanme.Text = persRow.NAME;
            lbNachname.Text = Properties.Resources.NACHNAME;
            lbVorname.Text = Properties.Resources.VORNAME;
            btnAbbr.Text = Properties.Resources.ABBRECHEN_1;
            btnSpeicher.Text = Properties.Resources.SPEICHERN_1;
            mEDIKAMENTDataGridViewTextBoxColumn.HeaderText = Properties.Resources.MEDIKAMENTE;
            vONDataGridViewTextBoxColumn.HeaderText = Properties.Resources.VON;
            bISDataGridViewTextBoxColumn.HeaderText = Properties.Resources.BIS;
            dOSIERUNGDataGridViewTextBoxColumn.HeaderText = Properties.Resources.DOSIERUNG;
            lblId.Text = Properties.Resources.GERÄTE_ID;
            btnSaveID.Text = Properties.Resources.SPEICHERN_ID;
            btnDeleteLine.Text = Properties.Resources.ZEILEN_LOESCHEN;
            this.Text = Properties.Resources.PERSDATEN;
            // Stores this form in DeviceConnector's static pers field.
            DeviceConnector.pers = this;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            dgvMedikament.EndEdit();
            pRow.VORNAME = txtVorname.Text;
            pRow.NAME = txtNachanme.Text;
            foreach (BraverexDaten.MEDIKAMENTRow row in braverexDaten.MEDIKAMENT)
            {
                row.PERSON_ID = pRow.PERSON_ID;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgvMedikament_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Columns 1 and 2 are von and bis, following the AddRange order of the grid columns,
            // so reordering the columns would move this check onto other fields.
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)// Datumsfelder
            {
                DateTime d;
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out d))
                {
                    // An empty cell passes, so a date can be cleared, while text such as abc fails
                    // parsing and e.Cancel keeps the user in the cell.
                    if (e.FormattedValue != null && e.FormattedValue.ToString().Length != 0)
                    {
                        MessageBox.Show("Bitte geben Sie ein gültiges Datum ein!");
                        e.Cancel = true;
                    }
                }
            }
        }
        public BraverexDaten.MEDIKAMENTRow[] Medikamente
        {
            get
            {
                // Select() with no filter returns only current rows, so rows removed with the
                // delete button are left out.
                return braverexDaten.MEDIKAMENT.Select() as BraverexDaten.MEDIKAMENTRow[];
            }
        }

        private void PersDaten_Shown(object sender, EventArgs e)
        {
            txtVorname.Focus();
        }

        private void PersDaten_Load(object sender, EventArgs e)
        {
        }

        private void btnAbbr_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void brnSpeicher_Click(object sender, EventArgs e)
        {
            // Both EndEdit calls are needed so that a value still being typed in a cell, and the
            // pending row behind it, reach the table before it is read.
            dgvMedikament.EndEdit();
            mEDIKAMENTBindingSource.EndEdit();
            pRow.VORNAME = txtVorname.Text;
            pRow.NAME = txtNachanme.Text;
            // This loop is what links rows newly added in the grid to the edited person.
            foreach (BraverexDaten.MEDIKAMENTRow row in braverexDaten.MEDIKAMENT)
            {
                row.PERSON_ID = pRow.PERSON_ID;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSaveID_Click(object sender, EventArgs e)
        {
           // Button2 makes No the default, so pressing Enter does not confirm.
           if( DialogResult.Yes == MessageBox.Show(Properties.Resources.ID_AENDERN_FRAGE, "braverex double comfort" 
               , MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2))
           {
               DeviceConnector.Instance.shouldWriteId = true;
                // This clears the start form's data, not this form's copy, and indexes PERSON rows
                // 0 and 1, so that table must hold at least two rows.
                start.braverexDaten.MESSUNG.Clear();
                start.braverexDaten.MEDIKAMENT.Clear();
                start.braverexDaten.PERSON[0].NAME = "";
                start.braverexDaten.PERSON[0].VORNAME = "";

                start.braverexDaten.PERSON[1].NAME = "";
                start.braverexDaten.PERSON[1].VORNAME = "";
                txtNachanme.Text = "";
                txtVorname.Text = "";
                // Starting at Count - 2 skips the grid's trailing new-row placeholder, and
                // counting down keeps the remaining indices valid: with three data rows plus the
                // placeholder, i runs 2, 1, 0.
                for (int i = dgvMedikament.Rows.Count - 2; i >= 0; i--)
                {
                    dgvMedikament.Rows.RemoveAt(i);
                }
            }
        }

        private void dgvMedikament_SelectionChanged(object sender, EventArgs e)
        {
            // The delete button is enabled, with its matching image, only while at least one whole
            // row is selected.
            if (dgvMedikament.SelectedRows.Count > 0)
            {
                btnDeleteLine.Enabled = true;
                btnDeleteLine.BackgroundImage = Properties.Resources.button_90_25;
            }
            else
            {
                btnDeleteLine.Enabled = false;
                btnDeleteLine.BackgroundImage = Properties.Resources.button_90_25_disabled;
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            foreach(DataGridViewRow r in dgvMedikament.SelectedRows)
            {
                // The placeholder row has no bound item behind it, so only rows with data are
                // removed from the binding source.
                if (!r.IsNewRow)
                {
                    mEDIKAMENTBindingSource.RemoveAt(r.Index);
                }
            }
        }
    }
}

/*
 * A form that lets the user edit two user-scoped settings and export the schema of the
 * BraverexDaten it was given. The constructor copies the stored settings into the controls. Save
 * writes the control values back, persists them and closes the form. The export button asks for a
 * file path and calls WriteXmlSchema on it.
 */
using System;
using System.Windows.Forms;

namespace MelraTix.Debug
{
    public partial class DebugWindow : Form
    {
        private BraverexDaten braverexDaten;

        public DebugWindow(BraverexDaten braverexDaten)
        {
            InitializeComponent();

            txtBoxInstallationDate.Text = Properties.Settings.Default.INSTALLATION_DATE;

            bool poll_trigger;
            // A stored value other than "true" or "false" (any case) leaves poll_trigger false, so
            // the box shows unchecked.
            bool.TryParse(Properties.Settings.Default.POLL_TRIGGER, out poll_trigger);
            cBPollTriggerd.Checked = poll_trigger;
            this.braverexDaten = braverexDaten;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.INSTALLATION_DATE = txtBoxInstallationDate.Text;
            // This writes "True" or "False", which the constructor's TryParse reads back.
            Properties.Settings.Default.POLL_TRIGGER = cBPollTriggerd.Checked.ToString();

            Properties.Settings.Default.Save();
            Close();
        }

        private void BtnCreateTestDaten_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog _saveFileDlg = new SaveFileDialog();
            _saveFileDlg.Title = "Export";
            _saveFileDlg.AddExtension = true;
            _saveFileDlg.DefaultExt = "doubleComfort";
            // The 14-digit local timestamp keeps file names distinct when exports are at least a
            // second apart.
            _saveFileDlg.FileName = "dcExport" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".doubleComfort";

            if (_saveFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    braverexDaten.WriteXmlSchema(_saveFileDlg.FileName);
                }
                catch (Exception ex)
                {
                    // A failed write only shows its message, and the form stays open.
                    MessageBox.Show(ex.Message);
                }
            }
            _saveFileDlg.Dispose();
        }
    }
}

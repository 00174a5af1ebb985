/*
 * Keeps blood pressure readings for two people in a typed DataSet that is loaded from and saved to
 * an XML file in the user's application data folder. Radio buttons and the two date pickers
 * rebuild a filter on bindingMessung, and the grid, the PDF reports and the delete dialog all work
 * from the rows this filter lets through. Device actions only set flags on the shared
 * DeviceConnector instance. The grid draws a coloured WHO dot and merged hint icons for each
 * reading, and saves after each cell edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelraTix.Properties;

namespace MelraTix
{
    public partial class StartForm : Form
    {
        private static readonly log4net.ILog log = tomic.tib.util.Logging.GetLogger( System.Reflection.MethodBase.GetCurrentMethod().DeclaringType );

        // The survey page lies on the host that UpdateChecker names.
        private const string umfrageUrl = "http://updates.example/downloads/Income/Umfrage/DoubleComfort.html";

        /// <summary>
        /// Kept until the form is shown, where a "debug" entry opens the debug window.
        /// </summary>
        private readonly string[] args;

        public static string ApplicationPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static string UserDataFolder
        {
            get { return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "MelraTix" ); }
        }

        /// <summary>
        /// All data for both people is stored in this single file; SaveData overwrites it and
        /// LoadData reads it back.
        /// </summary>
        public static string DataFile
        {
            get { return Path.Combine( UserDataFolder, "BraverexDaten.xml" ); }
        }

        public StartForm( string[] args )
        {
            // InitializeComponent must run before SetRessources and the lines below, which touch
            // its controls.
            this.args = args;
            this.InitializeComponent();
            this.SetRessources();
            // Oldest first: the graphic report keeps the last 63 readings of this order.
            this.bindingMessung.Sort = "MESSDATUM";
            // Setting the pickers and the radio button fires ValueChanged and CheckedChanged, so
            // ApplyFilter already runs here, against the still empty data set.
            this.dtBis.Value = DateTime.Now.Date;
            // The default period covers the last 60 days up to today, as in DatenLoeschen.
            this.dtVon.Value = this.dtBis.Value.AddDays( -60 );
            this.rbBenutzer1.Checked = true;
        }

        private void SetRessources()
        {
            this.clmMessdatum.HeaderText = Resources.MESSDATUM;
            this.clmMesszeit.HeaderText = Resources.MESSZEIT;
            this.clmSys.HeaderText = Resources.SYSTOLE;
            this.clmDia.HeaderText = Resources.DIASTOLE;
            this.clmPuls.HeaderText = Resources.PULS;
            this.clmPulsdruck.HeaderText = Resources.PULSDRUCK;
            this.clmHinweis.HeaderText = Resources.HINWEISE;
            this.clmBemerkung.HeaderText = Resources.BEMERKUNG;
            this.clmMessdatum.DefaultCellStyle.Format = "dd.MM.yyyy";
            this.clmMesszeit.DefaultCellStyle.Format = "HH:mm";
            this.btnBenutzerBearbeiten.Text = Resources.BENUTZER_BEARBEITEN;
            this.lbZeitraum.Text = Resources.ZEITRAUM;
            this.lbVon.Text = Resources.VON + ":";
            this.lbBis.Text = Resources.BIS + ":";
            this.btnImportieren.Text = Resources.MESSUNG_IMPORTIEREN;
            this.btnGeraetLoeschen.Text = Resources.DATEN_AUF_GERAET_LOESCHEN;
            this.btnMessungenLoeschen.Text = Resources.MESSUNGLÖSCHEN;
            this.btnTabellarisch.Text = Resources.TABELLARISCHER_BLUTDRUCKPASS;
            this.cbMedikamente.Text = Resources.MEDIKAMENTE;
            this.btnGrafisch.Text = Resources.GRAFISCHER_BLUTDRUCKPASS;
        }

        private void StartForm_Load( object sender, EventArgs e )
        {
            // The connector gets this form before its timer starts.
            DeviceConnector.start = this;
            // LoadData creates both person rows before the timer starts.
            this.LoadData();
            DeviceConnector.Instance.CheckConnectionTimer.Start();
        }

        private void StartForm_Shown( object sender, EventArgs e )
        {
            this.CheckUmfrage();
            if ( this.args != null && this.args.Contains( "debug" ) )
            {
                new Debug.DebugWindow( this.braverexDaten ).Show( this );
            }
        }

        /// <summary>
        /// The first start notes the installation date. From 30 days after it, the survey is offered
        /// once.
        /// </summary>
        private void CheckUmfrage()
        {
            if ( string.IsNullOrEmpty( Settings.Default.INSTALLATION_DATE ) )
            {
                Settings.Default.INSTALLATION_DATE = DateTime.Now.Date.ToShortDateString();
                Settings.Default.Save();
            }
            DateTime installationDate;
            bool pollTrigger;
            // A missing or unparsable POLL_TRIGGER leaves pollTrigger false.
            bool.TryParse( Settings.Default.POLL_TRIGGER, out pollTrigger );
            // The date was saved in the current culture's short format and is parsed in the same
            // culture; if it cannot be parsed, no survey is offered. With day 0 as the
            // installation day, day 29 gives 29 < 30 and returns, and day 30 shows the survey.
            if ( pollTrigger || !DateTime.TryParse( Settings.Default.INSTALLATION_DATE, out installationDate )
                || ( DateTime.Now.Date - installationDate.Date ).TotalDays < 30 )
            {
                return;
            }
            // The flag is saved before the dialog opens, so closing it with either button still
            // counts as the one showing.
            Settings.Default.POLL_TRIGGER = "True";
            Settings.Default.Save();
            using ( ExtendedMessageBox umfrage = new ExtendedMessageBox( Resources.TITEL_UMFRAGE, Resources.TEXTBOX_UMFRAGE, Resources.BUTTON_UMFRAGE_JA, Resources.BUTTON_UMFRAGE_NEIN ) )
            {
                if ( umfrage.ShowDialog( this ) == DialogResult.Yes )
                {
                    try
                    {
                        Process.Start( umfrageUrl );
                    }
                    catch ( Exception ex )
                    {
                        log.Error( ex );
                    }
                }
            }
        }

        private int PersonId
        {
            // Any state other than the second button being checked, including neither checked,
            // gives person 1.
            get { return this.rbBenutzer2.Checked ? 2 : 1; }
        }

        private BraverexDaten.PERSONRow Person
        {
            get { return this.braverexDaten.PERSON.FindByPERSON_ID( this.PersonId ); }
        }

        /// <summary>
        /// Shows the chosen person's readings from dtVon to the end of the day of dtBis.
        /// </summary>
        private void ApplyFilter()
        {
            // The invariant culture and the #MM/dd/yyyy# form give date literals the DataView
            // filter can parse in any locale. With dtBis on day D, the upper bound is midnight
            // starting D+1, so a reading at 23:59 on D is still shown.
            this.bindingMessung.Filter = string.Format( CultureInfo.InvariantCulture,
                "PERSON_ID = {0} AND MESSDATUM >= #{1:MM/dd/yyyy}# AND MESSDATUM < #{2:MM/dd/yyyy}#",
                this.PersonId, this.dtVon.Value.Date, this.dtBis.Value.Date.AddDays( 1 ) );
        }

        private void ShowPersons()
        {
            BraverexDaten.PERSONRow person1 = this.braverexDaten.PERSON.FindByPERSON_ID( 1 );
            BraverexDaten.PERSONRow person2 = this.braverexDaten.PERSON.FindByPERSON_ID( 2 );
            // Both rows exist once LoadData has run, so person1 and person2 are not null here.
            this.rbBenutzer1.Text = Resources.BENUTZER_1 + " 1: " + person1.VORNAME + " " + person1.NAME;
            this.rbBenutzer2.Text = Resources.BENUTZER_2 + " 2: " + person2.VORNAME + " " + person2.NAME;
        }

        private void rbBenutzer_CheckedChanged( object sender, EventArgs e )
        {
            this.ApplyFilter();
        }

        private void dtZeitraum_ValueChanged( object sender, EventArgs e )
        {
            this.ApplyFilter();
        }

        public void LoadData()
        {
            if ( !Directory.Exists( UserDataFolder ) )
            {
                Directory.CreateDirectory( UserDataFolder );
            }
            // Clearing first keeps a reload from adding the file's rows a second time.
            this.braverexDaten.Clear();
            if ( File.Exists( DataFile ) )
            {
                this.braverexDaten.ReadXml( DataFile );
            }
            // Persons 1 and 2 must always exist: PersonId, Person and ShowPersons look them up
            // without a null check.
            for ( int id = 1; id <= 2; id++ )
            {
                if ( this.braverexDaten.PERSON.FindByPERSON_ID( id ) == null )
                {
                    BraverexDaten.PERSONRow personrow = this.braverexDaten.PERSON.NewPERSONRow();
                    personrow.PERSON_ID = id;
                    personrow.VORNAME = "";
                    personrow.NAME = "";
                    this.braverexDaten.PERSON.Rows.Add( personrow );
                }
            }
            this.ShowPersons();
            this.ApplyFilter();
        }

        public void SaveData()
        {
            this.braverexDaten.WriteXml( DataFile );
        }

        /// <summary>
        /// Adds each imported reading that is not there yet. A reading of the same person at the
        /// same time counts as there, so a second import of the same monitor adds nothing.
        /// </summary>
        public void AddRowsToData( BraverexDaten.MESSUNGRow[] rows )
        {
            foreach ( BraverexDaten.MESSUNGRow row in rows )
            {
                // The check also sees rows added earlier in this loop, so a duplicate inside one
                // batch is added only once. Nothing is saved here.
                if ( !this.braverexDaten.MESSUNG.Any( m => m.PERSON_ID == row.PERSON_ID && m.MESSDATUM == row.MESSDATUM ) )
                {
                    this.braverexDaten.MESSUNG.Rows.Add( row );
                }
            }
        }

        private void btnBenutzerBearbeiten_Click( object sender, EventArgs e )
        {
            // The person is taken before the dialog opens, so its medicine list is replaced for
            // the person that was chosen when the button was clicked.
            BraverexDaten.PERSONRow person = this.Person;
            using ( PersDaten persDaten = new PersDaten( person, this ) )
            {
                if ( persDaten.ShowDialog( this ) == DialogResult.OK )
                {
                    // GetMEDIKAMENTRows returns an array, so removing rows while looping over it
                    // does not disturb the loop.
                    foreach ( BraverexDaten.MEDIKAMENTRow row in person.GetMEDIKAMENTRows() )
                    {
                        this.braverexDaten.MEDIKAMENT.Rows.Remove( row );
                    }
                    foreach ( BraverexDaten.MEDIKAMENTRow row in persDaten.Medikamente )
                    {
                        // ImportRow copies each row from the dialog into this table.
                        this.braverexDaten.MEDIKAMENT.ImportRow( row );
                    }
                    this.SaveData();
                    // Reloading refreshes the radio button texts with the edited names and
                    // reapplies the filter.
                    this.LoadData();
                }
            }
            // The closed window no longer takes the monitor's ID.
            DeviceConnector.pers = null;
        }

        private void btnImportieren_Click( object sender, EventArgs e )
        {
            // Only a flag is set; nothing is read from the device in this handler.
            DeviceConnector.Instance.shouldReadData = true;
        }

        private void btnGeraetLoeschen_Click( object sender, EventArgs e )
        {
            if ( MessageBox.Show( Resources.DATEN_AUF_GERAET_LOESCHEN_FRAGE, this.Text, MessageBoxButtons.YesNo ) == DialogResult.Yes )
            {
                DeviceConnector.Instance.shouldDeleteData = true;
            }
        }

        private void btnMessungenLoeschen_Click( object sender, EventArgs e )
        {
            using ( DatenLoeschen datenLoeschen = new DatenLoeschen( this ) )
            {
                datenLoeschen.ShowDialog( this );
            }
        }

        private BraverexDaten.MESSUNGRow[] ShownRows
        {
            // These are the rows that pass the current filter, in the grid's current sort order,
            // so the reports contain exactly what the grid shows.
            get { return this.bindingMessung.List.Cast<DataRowView>().Select( v => (BraverexDaten.MESSUNGRow)v.Row ).ToArray(); }
        }

        private string PersonName
        {
            get { return this.Person.VORNAME + " " + this.Person.NAME; }
        }

        private void btnTabellarisch_Click( object sender, EventArgs e )
        {
            if ( this.cbMedikamente.Checked )
            {
                // Medicines are taken from the person's whole list, not limited by the date
                // period.
                PDFEditor.AuswertungMitMedikamente( this.ShownRows, this.Person.GetMEDIKAMENTRows(), this.PersonName );
            }
            else
            {
                PDFEditor.AuswertungOhneMedikamente( this.ShownRows, this.PersonName );
            }
        }

        private void btnGrafisch_Click( object sender, EventArgs e )
        {
            // The grid's sort can be changed by clicking a column header, so the graphic report
            // sorts by MESSDATUM again here.
            PDFEditor.AuswertungGrafisch( this.ShownRows.OrderBy( m => m.MESSDATUM ).ToArray(), this.PersonName );
        }

        private void dgvMessungen_CellEndEdit( object sender, DataGridViewCellEventArgs e )
        {
            // EndEdit commits the pending cell value into the row before the whole file is
            // written.
            this.bindingMessung.EndEdit();
            this.SaveData();
        }

        /// <summary>
        /// Opens the file in the system's PDF viewer.
        /// </summary>
        public static void DisplayPDF( string file )
        {
            // A failure to open the file is only logged; the user sees no message.
            try
            {
                Process.Start( file );
            }
            catch ( Exception ex )
            {
                log.Error( ex );
            }
        }

        /// <summary>
        /// Puts the icons side by side in one bitmap.
        /// </summary>
        public Bitmap MergeImages( List<Bitmap> images )
        {
            // The images list must not be empty, since Max throws on an empty list; CellFormatting
            // calls this only when at least one icon is set.
            Bitmap result = new Bitmap( images.Sum( b => b.Width ), images.Max( b => b.Height ) );
            using ( Graphics g = Graphics.FromImage( result ) )
            {
                int x = 0;
                foreach ( Bitmap image in images )
                {
                    g.DrawImage( image, x, 0, image.Width, image.Height );
                    x += image.Width;
                }
            }
            return result;
        }

        /// <summary>
        /// Die Hinweissymbolik wird zusammengemischt, as in DatenLoeschen.
        /// </summary>
        private void dgvMessungen_CellFormatting( object sender, DataGridViewCellFormattingEventArgs e )
        {
            if ( e.ColumnIndex != this.clmHinweis.Index )
            {
                return;
            }
            // HINWEISE holds one '1' or other character per hint, read by position.
            string value = e.Value as string;
            List<Bitmap> bitmaps = new List<Bitmap>();
            if ( value != null )
            {
                // Position i of the string selects icons[i]. For example "10001" merges Bewegung1
                // and Arrhythmia side by side, and "00000" or null shows the blank image.
                Bitmap[] icons = { Resources.Bewegung1, Resources.Afib1, Resources.Manschette1, Resources.OSC, Resources.Arrhythmia };
                for ( int i = 0; i < icons.Length; i++ )
                {
                    if ( value[i] == '1' )
                        bitmaps.Add( icons[i] );
                }
            }
            // The string value is replaced by a bitmap because clmHinweis is an image column.
            e.Value = bitmaps.Count > 0 ? this.MergeImages( bitmaps ) : Resources.blank;
        }

        /// <summary>
        /// The WHO dot, as in DatenLoeschen: the highest band that either value reaches.
        /// </summary>
        private void dgvMessungen_CellPainting( object sender, DataGridViewCellPaintingEventArgs e )
        {
            // RowIndex below 0 is the header row, which keeps its default painting.
            if ( e.ColumnIndex != this.clmWHO.Index || e.RowIndex < 0 )
            {
                return;
            }
            BraverexDaten.MESSUNGRow msg = (BraverexDaten.MESSUNGRow)( (DataRowView)this.bindingMessung.List[e.RowIndex] ).Row;
            // The bands are checked from highest down, so the first match wins. SYSTOLE 150 with
            // DIA 95 gives yellow; SYSTOLE 130 with DIA 105 gives orange, because DIA alone
            // reaches 100.
            Brush p = msg.SYSTOLE >= 180 || msg.DIA >= 110 ? Brushes.Red
                : msg.SYSTOLE >= 160 || msg.DIA >= 100 ? Brushes.Orange
                : msg.SYSTOLE >= 140 || msg.DIA >= 90 ? Brushes.Yellow
                : Brushes.Green;
            using ( Brush gridBrush = new SolidBrush( this.dgvMessungen.BackgroundColor ) )
            {
                // The cell is cleared to the grid's background, since default painting is skipped.
                e.Graphics.FillRectangle( gridBrush, e.CellBounds );
            }
            e.Graphics.FillEllipse( p, new Rectangle( e.CellBounds.X, e.CellBounds.Y, 16, 16 ) );
            // Handled stops the grid from painting the cell's text over the dot.
            e.Handled = true;
        }
    }
}

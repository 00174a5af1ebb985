/*
 * Shows the measurements from the data file in a grid with a check box column and deletes either
 * the checked rows or every measurement in a date range. The deletions are made in the start
 * form's dataset, which the start form then saves and reloads. This form keeps its own copy of the
 * data, read from StartForm.DataFile on load, and matches rows to the start form's copy by
 * MESSUNG_ID. Two radio buttons switch between row mode and range mode, and rbChanged enables
 * either the grid or the date pickers. Cell formatting and painting turn the HINWEISE flag string
 * into merged icons and the pressure values into a coloured dot.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using MelraTix.Properties;

namespace MelraTix
{
    public partial class DatenLoeschen : Form
    {
        StartForm start;
        
		public DatenLoeschen( StartForm start )
        {
            this.InitializeComponent();
            this.start = start;
            // Columns 0 and 1 are both bound to MESSDATUM and show its date and its time. The
            // formats are set here, before SetRessources inserts the check box column at index 0
            // and shifts these columns to 1 and 2.
            this.dgvMessungen.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy";
            this.dgvMessungen.Columns[1].DefaultCellStyle.Format = "HH:mm";
            this.SetRessources();
            this.rbMessungen.Checked = true;
            // Called directly so the enabled state and colours are applied even if setting Checked
            // raised no event. start must already be assigned, since rbChanged reads the colours
            // of the start form's grid.
            this.rbChanged( null, null );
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
            this.btnLoeschen.Text = Resources.MESSUNGLÖSCHEN;
            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            checkColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The check box column has no DataPropertyName, so its cells start out holding null
            // rather than false.
            this.dgvMessungen.Columns.Insert( 0, checkColumn );
            this.dgvMessungen.Columns[0].Width = 30;
            this.dgvMessungen.Columns[0].Resizable = DataGridViewTriState.False;
            // Row -1 gives the header cell of column 0. The stand-alone check box is placed 10 px
            // right of and 2 px below its corner and acts as a select-all box.
            Rectangle rect = this.dgvMessungen.GetCellDisplayRectangle( 0, -1, true );
            rect.X = rect.Location.X + 10;
            rect.Y = rect.Location.Y + 2;
            checkboxHeader.Name = "checkboxHeader";
            checkboxHeader.Size = new System.Drawing.Size( 18, 18 );
            checkboxHeader.Location = rect.Location;
            checkboxHeader.CheckedChanged += new EventHandler( checkboxHeader_CheckedChanged );
            this.dgvMessungen.Controls.Add( checkboxHeader );
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so this box already exists when
        /// SetRessources uses it.
        /// </summary>
        private CheckBox checkboxHeader = new CheckBox();

        private void checkboxHeader_CheckedChanged( object sender, EventArgs e )
        {
            // Commits any pending cell edit first so it cannot overwrite the values set below.
            this.dgvMessungen.EndEdit();
            foreach ( DataGridViewRow row in this.dgvMessungen.Rows )
            {
                row.Cells[0].Value = this.checkboxHeader.Checked;
            }
        }

        private void dgvMessungen_CellMouseClick( object sender, DataGridViewCellMouseEventArgs e )
        {
            if ( e.RowIndex < 0 )
                return;
            // A click on the box itself toggles the cell on its own.
            if ( e.ColumnIndex == 0 && this.dgvMessungen.Rows[e.RowIndex].Cells[0].GetContentBounds( e.RowIndex ).Contains( e.Location ) )
                return;
            this.dgvMessungen.EndEdit();
            // An untouched check cell holds null, so the first click sets true instead of casting
            // null to bool.
            if ( this.dgvMessungen.Rows[e.RowIndex].Cells[0].Value == null)
            {
                this.dgvMessungen.Rows[e.RowIndex].Cells[0].Value = true;
                return;
            }
            this.dgvMessungen.Rows[e.RowIndex].Cells[0].Value = ! (bool)this.dgvMessungen.Rows[e.RowIndex].Cells[0].Value;
        }
        private void btnLoeschen_Click( object sender, EventArgs e )
        {
            this.dgvMessungen.EndEdit();

            // Both binding sources are suspended while rows are removed and are resumed before
            // saving.
            this.bindingMessung.SuspendBinding();
            start.bindingMessung.SuspendBinding();
            if ( rbMessungen.Checked )
            {
                int count = this.dgvMessungen.Rows.Count;
                for ( int i = 0; i < count; i++ )
                {
                    if ( this.dgvMessungen.Rows[i].Cells[0].Value != null && (bool)this.dgvMessungen.Rows[i].Cells[0].Value == true )
                    {
                        BraverexDaten.MESSUNGRow msg = (BraverexDaten.MESSUNGRow)((DataRowView)this.dgvMessungen.Rows[i].DataBoundItem).Row;
                        // The grid row belongs to this form's own dataset. Its twin in the start
                        // form's dataset is looked up by MESSUNG_ID and removed only if it is
                        // found.
                        BraverexDaten.MESSUNGRow msgLoocal = start.braverexDaten.MESSUNG.FindByMESSUNG_ID( msg.MESSUNG_ID );
                        if ( msgLoocal != null )
                        {
                            start.braverexDaten.MESSUNG.RemoveMESSUNGRow(msgLoocal);
                        }
                        this.bindingMessung.List.Remove( this.dgvMessungen.Rows[i].DataBoundItem );
                        // Removing the bound item drops its grid row, so the next row moves into
                        // index i. For example, with rows 0–2 and rows 0 and 1 checked, row 0 is
                        // removed, the old row 1 becomes row 0 and is checked again at i = 0.
                        i--;
                        count--;
                    }
                }
            }
            else
            {
                // The comparison uses full date-time values, including the time of day the pickers
                // carry.
                var idWerte = start.braverexDaten.MESSUNG.Where( x => x.MESSDATUM >= this.dtVon.Value && x.MESSDATUM <= this.dtBis.Value ).Select( x => x.MESSUNG_ID );
                // The IDs are copied into a list first, because removing rows while the lazy query
                // still enumerates the table would change the collection under it.
                List<int> lstID = new List<int>();
                foreach ( var item in idWerte )
                {
                    lstID.Add( item );
                }
                foreach ( var item in lstID )
                {
                    // In range mode only the start form's dataset is changed, not this form's
                    // copy.
                    start.braverexDaten.MESSUNG.RemoveMESSUNGRow( start.braverexDaten.MESSUNG.FindByMESSUNG_ID( item ) );
                }
            }
            this.bindingMessung.ResumeBinding();
            start.bindingMessung.ResumeBinding();
            // The start form saves and reloads to persist the removals; this form's own data is
            // not reloaded here.
            start.SaveData();
            start.LoadData();
        }

        private void rbChanged( object sender, EventArgs e )
        {
            this.dtVon.Enabled = this.rbZeitraum.Checked;
            this.dtBis.Enabled = this.rbZeitraum.Checked;
            // In row mode the grid takes the start form's cell colours. In range mode it is
            // grayed, disabled and read-only.
            this.dgvMessungen.DefaultCellStyle.BackColor = ( this.rbMessungen.Checked ? start.dgvMessungen.DefaultCellStyle.BackColor : SystemColors.Control);
            this.dgvMessungen.DefaultCellStyle.ForeColor = ( this.rbMessungen.Checked ? start.dgvMessungen.DefaultCellStyle.ForeColor : SystemColors.GrayText);
            this.dgvMessungen.Enabled = this.rbMessungen.Checked;
            this.dgvMessungen.ReadOnly = !this.rbMessungen.Checked;
        }

        private void DatenLoeschen_Load( object sender, EventArgs e )
        {
            this.CheckForDataFolder();
            this.LoadData();
            this.dtBis.Value = DateTime.Now;
            // The default range is the 60 days before now; loaded at 14:00, dtVon is 14:00 sixty
            // days earlier.
            this.dtVon.Value = this.dtBis.Value.AddDays( -60 );
        }
        private void LoadData()
        {
            // Clearing first keeps repeated loads from merging with earlier content; a missing
            // file leaves the dataset empty.
            this.braverexDaten.Clear();
            if ( File.Exists( StartForm.DataFile ) )
            {
                this.braverexDaten.ReadXml( StartForm.DataFile );
            }
            // Persons 1 and 2 are added with empty names whenever the file lacks them.
            if ( this.braverexDaten.PERSON.FindByPERSON_ID( 1 ) == null )
            {
                BraverexDaten.PERSONRow personrow1 = this.braverexDaten.PERSON.NewPERSONRow();
                personrow1.PERSON_ID = 1;
                personrow1.VORNAME = "";
                personrow1.NAME = "";
                this.braverexDaten.PERSON.Rows.Add( personrow1 );
            }

            if ( this.braverexDaten.PERSON.FindByPERSON_ID( 2 ) == null )
            {
                BraverexDaten.PERSONRow personrow2 = this.braverexDaten.PERSON.NewPERSONRow();
                personrow2.PERSON_ID = 2;
                personrow2.VORNAME = "";
                personrow2.NAME = "";
                this.braverexDaten.PERSON.Rows.Add( personrow2 );
            }
        }
        private void CheckForDataFolder()
        {
            if ( !Directory.Exists( StartForm.UserDataFolder ) )
            {
                Directory.CreateDirectory( StartForm.UserDataFolder );
            }
        }
        /// <summary>
        /// Die Hinweissymbolik wird zusammengemischt
        /// </summary>
        private void dgvMessungen_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvMessungen.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                // The string needs at least five characters; each position 0–4 set to '1' adds one
                // icon. For example, "01001" yields Afib1 and Arrhythmia, which start.MergeImages
                // combines into one image. All zeros, null or a non-string value show the blank
                // image.
                if (e.Value != null && e.Value is string)
                {
                    string value = (e.Value as string);
                    List<Bitmap> bitmaps = new List<Bitmap>();
                    if (value[0] == '1')
                        bitmaps.Add(Resources.Bewegung1);
                    if (value[1] == '1')
                        bitmaps.Add(Resources.Afib1);
                    if (value[2] == '1')
                        bitmaps.Add(Resources.Manschette1);
                    if (value[3] == '1')
                        bitmaps.Add(Resources.OSC);
                    if (value[4] == '1')
                        bitmaps.Add(Resources.Arrhythmia);

                    if (bitmaps.Count > 0)
                        e.Value = start.MergeImages(bitmaps);
                    else
                        e.Value = Resources.blank;
                }
                else
                {
                    e.Value = Resources.blank;
                }
            }
        }

        public void dgvMessungen_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == this.clmWHO.Index && e.RowIndex > -1)
            {
                Graphics g = e.Graphics;
                Brush gridBrush = new SolidBrush(this.dgvMessungen.BackgroundColor);
                g.FillRectangle(gridBrush, e.CellBounds);
                gridBrush.Dispose();
                Brush p = null;
                // The grid row index is used as the index into bindingMessung.List, the grid's
                // data source.
                BraverexDaten.MESSUNGRow msg = (BraverexDaten.MESSUNGRow)((DataRowView)this.bindingMessung.List[e.RowIndex]).Row;
                // The first matching band wins, testing systolic or diastolic from the highest
                // band down. For example, 150/105 misses red (180/110) but reaches orange through
                // DIA >= 100.
                if (msg.SYSTOLE >= 180 || msg.DIA >= 110)
                {
                    p = Brushes.Red;
                }
                else if (msg.SYSTOLE >= 160 || msg.DIA >= 100)
                {
                    p = Brushes.Orange;
                }
                else if (msg.SYSTOLE >= 140 || msg.DIA >= 90)
                {
                    p = Brushes.Yellow;
                }
                else
                {
                    p = Brushes.Green;
                }
                // Draws a 16×16 dot at the cell's top-left corner. Handled stops the default
                // painting of this unbound WHO cell.
                g.FillEllipse(p, new Rectangle(e.CellBounds.X, e.CellBounds.Y, 16, 16));
                e.Handled = true;
            }
        }
    }
}

namespace MelraTix
{
    partial class DatenLoeschen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle messzeitCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle whoCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DatenLoeschen ) );
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtBis = new System.Windows.Forms.DateTimePicker();
            this.lbBis = new System.Windows.Forms.Label();
            this.dtVon = new System.Windows.Forms.DateTimePicker();
            this.lbVon = new System.Windows.Forms.Label();
            this.lbZeitraum = new System.Windows.Forms.Label();
            this.dgvMessungen = new System.Windows.Forms.DataGridView();
            this.bindingMessung = new System.Windows.Forms.BindingSource( this.components );
            this.braverexDaten = new BraverexDaten();
            this.rbMessungen = new System.Windows.Forms.RadioButton();
            this.rbZeitraum = new System.Windows.Forms.RadioButton();
            this.clmMessdatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMesszeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWHO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPuls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPulsdruck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHinweis = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvMessungen ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bindingMessung ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.braverexDaten ) ).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.Controls.Add( this.btnLoeschen, 0, 1 );
            this.tableLayoutPanel1.Controls.Add( this.panel1, 0, 0 );
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 779, 350 );
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnLoeschen.AutoSize = true;
            this.btnLoeschen.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnLoeschen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoeschen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoeschen.ForeColor = System.Drawing.Color.White;
            this.btnLoeschen.Location = new System.Drawing.Point( 650, 325 );
            this.btnLoeschen.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size( 129, 25 );
            this.btnLoeschen.TabIndex = 1;
            this.btnLoeschen.Text = "Messungen löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler( this.btnLoeschen_Click );
            // 
            // panel1
            // 
            this.panel1.Controls.Add( this.dtBis );
            this.panel1.Controls.Add( this.lbBis );
            this.panel1.Controls.Add( this.dtVon );
            this.panel1.Controls.Add( this.lbVon );
            this.panel1.Controls.Add( this.lbZeitraum );
            this.panel1.Controls.Add( this.dgvMessungen );
            this.panel1.Controls.Add( this.rbMessungen );
            this.panel1.Controls.Add( this.rbZeitraum );
            this.panel1.Location = new System.Drawing.Point( 3, 3 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 773, 319 );
            this.panel1.TabIndex = 36;
            // 
            // dtBis
            // 
            this.dtBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBis.Location = new System.Drawing.Point( 298, 281 );
            this.dtBis.Margin = new System.Windows.Forms.Padding( 3, 20, 3, 3 );
            this.dtBis.Name = "dtBis";
            this.dtBis.Size = new System.Drawing.Size( 100, 21 );
            this.dtBis.TabIndex = 41;
            // 
            // lbBis
            // 
            this.lbBis.AutoSize = true;
            this.lbBis.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.lbBis.ForeColor = System.Drawing.Color.FromArgb( 24, 47, 121 );
            this.lbBis.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBis.Location = new System.Drawing.Point( 253, 281 );
            this.lbBis.Margin = new System.Windows.Forms.Padding( 3, 20, 3, 0 );
            this.lbBis.Name = "lbBis";
            this.lbBis.Size = new System.Drawing.Size( 39, 18 );
            this.lbBis.TabIndex = 40;
            this.lbBis.Text = "bis:";
            // 
            // dtVon
            // 
            this.dtVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVon.Location = new System.Drawing.Point( 147, 281 );
            this.dtVon.Margin = new System.Windows.Forms.Padding( 3, 20, 3, 3 );
            this.dtVon.Name = "dtVon";
            this.dtVon.Size = new System.Drawing.Size( 100, 21 );
            this.dtVon.TabIndex = 39;
            // 
            // lbVon
            // 
            this.lbVon.AutoSize = true;
            this.lbVon.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.lbVon.ForeColor = System.Drawing.Color.FromArgb( 24, 47, 121 );
            this.lbVon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbVon.Location = new System.Drawing.Point( 97, 281 );
            this.lbVon.Margin = new System.Windows.Forms.Padding( 3, 20, 3, 0 );
            this.lbVon.Name = "lbVon";
            this.lbVon.Size = new System.Drawing.Size( 44, 18 );
            this.lbVon.TabIndex = 38;
            this.lbVon.Text = "von:";
            // 
            // lbZeitraum
            // 
            this.lbZeitraum.AutoSize = true;
            this.lbZeitraum.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.lbZeitraum.ForeColor = System.Drawing.Color.FromArgb( 24, 47, 121 );
            this.lbZeitraum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbZeitraum.Location = new System.Drawing.Point( 9, 281 );
            this.lbZeitraum.Margin = new System.Windows.Forms.Padding( 3, 20, 3, 0 );
            this.lbZeitraum.Name = "lbZeitraum";
            this.lbZeitraum.Size = new System.Drawing.Size( 82, 18 );
            this.lbZeitraum.TabIndex = 37;
            this.lbZeitraum.Text = "Zeitraum";
            // 
            // dgvMessungen
            // 
            this.dgvMessungen.AllowUserToAddRows = false;
            this.dgvMessungen.AllowUserToDeleteRows = false;
            this.dgvMessungen.AllowUserToResizeRows = false;
            this.dgvMessungen.AutoGenerateColumns = false;
            this.dgvMessungen.BackgroundColor = System.Drawing.Color.FromArgb( 237, 238, 245 );
            this.dgvMessungen.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb( 237, 238, 245 );
            headerCellStyle.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic );
            headerCellStyle.ForeColor = System.Drawing.Color.FromArgb( 24, 47, 121 );
            headerCellStyle.Padding = new System.Windows.Forms.Padding( 9, 0, 0, 0 );
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMessungen.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvMessungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMessungen.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMessdatum,
            this.clmMesszeit,
            this.clmSys,
            this.clmDia,
            this.clmWHO,
            this.clmPuls,
            this.clmPulsdruck,
            this.clmHinweis,
            this.clmBemerkung} );
            this.dgvMessungen.DataSource = this.bindingMessung;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.Color.FromArgb( 237, 238, 245 );
            defaultCellStyle.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic );
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb( 24, 47, 121 );
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMessungen.DefaultCellStyle = defaultCellStyle;
            this.dgvMessungen.GridColor = System.Drawing.Color.FromArgb( 219, 221, 235 );
            this.dgvMessungen.Location = new System.Drawing.Point( 10, 32 );
            this.dgvMessungen.Margin = new System.Windows.Forms.Padding( 10, 0, 0, 0 );
            this.dgvMessungen.Name = "dgvMessungen";
            this.dgvMessungen.ReadOnly = true;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.Color.FromArgb( 237, 238, 245 );
            rowHeaderCellStyle.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic );
            rowHeaderCellStyle.ForeColor = System.Drawing.Color.FromArgb( 24, 74, 121 );
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMessungen.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvMessungen.RowHeadersVisible = false;
            this.dgvMessungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMessungen.Size = new System.Drawing.Size( 757, 200 );
            this.dgvMessungen.TabIndex = 36;
            this.dgvMessungen.TabStop = false;
            this.dgvMessungen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.dgvMessungen_CellFormatting );
            this.dgvMessungen.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dgvMessungen_CellMouseClick );
            this.dgvMessungen.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler( this.dgvMessungen_CellPainting );
            // 
            // bindingMessung
            // 
            this.bindingMessung.DataMember = "MESSUNG";
            this.bindingMessung.DataSource = this.braverexDaten;
            // 
            // braverexDaten
            // 
            this.braverexDaten.DataSetName = "BraverexDaten";
            this.braverexDaten.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rbMessungen
            // 
            this.rbMessungen.AutoSize = true;
            this.rbMessungen.Location = new System.Drawing.Point( 3, 3 );
            this.rbMessungen.Name = "rbMessungen";
            this.rbMessungen.Size = new System.Drawing.Size( 135, 17 );
            this.rbMessungen.TabIndex = 34;
            this.rbMessungen.Text = "Messungen löschen";
            this.rbMessungen.UseVisualStyleBackColor = true;
            this.rbMessungen.CheckedChanged += new System.EventHandler( this.rbChanged );
            // 
            // rbZeitraum
            // 
            this.rbZeitraum.AutoSize = true;
            this.rbZeitraum.Location = new System.Drawing.Point( 3, 257 );
            this.rbZeitraum.Name = "rbZeitraum";
            this.rbZeitraum.Size = new System.Drawing.Size( 124, 17 );
            this.rbZeitraum.TabIndex = 35;
            this.rbZeitraum.Text = "Zeitraum löschen";
            this.rbZeitraum.UseVisualStyleBackColor = true;
            this.rbZeitraum.CheckedChanged += new System.EventHandler( this.rbChanged );
            // 
            // clmMessdatum
            // 
            this.clmMessdatum.DataPropertyName = "MESSDATUM";
            this.clmMessdatum.HeaderText = "MESSDATUM";
            this.clmMessdatum.Name = "clmMessdatum";
            this.clmMessdatum.ReadOnly = true;
            this.clmMessdatum.Width = 80;
            // 
            // clmMesszeit
            // 
            this.clmMesszeit.DataPropertyName = "MESSDATUM";
            messzeitCellStyle.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.clmMesszeit.DefaultCellStyle = messzeitCellStyle;
            this.clmMesszeit.HeaderText = "Messzeit";
            this.clmMesszeit.Name = "clmMesszeit";
            this.clmMesszeit.ReadOnly = true;
            this.clmMesszeit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMesszeit.Width = 80;
            // 
            // clmSys
            // 
            this.clmSys.DataPropertyName = "SYSTOLE";
            this.clmSys.HeaderText = "SYSTOLE";
            this.clmSys.Name = "clmSys";
            this.clmSys.ReadOnly = true;
            // 
            // clmDia
            // 
            this.clmDia.DataPropertyName = "DIA";
            this.clmDia.HeaderText = "DIA";
            this.clmDia.Name = "clmDia";
            this.clmDia.ReadOnly = true;
            this.clmDia.Width = 83;
            // 
            // clmWHO
            // 
            this.clmWHO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            whoCellStyle.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.clmWHO.DefaultCellStyle = whoCellStyle;
            this.clmWHO.HeaderText = "";
            this.clmWHO.Name = "clmWHO";
            this.clmWHO.ReadOnly = true;
            this.clmWHO.Width = 28;
            // 
            // clmPuls
            // 
            this.clmPuls.DataPropertyName = "PULS";
            this.clmPuls.HeaderText = "PULS";
            this.clmPuls.Name = "clmPuls";
            this.clmPuls.ReadOnly = true;
            this.clmPuls.Width = 84;
            // 
            // clmPulsdruck
            // 
            this.clmPulsdruck.DataPropertyName = "PULSDRUCK";
            this.clmPulsdruck.HeaderText = "PULSDRUCK";
            this.clmPulsdruck.Name = "clmPulsdruck";
            this.clmPulsdruck.ReadOnly = true;
            // 
            // clmHinweis
            // 
            this.clmHinweis.DataPropertyName = "HINWEISE";
            this.clmHinweis.HeaderText = "HINWEISE";
            this.clmHinweis.Name = "clmHinweis";
            this.clmHinweis.ReadOnly = true;
            this.clmHinweis.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmHinweis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmHinweis.Width = 72;
            // 
            // clmBemerkung
            // 
            this.clmBemerkung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmBemerkung.DataPropertyName = "BEMERKUNG";
            this.clmBemerkung.HeaderText = "BEMERKUNG";
            this.clmBemerkung.Name = "clmBemerkung";
            this.clmBemerkung.ReadOnly = true;
            // 
            // DatenLoeschen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 779, 350 );
            this.Controls.Add( this.tableLayoutPanel1 );
            this.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic );
            this.ForeColor = System.Drawing.Color.FromArgb( 24, 47, 121 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MinimumSize = new System.Drawing.Size( 746, 189 );
            this.Name = "DatenLoeschen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Messungen löschen";
            this.Load += new System.EventHandler( this.DatenLoeschen_Load );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvMessungen ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bindingMessung ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.braverexDaten ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BraverexDaten braverexDaten;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.RadioButton rbMessungen;
        private System.Windows.Forms.RadioButton rbZeitraum;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.DataGridView dgvMessungen;
        private System.Windows.Forms.BindingSource bindingMessung;
        internal System.Windows.Forms.DateTimePicker dtBis;
        private System.Windows.Forms.Label lbBis;
        private System.Windows.Forms.DateTimePicker dtVon;
        private System.Windows.Forms.Label lbVon;
        private System.Windows.Forms.Label lbZeitraum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMessdatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMesszeit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSys;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWHO;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPuls;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPulsdruck;
        private System.Windows.Forms.DataGridViewImageColumn clmHinweis;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBemerkung;
    }
}

namespace MelraTix
{
    partial class StartForm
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
            this.pnlBenutzer = new System.Windows.Forms.Panel();
            this.rbBenutzer1 = new System.Windows.Forms.RadioButton();
            this.rbBenutzer2 = new System.Windows.Forms.RadioButton();
            this.btnBenutzerBearbeiten = new System.Windows.Forms.Button();
            this.picConnected = new System.Windows.Forms.PictureBox();
            this.pnlAktionen = new System.Windows.Forms.Panel();
            this.lbZeitraum = new System.Windows.Forms.Label();
            this.lbVon = new System.Windows.Forms.Label();
            this.dtVon = new System.Windows.Forms.DateTimePicker();
            this.lbBis = new System.Windows.Forms.Label();
            this.dtBis = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImportieren = new System.Windows.Forms.Button();
            this.btnGeraetLoeschen = new System.Windows.Forms.Button();
            this.btnMessungenLoeschen = new System.Windows.Forms.Button();
            this.btnTabellarisch = new System.Windows.Forms.Button();
            this.cbMedikamente = new System.Windows.Forms.CheckBox();
            this.btnGrafisch = new System.Windows.Forms.Button();
            this.dgvMessungen = new System.Windows.Forms.DataGridView();
            this.clmMessdatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMesszeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWHO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPuls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPulsdruck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHinweis = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingMessung = new System.Windows.Forms.BindingSource( this.components );
            this.braverexDaten = new BraverexDaten();
            this.pnlBenutzer.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.picConnected ) ).BeginInit();
            this.pnlAktionen.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvMessungen ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bindingMessung ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.braverexDaten ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBenutzer
            // 
            this.pnlBenutzer.Controls.Add( this.rbBenutzer1 );
            this.pnlBenutzer.Controls.Add( this.rbBenutzer2 );
            this.pnlBenutzer.Controls.Add( this.btnBenutzerBearbeiten );
            this.pnlBenutzer.Controls.Add( this.picConnected );
            this.pnlBenutzer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBenutzer.Location = new System.Drawing.Point( 0, 0 );
            this.pnlBenutzer.Name = "pnlBenutzer";
            this.pnlBenutzer.Size = new System.Drawing.Size( 779, 60 );
            this.pnlBenutzer.TabIndex = 0;
            // 
            // rbBenutzer1
            // 
            this.rbBenutzer1.AutoSize = true;
            this.rbBenutzer1.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.rbBenutzer1.Location = new System.Drawing.Point( 12, 6 );
            this.rbBenutzer1.Name = "rbBenutzer1";
            this.rbBenutzer1.Size = new System.Drawing.Size( 105, 22 );
            this.rbBenutzer1.TabIndex = 1;
            this.rbBenutzer1.Text = "Benutzer 1";
            this.rbBenutzer1.UseVisualStyleBackColor = true;
            this.rbBenutzer1.CheckedChanged += new System.EventHandler( this.rbBenutzer_CheckedChanged );
            // 
            // rbBenutzer2
            // 
            this.rbBenutzer2.AutoSize = true;
            this.rbBenutzer2.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.rbBenutzer2.Location = new System.Drawing.Point( 12, 32 );
            this.rbBenutzer2.Name = "rbBenutzer2";
            this.rbBenutzer2.Size = new System.Drawing.Size( 105, 22 );
            this.rbBenutzer2.TabIndex = 2;
            this.rbBenutzer2.Text = "Benutzer 2";
            this.rbBenutzer2.UseVisualStyleBackColor = true;
            this.rbBenutzer2.CheckedChanged += new System.EventHandler( this.rbBenutzer_CheckedChanged );
            // 
            // btnBenutzerBearbeiten
            // 
            this.btnBenutzerBearbeiten.AutoSize = true;
            this.btnBenutzerBearbeiten.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnBenutzerBearbeiten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBenutzerBearbeiten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBenutzerBearbeiten.ForeColor = System.Drawing.Color.White;
            this.btnBenutzerBearbeiten.Location = new System.Drawing.Point( 380, 18 );
            this.btnBenutzerBearbeiten.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnBenutzerBearbeiten.Name = "btnBenutzerBearbeiten";
            this.btnBenutzerBearbeiten.Size = new System.Drawing.Size( 150, 25 );
            this.btnBenutzerBearbeiten.TabIndex = 3;
            this.btnBenutzerBearbeiten.Text = "Benutzer bearbeiten";
            this.btnBenutzerBearbeiten.UseVisualStyleBackColor = true;
            this.btnBenutzerBearbeiten.Click += new System.EventHandler( this.btnBenutzerBearbeiten_Click );
            // 
            // picConnected
            // 
            this.picConnected.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.picConnected.Image = global::MelraTix.Properties.Resources.nicht_angeschlossen;
            this.picConnected.Location = new System.Drawing.Point( 735, 14 );
            this.picConnected.Name = "picConnected";
            this.picConnected.Size = new System.Drawing.Size( 32, 32 );
            this.picConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picConnected.TabIndex = 4;
            this.picConnected.TabStop = false;
            // 
            // pnlAktionen
            // 
            this.pnlAktionen.Controls.Add( this.lbZeitraum );
            this.pnlAktionen.Controls.Add( this.lbVon );
            this.pnlAktionen.Controls.Add( this.dtVon );
            this.pnlAktionen.Controls.Add( this.lbBis );
            this.pnlAktionen.Controls.Add( this.dtBis );
            this.pnlAktionen.Controls.Add( this.flowLayoutPanel1 );
            this.pnlAktionen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAktionen.Location = new System.Drawing.Point( 0, 400 );
            this.pnlAktionen.Name = "pnlAktionen";
            this.pnlAktionen.Size = new System.Drawing.Size( 779, 100 );
            this.pnlAktionen.TabIndex = 6;
            // 
            // lbZeitraum
            // 
            this.lbZeitraum.AutoSize = true;
            this.lbZeitraum.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.lbZeitraum.Location = new System.Drawing.Point( 9, 12 );
            this.lbZeitraum.Name = "lbZeitraum";
            this.lbZeitraum.Size = new System.Drawing.Size( 82, 18 );
            this.lbZeitraum.TabIndex = 7;
            this.lbZeitraum.Text = "Zeitraum";
            // 
            // lbVon
            // 
            this.lbVon.AutoSize = true;
            this.lbVon.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.lbVon.Location = new System.Drawing.Point( 97, 12 );
            this.lbVon.Name = "lbVon";
            this.lbVon.Size = new System.Drawing.Size( 44, 18 );
            this.lbVon.TabIndex = 8;
            this.lbVon.Text = "von:";
            // 
            // dtVon
            // 
            this.dtVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVon.Location = new System.Drawing.Point( 147, 12 );
            this.dtVon.Name = "dtVon";
            this.dtVon.Size = new System.Drawing.Size( 100, 21 );
            this.dtVon.TabIndex = 9;
            this.dtVon.ValueChanged += new System.EventHandler( this.dtZeitraum_ValueChanged );
            // 
            // lbBis
            // 
            this.lbBis.AutoSize = true;
            this.lbBis.Font = new System.Drawing.Font( "Verdana", 12F, System.Drawing.FontStyle.Italic );
            this.lbBis.Location = new System.Drawing.Point( 253, 12 );
            this.lbBis.Name = "lbBis";
            this.lbBis.Size = new System.Drawing.Size( 39, 18 );
            this.lbBis.TabIndex = 10;
            this.lbBis.Text = "bis:";
            // 
            // dtBis
            // 
            this.dtBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBis.Location = new System.Drawing.Point( 298, 12 );
            this.dtBis.Name = "dtBis";
            this.dtBis.Size = new System.Drawing.Size( 100, 21 );
            this.dtBis.TabIndex = 11;
            this.dtBis.ValueChanged += new System.EventHandler( this.dtZeitraum_ValueChanged );
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.flowLayoutPanel1.Controls.Add( this.btnImportieren );
            this.flowLayoutPanel1.Controls.Add( this.btnGeraetLoeschen );
            this.flowLayoutPanel1.Controls.Add( this.btnMessungenLoeschen );
            this.flowLayoutPanel1.Controls.Add( this.btnTabellarisch );
            this.flowLayoutPanel1.Controls.Add( this.cbMedikamente );
            this.flowLayoutPanel1.Controls.Add( this.btnGrafisch );
            this.flowLayoutPanel1.Location = new System.Drawing.Point( 9, 42 );
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size( 761, 55 );
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // btnImportieren
            // 
            this.btnImportieren.AutoSize = true;
            this.btnImportieren.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnImportieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImportieren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportieren.ForeColor = System.Drawing.Color.White;
            this.btnImportieren.Name = "btnImportieren";
            this.btnImportieren.Size = new System.Drawing.Size( 150, 25 );
            this.btnImportieren.TabIndex = 13;
            this.btnImportieren.Text = "Messung importieren";
            this.btnImportieren.UseVisualStyleBackColor = true;
            this.btnImportieren.Click += new System.EventHandler( this.btnImportieren_Click );
            // 
            // btnGeraetLoeschen
            // 
            this.btnGeraetLoeschen.AutoSize = true;
            this.btnGeraetLoeschen.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnGeraetLoeschen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGeraetLoeschen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeraetLoeschen.ForeColor = System.Drawing.Color.White;
            this.btnGeraetLoeschen.Name = "btnGeraetLoeschen";
            this.btnGeraetLoeschen.Size = new System.Drawing.Size( 150, 25 );
            this.btnGeraetLoeschen.TabIndex = 14;
            this.btnGeraetLoeschen.Text = "Daten auf Gerät löschen";
            this.btnGeraetLoeschen.UseVisualStyleBackColor = true;
            this.btnGeraetLoeschen.Click += new System.EventHandler( this.btnGeraetLoeschen_Click );
            // 
            // btnMessungenLoeschen
            // 
            this.btnMessungenLoeschen.AutoSize = true;
            this.btnMessungenLoeschen.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnMessungenLoeschen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMessungenLoeschen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMessungenLoeschen.ForeColor = System.Drawing.Color.White;
            this.btnMessungenLoeschen.Name = "btnMessungenLoeschen";
            this.btnMessungenLoeschen.Size = new System.Drawing.Size( 150, 25 );
            this.btnMessungenLoeschen.TabIndex = 15;
            this.btnMessungenLoeschen.Text = "Messungen löschen";
            this.btnMessungenLoeschen.UseVisualStyleBackColor = true;
            this.btnMessungenLoeschen.Click += new System.EventHandler( this.btnMessungenLoeschen_Click );
            // 
            // btnTabellarisch
            // 
            this.btnTabellarisch.AutoSize = true;
            this.btnTabellarisch.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnTabellarisch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTabellarisch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTabellarisch.ForeColor = System.Drawing.Color.White;
            this.btnTabellarisch.Name = "btnTabellarisch";
            this.btnTabellarisch.Size = new System.Drawing.Size( 150, 25 );
            this.btnTabellarisch.TabIndex = 16;
            this.btnTabellarisch.Text = "tabellarischer Blutdruckpass";
            this.btnTabellarisch.UseVisualStyleBackColor = true;
            this.btnTabellarisch.Click += new System.EventHandler( this.btnTabellarisch_Click );
            // 
            // cbMedikamente
            // 
            this.cbMedikamente.AutoSize = true;
            this.cbMedikamente.Margin = new System.Windows.Forms.Padding( 3, 7, 3, 3 );
            this.cbMedikamente.Name = "cbMedikamente";
            this.cbMedikamente.Size = new System.Drawing.Size( 100, 17 );
            this.cbMedikamente.TabIndex = 17;
            this.cbMedikamente.Text = "Medikamente";
            this.cbMedikamente.UseVisualStyleBackColor = true;
            // 
            // btnGrafisch
            // 
            this.btnGrafisch.AutoSize = true;
            this.btnGrafisch.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnGrafisch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGrafisch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafisch.ForeColor = System.Drawing.Color.White;
            this.btnGrafisch.Name = "btnGrafisch";
            this.btnGrafisch.Size = new System.Drawing.Size( 150, 25 );
            this.btnGrafisch.TabIndex = 18;
            this.btnGrafisch.Text = "grafischer Blutdruckpass";
            this.btnGrafisch.UseVisualStyleBackColor = true;
            this.btnGrafisch.Click += new System.EventHandler( this.btnGrafisch_Click );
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
            this.dgvMessungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMessungen.GridColor = System.Drawing.Color.FromArgb( 219, 221, 235 );
            this.dgvMessungen.Location = new System.Drawing.Point( 0, 60 );
            this.dgvMessungen.Name = "dgvMessungen";
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.Color.FromArgb( 237, 238, 245 );
            rowHeaderCellStyle.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic );
            rowHeaderCellStyle.ForeColor = System.Drawing.Color.FromArgb( 24, 74, 121 );
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMessungen.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvMessungen.RowHeadersVisible = false;
            this.dgvMessungen.Size = new System.Drawing.Size( 779, 340 );
            this.dgvMessungen.TabIndex = 5;
            this.dgvMessungen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvMessungen_CellEndEdit );
            this.dgvMessungen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.dgvMessungen_CellFormatting );
            this.dgvMessungen.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler( this.dgvMessungen_CellPainting );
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
            this.clmHinweis.Width = 72;
            // 
            // clmBemerkung
            // 
            this.clmBemerkung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmBemerkung.DataPropertyName = "BEMERKUNG";
            this.clmBemerkung.HeaderText = "BEMERKUNG";
            this.clmBemerkung.Name = "clmBemerkung";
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
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 779, 500 );
            this.Controls.Add( this.dgvMessungen );
            this.Controls.Add( this.pnlAktionen );
            this.Controls.Add( this.pnlBenutzer );
            this.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Italic );
            this.ForeColor = System.Drawing.Color.FromArgb( 24, 47, 121 );
            this.MinimumSize = new System.Drawing.Size( 746, 400 );
            this.Name = "StartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "braverex double comfort";
            this.Load += new System.EventHandler( this.StartForm_Load );
            this.Shown += new System.EventHandler( this.StartForm_Shown );
            this.pnlBenutzer.ResumeLayout( false );
            this.pnlBenutzer.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.picConnected ) ).EndInit();
            this.pnlAktionen.ResumeLayout( false );
            this.pnlAktionen.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout( false );
            this.flowLayoutPanel1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvMessungen ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bindingMessung ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.braverexDaten ) ).EndInit();
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.Panel pnlBenutzer;
        private System.Windows.Forms.RadioButton rbBenutzer1;
        private System.Windows.Forms.RadioButton rbBenutzer2;
        private System.Windows.Forms.Button btnBenutzerBearbeiten;
        internal System.Windows.Forms.PictureBox picConnected;
        private System.Windows.Forms.Panel pnlAktionen;
        private System.Windows.Forms.Label lbZeitraum;
        private System.Windows.Forms.Label lbVon;
        internal System.Windows.Forms.DateTimePicker dtVon;
        private System.Windows.Forms.Label lbBis;
        internal System.Windows.Forms.DateTimePicker dtBis;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnImportieren;
        private System.Windows.Forms.Button btnGeraetLoeschen;
        private System.Windows.Forms.Button btnMessungenLoeschen;
        private System.Windows.Forms.Button btnTabellarisch;
        private System.Windows.Forms.CheckBox cbMedikamente;
        private System.Windows.Forms.Button btnGrafisch;
        internal System.Windows.Forms.DataGridView dgvMessungen;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMessdatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMesszeit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSys;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWHO;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPuls;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPulsdruck;
        private System.Windows.Forms.DataGridViewImageColumn clmHinweis;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBemerkung;
        internal System.Windows.Forms.BindingSource bindingMessung;
        internal BraverexDaten braverexDaten;
    }
}

namespace MelraTix
{
    partial class PersDaten
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersDaten));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtNachanme = new System.Windows.Forms.TextBox();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.dgvMedikament = new System.Windows.Forms.DataGridView();
            this.mEDIKAMENTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bISDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dOSIERUNGDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mEDIKAMENTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.braverexDaten = new BraverexDaten();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.tbDeviceId = new System.Windows.Forms.TextBox();
            this.btnSaveID = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblId = new System.Windows.Forms.Label();
            this.lbVorname = new System.Windows.Forms.Label();
            this.lbNachname = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteLine = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAbbr = new System.Windows.Forms.Button();
            this.btnSpeicher = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedikament)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEDIKAMENTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.braverexDaten)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtNachanme, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtVorname, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvMedikament, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblId, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbVorname, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbNachname, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(779, 313);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtNachanme
            // 
            this.txtNachanme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNachanme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNachanme.Location = new System.Drawing.Point(76, 36);
            this.txtNachanme.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtNachanme.Name = "txtNachanme";
            this.txtNachanme.Size = new System.Drawing.Size(200, 21);
            this.txtNachanme.TabIndex = 20;
            // 
            // txtVorname
            // 
            this.txtVorname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVorname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVorname.Location = new System.Drawing.Point(76, 8);
            this.txtVorname.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(200, 21);
            this.txtVorname.TabIndex = 10;
            // 
            // dgvMedikament
            // 
            this.dgvMedikament.AutoGenerateColumns = false;
            this.dgvMedikament.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMedikament.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mEDIKAMENTDataGridViewTextBoxColumn,
            this.vONDataGridViewTextBoxColumn,
            this.bISDataGridViewTextBoxColumn,
            this.dOSIERUNGDataGridViewTextBoxColumn});
            this.dgvMedikament.DataSource = this.mEDIKAMENTBindingSource;
            this.dgvMedikament.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMedikament.Location = new System.Drawing.Point(282, 3);
            this.dgvMedikament.Name = "dgvMedikament";
            this.tableLayoutPanel1.SetRowSpan(this.dgvMedikament, 4);
            this.dgvMedikament.Size = new System.Drawing.Size(494, 274);
            this.dgvMedikament.TabIndex = 30;
            this.dgvMedikament.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvMedikament_CellValidating);
            this.dgvMedikament.SelectionChanged += new System.EventHandler(this.dgvMedikament_SelectionChanged);
            // 
            // mEDIKAMENTDataGridViewTextBoxColumn
            // 
            this.mEDIKAMENTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.mEDIKAMENTDataGridViewTextBoxColumn.DataPropertyName = "MEDIKAMENT";
            this.mEDIKAMENTDataGridViewTextBoxColumn.HeaderText = "Medikament";
            this.mEDIKAMENTDataGridViewTextBoxColumn.Name = "mEDIKAMENTDataGridViewTextBoxColumn";
            this.mEDIKAMENTDataGridViewTextBoxColumn.Width = 167;
            // 
            // vONDataGridViewTextBoxColumn
            // 
            this.vONDataGridViewTextBoxColumn.DataPropertyName = "VON";
            this.vONDataGridViewTextBoxColumn.HeaderText = "von";
            this.vONDataGridViewTextBoxColumn.Name = "vONDataGridViewTextBoxColumn";
            this.vONDataGridViewTextBoxColumn.Width = 90;
            // 
            // bISDataGridViewTextBoxColumn
            // 
            this.bISDataGridViewTextBoxColumn.DataPropertyName = "BIS";
            this.bISDataGridViewTextBoxColumn.HeaderText = "bis";
            this.bISDataGridViewTextBoxColumn.Name = "bISDataGridViewTextBoxColumn";
            this.bISDataGridViewTextBoxColumn.Width = 90;
            // 
            // dOSIERUNGDataGridViewTextBoxColumn
            // 
            this.dOSIERUNGDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dOSIERUNGDataGridViewTextBoxColumn.DataPropertyName = "DOSIERUNG";
            this.dOSIERUNGDataGridViewTextBoxColumn.HeaderText = "Dosierung";
            this.dOSIERUNGDataGridViewTextBoxColumn.Name = "dOSIERUNGDataGridViewTextBoxColumn";
            // 
            // mEDIKAMENTBindingSource
            // 
            this.mEDIKAMENTBindingSource.DataMember = "MEDIKAMENT";
            this.mEDIKAMENTBindingSource.DataSource = this.braverexDaten;
            // 
            // braverexDaten
            // 
            this.braverexDaten.DataSetName = "BraverexDaten";
            this.braverexDaten.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(73, 141);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(206, 139);
            this.flowLayoutPanel2.TabIndex = 31;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblDeviceId);
            this.flowLayoutPanel4.Controls.Add(this.tbDeviceId);
            this.flowLayoutPanel4.Controls.Add(this.btnSaveID);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(200, 72);
            this.flowLayoutPanel4.TabIndex = 3;
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.AutoSize = true;
            this.lblDeviceId.Location = new System.Drawing.Point(3, 5);
            this.lblDeviceId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(0, 13);
            this.lblDeviceId.TabIndex = 2;
            // 
            // tbDeviceId
            // 
            this.tbDeviceId.Location = new System.Drawing.Point(3, 21);
            this.tbDeviceId.MaxLength = 16;
            this.tbDeviceId.Name = "tbDeviceId";
            this.tbDeviceId.Size = new System.Drawing.Size(197, 21);
            this.tbDeviceId.TabIndex = 0;
            // 
            // btnSaveID
            // 
            this.btnSaveID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveID.AutoSize = true;
            this.btnSaveID.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnSaveID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveID.ForeColor = System.Drawing.Color.White;
            this.btnSaveID.Location = new System.Drawing.Point(0, 45);
            this.btnSaveID.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveID.Name = "btnSaveID";
            this.btnSaveID.Size = new System.Drawing.Size(91, 25);
            this.btnSaveID.TabIndex = 1;
            this.btnSaveID.Text = "ID speichern";
            this.btnSaveID.UseVisualStyleBackColor = true;
            this.btnSaveID.Click += new System.EventHandler(this.btnSaveID_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 310);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(3, 149);
            this.lblId.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(64, 13);
            this.lblId.TabIndex = 32;
            this.lblId.Text = "Geräte-ID";
            // 
            // lbVorname
            // 
            this.lbVorname.AutoSize = true;
            this.lbVorname.Location = new System.Drawing.Point(3, 10);
            this.lbVorname.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.lbVorname.Name = "lbVorname";
            this.lbVorname.Size = new System.Drawing.Size(59, 13);
            this.lbVorname.TabIndex = 0;
            this.lbVorname.Text = "Vorname";
            // 
            // lbNachname
            // 
            this.lbNachname.AutoSize = true;
            this.lbNachname.Location = new System.Drawing.Point(3, 40);
            this.lbNachname.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbNachname.Name = "lbNachname";
            this.lbNachname.Size = new System.Drawing.Size(67, 13);
            this.lbNachname.TabIndex = 1;
            this.lbNachname.Text = "Nachname";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnDeleteLine, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(282, 283);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(494, 27);
            this.tableLayoutPanel2.TabIndex = 33;
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.AutoSize = true;
            this.btnDeleteLine.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25_disabled;
            this.btnDeleteLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteLine.Enabled = false;
            this.btnDeleteLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLine.ForeColor = System.Drawing.Color.White;
            this.btnDeleteLine.Location = new System.Drawing.Point(0, 0);
            this.btnDeleteLine.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(101, 25);
            this.btnDeleteLine.TabIndex = 3;
            this.btnDeleteLine.Text = "Zeilen löschen";
            this.btnDeleteLine.UseVisualStyleBackColor = true;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnAbbr);
            this.flowLayoutPanel3.Controls.Add(this.btnSpeicher);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(247, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(247, 27);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // btnAbbr
            // 
            this.btnAbbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbbr.AutoSize = true;
            this.btnAbbr.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnAbbr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbbr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbr.ForeColor = System.Drawing.Color.White;
            this.btnAbbr.Location = new System.Drawing.Point(152, 0);
            this.btnAbbr.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnAbbr.Name = "btnAbbr";
            this.btnAbbr.Size = new System.Drawing.Size(90, 25);
            this.btnAbbr.TabIndex = 0;
            this.btnAbbr.Text = "abbrechen";
            this.btnAbbr.UseVisualStyleBackColor = true;
            this.btnAbbr.Click += new System.EventHandler(this.btnAbbr_Click);
            // 
            // btnSpeicher
            // 
            this.btnSpeicher.AutoSize = true;
            this.btnSpeicher.BackgroundImage = global::MelraTix.Properties.Resources.button_90_25;
            this.btnSpeicher.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSpeicher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpeicher.ForeColor = System.Drawing.Color.White;
            this.btnSpeicher.Location = new System.Drawing.Point(62, 0);
            this.btnSpeicher.Margin = new System.Windows.Forms.Padding(0);
            this.btnSpeicher.Name = "btnSpeicher";
            this.btnSpeicher.Size = new System.Drawing.Size(90, 25);
            this.btnSpeicher.TabIndex = 1;
            this.btnSpeicher.Text = "speichern";
            this.btnSpeicher.UseVisualStyleBackColor = true;
            this.btnSpeicher.Click += new System.EventHandler(this.brnSpeicher_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Location = new System.Drawing.Point(3, 119);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Nur für Fachpersonal oder Ärzte";
            // 
            // PersDaten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(779, 313);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(47)))), ((int)(((byte)(121)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(746, 189);
            this.Name = "PersDaten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Persönliche Daten";
            this.Load += new System.EventHandler(this.PersDaten_Load);
            this.Shown += new System.EventHandler(this.PersDaten_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedikament)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEDIKAMENTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.braverexDaten)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbVorname;
        private System.Windows.Forms.Label lbNachname;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.BindingSource mEDIKAMENTBindingSource;
        private BraverexDaten braverexDaten;
        private System.Windows.Forms.DataGridViewTextBoxColumn mEDIKAMENTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vONDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bISDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dOSIERUNGDataGridViewTextBoxColumn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button btnAbbr;
        private System.Windows.Forms.Button btnSpeicher;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label lblId;
        internal System.Windows.Forms.TextBox tbDeviceId;
        internal System.Windows.Forms.Label lblDeviceId;
        internal System.Windows.Forms.Button btnSaveID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnDeleteLine;
        internal System.Windows.Forms.TextBox txtNachanme;
        internal System.Windows.Forms.TextBox txtVorname;
        internal System.Windows.Forms.DataGridView dgvMedikament;
        private System.Windows.Forms.Label label1;
    }
}

namespace MelraTix.Debug
{
    partial class DebugWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInstallationDate;
        private System.Windows.Forms.Label lblPollRequest;
        private System.Windows.Forms.TextBox txtBoxInstallationDate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox cBPollTriggerd;
        private System.Windows.Forms.Button BtnCreateTestDaten;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInstallationDate = new System.Windows.Forms.Label();
            this.lblPollRequest = new System.Windows.Forms.Label();
            this.txtBoxInstallationDate = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.cBPollTriggerd = new System.Windows.Forms.CheckBox();
            this.BtnCreateTestDaten = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblInstallationDate
            //
            this.lblInstallationDate.AutoSize = true;
            this.lblInstallationDate.Location = new System.Drawing.Point(26, 27);
            this.lblInstallationDate.Name = "lblInstallationDate";
            this.lblInstallationDate.Size = new System.Drawing.Size(155, 17);
            this.lblInstallationDate.TabIndex = 0;
            this.lblInstallationDate.Text = "INSTALLATION_DATE:";
            //
            // lblPollRequest
            //
            this.lblPollRequest.AutoSize = true;
            this.lblPollRequest.Location = new System.Drawing.Point(26, 56);
            this.lblPollRequest.Name = "lblPollRequest";
            this.lblPollRequest.Size = new System.Drawing.Size(119, 17);
            this.lblPollRequest.TabIndex = 1;
            this.lblPollRequest.Text = "POLL_REQUEST";
            //
            // txtBoxInstallationDate
            //
            this.txtBoxInstallationDate.Location = new System.Drawing.Point(187, 27);
            this.txtBoxInstallationDate.Name = "txtBoxInstallationDate";
            this.txtBoxInstallationDate.Size = new System.Drawing.Size(188, 22);
            this.txtBoxInstallationDate.TabIndex = 2;
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(493, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // cBPollTriggerd
            //
            this.cBPollTriggerd.AutoSize = true;
            this.cBPollTriggerd.Location = new System.Drawing.Point(187, 55);
            this.cBPollTriggerd.Name = "cBPollTriggerd";
            this.cBPollTriggerd.Size = new System.Drawing.Size(18, 17);
            this.cBPollTriggerd.TabIndex = 5;
            this.cBPollTriggerd.UseVisualStyleBackColor = true;
            //
            // BtnCreateTestDaten
            //
            this.BtnCreateTestDaten.Location = new System.Drawing.Point(29, 77);
            this.BtnCreateTestDaten.Name = "BtnCreateTestDaten";
            this.BtnCreateTestDaten.Size = new System.Drawing.Size(176, 23);
            this.BtnCreateTestDaten.TabIndex = 6;
            this.BtnCreateTestDaten.Text = "Erzeuge XML-Schema";
            this.BtnCreateTestDaten.UseVisualStyleBackColor = true;
            this.BtnCreateTestDaten.Click += new System.EventHandler(this.BtnCreateTestDaten_Click);
            //
            // DebugWindow
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 145);
            this.Controls.Add(this.BtnCreateTestDaten);
            this.Controls.Add(this.cBPollTriggerd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBoxInstallationDate);
            this.Controls.Add(this.lblPollRequest);
            this.Controls.Add(this.lblInstallationDate);
            this.Name = "DebugWindow";
            this.Text = "DebugWindow";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * A fixed, centred yes/no dialog with the system question icon, whose caption, message and button
 * labels come from the constructor. Each button sets DialogResult to Yes or No and closes the
 * form, so a ShowDialog caller receives the answer.
 */
using System;
using System.Windows.Forms;

namespace MelraTix
{
    public class ExtendedMessageBox : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox TextBoxMain;
        private Button Btn_Yes;
        private Button Btn_No;
        private PictureBox PBox;

        /// <summary>
        /// The designer's placeholder texts are replaced. The Yes button gets the initial focus, so
        /// Enter answers Yes.
        /// </summary>
        public ExtendedMessageBox(string titel, string text, string buttonYesName, string buttonNoName)
        {
            AutoSize = true;

            InitializeComponent();

            Text = titel;
            TextBoxMain.Text = text;
            Btn_Yes.Text = buttonYesName;
            Btn_No.Text = buttonNoName;
            PBox.Image = System.Drawing.SystemIcons.Question.ToBitmap();

            Btn_Yes.Select();
        }

        private void Btn_Yes_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        private void Btn_No_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control box is hidden, so the title bar shows no close button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedMessageBox));
            this.TextBoxMain = new TextBox();
            this.Btn_Yes = new Button();
            this.Btn_No = new Button();
            this.PBox = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxMain
            // 
            this.TextBoxMain.BorderStyle = BorderStyle.None;
            this.TextBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.9F);
            this.TextBoxMain.Location = new System.Drawing.Point(13, 13);
            this.TextBoxMain.Multiline = true;
            this.TextBoxMain.Name = "TextBoxMain";
            this.TextBoxMain.ReadOnly = true;
            this.TextBoxMain.Size = new System.Drawing.Size(318, 105);
            this.TextBoxMain.TabIndex = 1;
            this.TextBoxMain.TextAlign = HorizontalAlignment.Center;
            // 
            // Btn_Yes
            // 
            this.Btn_Yes.Location = new System.Drawing.Point(13, 124);
            this.Btn_Yes.Margin = new Padding(3, 3, 5, 10);
            this.Btn_Yes.Name = "Btn_Yes";
            this.Btn_Yes.Size = new System.Drawing.Size(149, 30);
            this.Btn_Yes.TabIndex = 2;
            this.Btn_Yes.Text = "Ja, Umfrage starten";
            this.Btn_Yes.UseVisualStyleBackColor = true;
            this.Btn_Yes.Click += new EventHandler(this.Btn_Yes_Click);
            // 
            // Btn_No
            // 
            this.Btn_No.Location = new System.Drawing.Point(172, 124);
            this.Btn_No.Margin = new Padding(5, 3, 3, 10);
            this.Btn_No.Name = "Btn_No";
            this.Btn_No.Size = new System.Drawing.Size(105, 30);
            this.Btn_No.TabIndex = 3;
            this.Btn_No.Text = "Nein, Danke";
            this.Btn_No.UseVisualStyleBackColor = true;
            this.Btn_No.Click += new EventHandler(this.Btn_No_Click);
            // 
            // PBox
            // 
            this.PBox.Location = new System.Drawing.Point(346, 44);
            this.PBox.Name = "PBox";
            this.PBox.Size = new System.Drawing.Size(54, 54);
            this.PBox.TabIndex = 4;
            this.PBox.TabStop = false;
            // 
            // ExtendedMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 159);
            this.ControlBox = false;
            this.Controls.Add(this.PBox);
            this.Controls.Add(this.Btn_No);
            this.Controls.Add(this.Btn_Yes);
            this.Controls.Add(this.TextBoxMain);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExtendedMessageBox";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ExtendedMessageBox";
            ((System.ComponentModel.ISupportInitialize)(this.PBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Produces PDF reports from blood-pressure measurement rows by drawing text, icons and charts over
 * a page imported from a template PDF. A static entry point picks a localized template by the
 * current culture's language, builds a PDFEditor, calls the write methods in sequence, closes the
 * document and hands the temporary file to StartForm.DisplayPDF. The constructor creates the
 * shared Document, PdfWriter and direct content byte, and draws the template's first page as the
 * background, so every later write lands on top of it. Each text-writing method opens and closes
 * its own text block. CloseDocument must be the last call before the file is displayed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Color = iTextSharp.text.BaseColor;

namespace MelraTix
{
	public class PDFEditor
	{
		private Document doc;
		private PdfContentByte cb;
		readonly string saveFilename;
		private PdfWriter writer;
        private string templateName;

        public string ExportFileName { get { return saveFilename; } }

        /// <summary>
        /// Resolves the template against StartForm.ApplicationPath and writes the output to a new
        /// temp file with a GUID name, so repeated exports never overwrite each other.
        /// </summary>
        public PDFEditor(string filename) {
            templateName = System.IO.Path.Combine(StartForm.ApplicationPath, filename);
            // unique filename within the temp directory
            saveFilename = System.IO.Path.Combine (System.IO.Path.GetTempPath (), Guid.NewGuid().ToString() + ".pdf");
            PdfReader reader = new PdfReader (templateName);
            // The output page size is taken from the template's first page, so the drawn
            // coordinates line up with the imported background.
            Rectangle pageSize = reader.GetPageSize (1);
            doc = new Document (pageSize, 50f, 50f, 50f, 50f);
            writer = PdfWriter.GetInstance (doc, new System.IO.FileStream (saveFilename, System.IO.FileMode.Create));

            // The document must be opened and a page started before the direct content is used and
            // the imported page can be placed.
            doc.Open ();
            doc.NewPage ();
            cb = writer.DirectContent;

            // The template page is placed at the origin as the background; anything drawn
            // afterwards on cb appears above it.
            PdfImportedPage page = writer.GetImportedPage (reader, 1);
            cb.AddTemplate (page, 0f, 0f);
        }

        private void AddPage(){
            PdfReader reader = new PdfReader (templateName);

            doc.NewPage ();
            PdfImportedPage page = writer.GetImportedPage (reader, 1);
            cb.AddTemplate (page, 0f, 0f);
        }

        /// <summary>
        /// Starts a new output page and redraws template page nr (1-based) as its background. Each
        /// call opens a fresh reader on the template file.
        /// </summary>
        private void AddPage(int nr){
            PdfReader reader = new PdfReader (templateName);

            doc.NewPage ();
            PdfImportedPage page = writer.GetImportedPage (reader, nr);
            cb.AddTemplate (page, 0f, 0f);
        }

		/// <summary>
		/// Sorts the rows by MESSDATUM and writes them as a table of 40 rows per page, starting at
		/// y = 607. SortedList.Add throws ArgumentException if two rows share the same MESSDATUM.
		/// </summary>
		public void WriteMessdatenList(BraverexDaten.MESSUNGRow[] mRows, string name) {

            // sort messungen
            SortedList<DateTime, BraverexDaten.MESSUNGRow> sortedMessungen = new SortedList<DateTime, BraverexDaten.MESSUNGRow> ();
            foreach (BraverexDaten.MESSUNGRow m in mRows) { 
                sortedMessungen.Add (m.MESSDATUM, m); 
            }
            // l holds the rows still to be printed; it is trimmed by 40 whenever a page is full,
            // and mRows is rebuilt from it.
            List<BraverexDaten.MESSUNGRow> l = new List<BraverexDaten.MESSUNGRow> (sortedMessungen.Values);
            mRows = l.ToArray ();


			// Helvetica with CP1252 encoding, not embedded; the same font is set up in every
			// text-writing method.
			BaseFont bf = BaseFont.CreateFont (BaseFont.HELVETICA, BaseFont.CP1252, false);
			cb.BeginText ();
			cb.SetFontAndSize (bf, 8);
			cb.SetColorFill (new Color(24,47,121));

			for (int i = 0; i < mRows.Length; i++) {
				
				CreateContentForTable (mRows, 607, i);

                // Example with 95 rows: page 1 prints rows 0–39, the last at y = 607 − 39·14.2 =
                // 53.2. At i == 39, 40 rows are removed, leaving 55, and i is reset to −1 so the
                // loop continues at index 0 on the new page. Page 2 prints 40 more, and page 3
                // prints the last 15. With exactly 40 rows, no empty page is added.
                if (i == 39 && mRows.Length > 40) { // only 40 per page; no page after the last row


                    l.RemoveRange(0, 40);
                    mRows = l.ToArray();
                    i = -1;

                    // The text block is closed before the page break because WriteName opens its
                    // own block. Font and colour are then set again for the new page's block.
                    cb.EndText ();

                    AddPage(1);
                    WriteName(name);
                    
                    cb.BeginText ();
					cb.SetFontAndSize (bf, 8);
					cb.SetColorFill (new Color(24,47,121));
                }
                

			}
			cb.EndText ();
		}

        /// <summary>
        /// Same sorting and paging as WriteMessdatenList, but the table starts lower, at y = 432,
        /// to leave room for the medication list above. That gives 28 rows per page, the last at
        /// 432 − 27·14.2 = 48.6.
        /// </summary>
        public void WriteMessdatenMedList(BraverexDaten.MESSUNGRow[] mRows, BraverexDaten.MEDIKAMENTRow[] medRows, string name) {
            // sort Messungen
            SortedList<DateTime, BraverexDaten.MESSUNGRow> sortedMessungen = new SortedList<DateTime, BraverexDaten.MESSUNGRow> ();
            foreach (BraverexDaten.MESSUNGRow m in mRows) { 
                sortedMessungen.Add(m.MESSDATUM, m); 
            }
            List<BraverexDaten.MESSUNGRow> l = new List<BraverexDaten.MESSUNGRow> (sortedMessungen.Values);
            mRows = l.ToArray ();


            BaseFont bf = BaseFont.CreateFont (BaseFont.HELVETICA, BaseFont.CP1252, false);
            cb.BeginText ();
            cb.SetFontAndSize (bf, 8);
            // color messungen
            cb.SetColorFill (new Color(24,47,121));

            for (int i = 0; i < mRows.Length; i++) {

                CreateContentForTable (mRows, 432, i);

                if (i == 27 && mRows.Length > 28) { // only 28 per page; no page after the last row


                    l.RemoveRange(0, 28);
                    mRows = l.ToArray();
                    i = -1;

                    cb.EndText ();

                    // Every continuation page repeats the name and the medication list, as
                    // AuswertungMitMedikamente drew them on page 1.
                    AddPage(1);
                    WriteName(name);
                    WriteMedList(medRows);

                    cb.BeginText ();
                    cb.SetFontAndSize (bf, 8);
                    cb.SetColorFill (new Color(24,47,121));
                }


            }
            cb.EndText ();
        }

        /// <summary>
        /// Draws one table row at y = startPositionY − positionIndexY·14.2. Date, time, SYSTOLE,
        /// DIA, PULS and PULSDRUCK are right-aligned to the x positions 75, 115, 160, 215, 260 and
        /// 308. Icons go at x 330 and 345, and the note is left-aligned at x 370.
        /// </summary>
        private void CreateContentForTable(BraverexDaten.MESSUNGRow[] mRows, int startPositionY, int positionIndexY){

            BraverexDaten.MESSUNGRow row = (BraverexDaten.MESSUNGRow)mRows.GetValue (positionIndexY);

            cb.ShowTextAligned (PdfContentByte.ALIGN_RIGHT, row.MESSDATUM.ToShortDateString (), 75, startPositionY + positionIndexY * -14.2f, 0);
            cb.ShowTextAligned (PdfContentByte.ALIGN_RIGHT, row.MESSDATUM.ToShortTimeString (), 115, startPositionY + positionIndexY * -14.2f, 0);
            cb.ShowTextAligned (PdfContentByte.ALIGN_RIGHT, row.SYSTOLE.ToString (), 160, startPositionY + positionIndexY * -14.2f, 0);
            cb.ShowTextAligned (PdfContentByte.ALIGN_RIGHT, row.DIA.ToString (), 215, startPositionY + positionIndexY * -14.2f, 0);
            cb.ShowTextAligned (PdfContentByte.ALIGN_RIGHT, row.PULS.ToString (), 260, startPositionY + positionIndexY * -14.2f, 0);
            cb.ShowTextAligned (PdfContentByte.ALIGN_RIGHT, row.PULSDRUCK.ToString (), 308, startPositionY + positionIndexY * -14.2f, 0);
            if (row.ARRYTHMIE) {
                // The resource bitmap is converted to PNG and loaded as a new image for every
                // flagged row. It is scaled to 14×13 points and placed 2 points below the text
                // baseline.
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance (Png (MelraTix.Properties.Resources.PrintAr));
                img.ScaleAbsolute (14, 13);
                float positionY = startPositionY-2 + positionIndexY * -14.2f;
                img.SetAbsolutePosition (330, positionY);
                cb.AddImage (img);
            }

            if (row.AFIB) {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance (Png (MelraTix.Properties.Resources.Afib1));
                img.ScaleAbsolute (14, 13);
                float positionY = startPositionY-2 + positionIndexY * -14.2f;
                img.SetAbsolutePosition (345, positionY);
                cb.AddImage (img);
            }

            string valueToPrint = row.BEMERKUNG;
            // CRLF line breaks are turned into spaces so the note stays on its single table line.
            valueToPrint = valueToPrint.Replace("\r\n", " ");
            // Notes longer than 50 characters are cut to their first 50 and given "...", so a
            // 60-character note prints as 53 characters.
            if (valueToPrint.Length > 50){
                valueToPrint = valueToPrint.Substring(0, 50) + "...";
            }
            cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, valueToPrint, 370, startPositionY + positionIndexY * -14.2f, 0);
        }

        /// <summary>
        /// Writes at most the first 8 medication rows, 14.2 points apart, starting at y = 606. Name
        /// is at x 33 and dosage at x 259. Begin and end dates go at x 480 and 525, each only when
        /// the typed row reports the column as not null.
        /// </summary>
        public void WriteMedList(BraverexDaten.MEDIKAMENTRow[] medRows) {
            BaseFont bf = BaseFont.CreateFont (BaseFont.HELVETICA, BaseFont.CP1252, false);
            cb.BeginText ();
            cb.SetFontAndSize (bf, 8);
            cb.SetColorFill (new Color(24,47,121));

            for (int i = 0; i < Math.Min(8, medRows.Length); i++) {

                // write name
                string med = medRows [i].MEDIKAMENT;
                cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, med, 33, 606 + i * -14.2f, 0);

                // write dosage
                string dos = medRows [i].DOSIERUNG;
                cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, dos, 259, 606 + i * -14.2f, 0);

                //write Begin
                if (!medRows [i].IsVONNull()) {
                    cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, medRows [i].VON.ToShortDateString(), 480, 606 + i * -14.2f, 0);
                }

                //write End
                if (!medRows [i].IsBISNull()) {
                    cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, medRows [i].BIS.ToShortDateString(), 525, 606 + i * -14.2f, 0);                    
                }


            }
            cb.EndText ();
        }

        /// <summary>
        /// The bitmap as PNG bytes, the form in which iTextSharp takes an image.
        /// </summary>
        private static byte[] Png(System.Drawing.Bitmap bitmap) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream ()) {
                bitmap.Save (stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray ();
            }
        }

        /// <summary>
        /// Finishes the PDF file. It has to run before the exported file is opened, and nothing can
        /// be drawn afterwards.
        /// </summary>
        public void CloseDocument() {
            doc.Close ();
        }

        /// <summary>
        /// Writes the name in 14-point type at (28, 680) in its own text block. It must therefore
        /// not be called while another text block is open.
        /// </summary>
        public void WriteName(string name) {
            BaseFont bf = BaseFont.CreateFont (BaseFont.HELVETICA, BaseFont.CP1252, false);
            cb.BeginText ();
            cb.SetFontAndSize (bf, 14);
            cb.SetColorFill (new Color (24, 47, 121));
            cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, name, 28, 680, 0);
            cb.EndText ();
        }

        /// <summary>
        /// Upper-cased two-letter language of the current culture, e.g. a "de-CH" culture gives
        /// "DE"; used to pick the template.
        /// </summary>
        public static string LANGUAGE{ get{ return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper (); } }

        /// <summary>
        /// Builds the report with a medication list. Cultures other than DE, FR, IT and ES fall
        /// back to the EN template.
        /// </summary>
        public static void AuswertungMitMedikamente(BraverexDaten.MESSUNGRow[] mRows, BraverexDaten.MEDIKAMENTRow[] medRows, string name) {
            string filename;
            switch (LANGUAGE) {
            case "DE":
                filename = "Blutdruckpass_Medikamente.pdf";
                break;
            case "FR":
                filename = "Blutdruckpass_Medikamente_FR.pdf";
                break;
            case "IT":
                filename = "Blutdruckpass_Medikamente_IT.pdf";
                break;
            case "ES":
                filename = "Blutdruckpass_Medikamente_ES.pdf";
                break;
            default:
                filename = "Blutdruckpass_Medikamente_EN.pdf";
                break;
            }
            PDFEditor p = new PDFEditor (filename);
            // Page 1 gets the name and medication list here. Later pages get them from
            // WriteMessdatenMedList during its page breaks.
            p.WriteName (name);
            p.WriteMedList(medRows);
            p.WriteMessdatenMedList (mRows, medRows, name);
            p.CloseDocument ();

            //open file
            StartForm.DisplayPDF (p.ExportFileName);
        }

        /// <summary>
        /// Builds the table-only report; only WriteMessdatenList adds further pages.
        /// </summary>
        public static void AuswertungOhneMedikamente(BraverexDaten.MESSUNGRow[] mRows, string name) {
            string filename;
            switch (LANGUAGE) {
            case "DE":
                filename = "Blutdruckpass_ohneMedikamente.pdf";
                break;
            case "FR":
                filename = "Blutdruckpass_ohneMedikamente_FR.pdf";
                break;
            case "IT":
                filename = "Blutdruckpass_ohneMedikamente_IT.pdf";
                break;
            case "ES":
                filename = "Blutdruckpass_ohneMedikamente_ES.pdf";
                break;
            default:
                filename = "Blutdruckpass_ohneMedikamente_EN.pdf";
                break;
            }
            PDFEditor p = new PDFEditor (filename);
            p.WriteName (name);
            p.WriteMessdatenList (mRows, name);
            p.CloseDocument ();

            StartForm.DisplayPDF (p.ExportFileName);
        }

        /// <summary>
        /// Draws three charts on one page, all over the same rows. Type 1 is SYSTOLE/DIA, type 2 is
        /// PULS with arrhythmia and AFIB icons, and type 3 is PULSDRUCK. Each chart has its own
        /// vertical offset, box height and value scale.
        /// </summary>
        public static void AuswertungGrafisch(BraverexDaten.MESSUNGRow[] mRows, string name) {
            List<BraverexDaten.MESSUNGRow> list = new List<BraverexDaten.MESSUNGRow> (mRows);
            // Keeps at most 63 rows by dropping from the front of the array as passed in, before
            // any sorting by date. At 8 points per row, the 63rd point lands at x = 80 + 62·8 =
            // 576, just inside the grid lines that end at x 579.
            while (list.Count > 63) {
                list.RemoveAt (0);
            }
            mRows = list.ToArray ();
            string filename;
            switch (LANGUAGE) {
            case "DE":
                filename = "BlutdruckpassGrafisch.pdf";
                break;
            case "FR":
                filename = "BlutdruckpassgrafischFR.pdf";
                break;
            case "IT":
                filename = "BlutdruckpassgrafischIT.pdf";
                break;
            case "ES":
                filename = "BlutdruckpassgrafischES.pdf";
                break;
            default:
                filename = "BlutdruckpassgrafischEN.pdf";
                break;
            }
            PDFEditor p = new PDFEditor (filename);
            p.WriteName (name);
            p.WriteChartBox (-10, 190, mRows, 250, 1);
            p.WriteChartBox (190, 170, mRows, 120, 2);
            p.WriteChartBox (365, 140, mRows, 120, 3);

            p.CloseDocument ();

            StartForm.DisplayPDF (p.ExportFileName);
        }

        /// <summary>
        /// Sorts the rows by MESSDATUM (duplicate dates make SortedList.Add throw) and draws one
        /// chart box. The box's bottom edge is at y = 430 − offsetY. A 55-point grey band at the
        /// bottom holds the date labels, and the plot area above it maps a value v to y = 470 −
        /// offsetY + v / scale · (height − 40).
        /// </summary>
        private void WriteChartBox(float offsetY, float height, BraverexDaten.MESSUNGRow[] messungen, decimal scale, int messungTyp) {
            // sort Messungen
            SortedList<DateTime, BraverexDaten.MESSUNGRow> sortedMessungen = new SortedList<DateTime, BraverexDaten.MESSUNGRow> ();
            foreach (BraverexDaten.MESSUNGRow m in messungen) { 
                sortedMessungen.Add (m.MESSDATUM, m); 
            }
            List<BraverexDaten.MESSUNGRow> l = new List<BraverexDaten.MESSUNGRow> (sortedMessungen.Values);
            messungen = l.ToArray ();

            // background
            cb.Rectangle (30, 430 - offsetY, 550, 55);
            cb.SetColorFill (new Color (220, 221, 223));
            cb.Fill ();

            // blue border
            cb.SetColorStroke (Color.Black);
            // Outlines the full box height; the stroke colour in effect when Stroke runs is the
            // blue set just below.
            cb.Rectangle (30, 430 - offsetY, 550, height);
            cb.SetColorStroke (new Color (24, 47, 121));
            cb.Stroke ();

            BaseFont bf = BaseFont.CreateFont (BaseFont.HELVETICA, BaseFont.CP1252, false);
            cb.BeginText ();
            cb.SetFontAndSize (bf, 6);
            cb.SetColorFill (Color.Black);
            // time
            if (messungen != null) {
                for (int i = 0; i < messungen.Length; i++) {
                    // Each date label is rotated 90° and set at x = 80 + i·8, the same column as
                    // that row's plotted point.
                    cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, messungen [i].MESSDATUM.ToShortDateString () + " , "
                    + messungen [i].MESSDATUM.ToShortTimeString (), 80 + i * 8, 432 - offsetY, 90);

                    // Only the pulse chart shows the arrhythmia and AFIB icons, at 8×8 points,
                    // stacked above the date labels at y 493 and 485 relative to the offset.
                    if (messungTyp == 2) {
                        if (messungen [i].ARRYTHMIE) {
                            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance (Png (MelraTix.Properties.Resources.PrintAr));
                            img.ScaleAbsolute (8, 8);
                            img.SetAbsolutePosition (76 + i * 8, 493 - offsetY);
                            cb.AddImage (img);
                        }
                        if (messungen [i].AFIB) {
                            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance (Png (MelraTix.Properties.Resources.Afib1));
                            img.ScaleAbsolute (8, 8);
                            img.SetAbsolutePosition (76 + i * 8, 485 - offsetY);
                            cb.AddImage (img);
                        }
                    }
                }
            }
            cb.EndText ();


            //scale down to 40px less
            height -= 40;
            List<decimal> scaleMarksDark = new List<decimal> ();
            List<decimal> scaleMarksLight = new List<decimal> ();
            if (messungTyp == 1) {
                scaleMarksDark.Add (60);
                scaleMarksDark.Add (80);
                scaleMarksDark.Add (100);
                scaleMarksDark.Add (120);
                scaleMarksDark.Add (140);
                scaleMarksDark.Add (160);
                scaleMarksDark.Add (180);
                scaleMarksDark.Add (200);
            } else {
                scaleMarksDark.Add (40);
                scaleMarksDark.Add (60);
                scaleMarksDark.Add (80);
                scaleMarksDark.Add (100);
            }
            if (messungTyp == 1) {
                scaleMarksLight.Add (50);
                scaleMarksLight.Add (70);
                scaleMarksLight.Add (90);
                scaleMarksLight.Add (110);
                scaleMarksLight.Add (130);
                scaleMarksLight.Add (150);
                scaleMarksLight.Add (170);
                scaleMarksLight.Add (190);
            } else {
                scaleMarksLight.Add (30);
                scaleMarksLight.Add (50);
                scaleMarksLight.Add (70);
                scaleMarksLight.Add (90);
                scaleMarksLight.Add (110);
            }
            foreach (decimal scaleMark in scaleMarksDark) {

                cb.BeginText ();
                // Example for the first chart (offsetY −10, height 190 → 150, scale 250): mark 200
                // gives 200/250·150 = 120, plus 10 + 470, so y = 600. The box itself spans 440 to
                // 630.
                decimal sm = (scaleMark / scale) * (decimal)height - (decimal)offsetY + 470;
                cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, scaleMark.ToString (), 33, (Single)sm, 0);
                cb.EndText ();

                cb.SetColorStroke (Color.LightGray);
                cb.MoveTo (80, (Single)sm);
                cb.LineTo (579, (Single)sm);
                cb.Stroke ();

            }
            foreach (decimal scaleMark in scaleMarksLight) {

                cb.BeginText ();
                decimal sm = (scaleMark / scale) * (decimal)height - (decimal)offsetY + 470;
                cb.ShowTextAligned (PdfContentByte.ALIGN_LEFT, scaleMark.ToString (), 33, (Single)sm, 0);
                cb.EndText ();

                cb.SetColorStroke (Color.Gray);
                cb.MoveTo (80, (Single)sm);
                cb.LineTo (579, (Single)sm);
                cb.Stroke ();
            }


            // write messungen
            cb.SetColorStroke (Color.Red);

            if (messungen != null) {

                cb.SetLineWidth (1);
                float previosPositionYSystole = 0;
                float previosPositionYDiastole = 0;



                for (int i = 0; i < messungen.Length; i++) {
                    float positionX = 80 + i * 8;

                    // Every tenth column after the first gets a light vertical separator, drawn 2
                    // points right of the point. The stroke colour is then put back to red for the
                    // data lines.
                    if ((i != 0 && i % 10 == 0)) {
                        cb.SetColorStroke (new Color (220, 221, 223));
                        cb.MoveTo (positionX + 2, 470 - offsetY);
                        cb.LineTo (positionX + 2, 470 - offsetY + height - 1);
                        cb.Stroke ();
                        cb.SetColorStroke (Color.Red);
                    }

                    //pulsdruck
                    if (messungTyp == 3) {
                        // y for pulse pressure follows the same mapping as the grid. For the third
                        // chart (offsetY 365, height 140 → 100, scale 120), a value of 60 gives
                        // 470 + 50 − 365 = 155.
                        Single positionYSystole = Convert.ToSingle (470 + (messungen [i].PULSDRUCK / scale * (decimal)height) - (decimal)offsetY);
                        cb.Circle (positionX, positionYSystole, 2);
                        cb.Fill ();
                        // From the second point on, a line joins the previous point, 8 points to
                        // the left, to this one; previosPositionYSystole carries the previous y
                        // across iterations.
                        if (i > 0) {
                            cb.MoveTo (positionX - 8, previosPositionYSystole);
                            cb.LineTo (positionX, positionYSystole);
                            cb.Stroke ();
                        }
                        previosPositionYSystole = positionYSystole;
                    }
                        //pulse
                    else if (messungTyp == 2) {
                        Single positionYSystole = Convert.ToSingle (470 + (messungen [i].PULS / scale * (decimal)height) - (decimal)offsetY);
                        cb.Circle (positionX, positionYSystole, 2);
                        cb.Fill ();
                        if (i > 0) {
                            cb.MoveTo (positionX - 8, previosPositionYSystole);
                            cb.LineTo (positionX, positionYSystole);
                        }
                        cb.Stroke ();
                        previosPositionYSystole = positionYSystole;
                    }
                        //systole / diastole
                    else if (messungTyp == 1) {
                        // The systole and diastole series are each drawn as dots joined by lines.
                        // They are tracked by separate previous-y values so the two lines never
                        // connect to each other.
                        Single positionYSystole = Convert.ToSingle (470 + (messungen [i].SYSTOLE / scale * (decimal)height) - (decimal)offsetY);
                        cb.Circle (positionX, positionYSystole, 2);
                        cb.Fill ();
                        if (i > 0) {
                            cb.MoveTo (positionX - 8, previosPositionYSystole);
                            cb.LineTo (positionX, positionYSystole);
                            cb.Stroke ();
                        }
                        previosPositionYSystole = positionYSystole;

                        Single positionYDiastole = Convert.ToSingle (470 + ((decimal)messungen [i].DIA / scale * (decimal)height) - (decimal)offsetY);
                        cb.Circle (positionX, positionYDiastole, 2);
                        cb.Fill ();
                        if (i > 0) {
                            cb.MoveTo (positionX - 8, previosPositionYDiastole);
                            cb.LineTo (positionX, positionYDiastole);
                            cb.Stroke ();
                        }
                        previosPositionYDiastole = positionYDiastole;
                    }


                }
            }
        }        
	}
}

/*
 * Checks the start form and the windows it opens, working through their controls. It covers which
 * readings are listed for the chosen person and period, and whether names, medications, deletions
 * and edited remarks reach StartForm.DataFile. It also covers the three PDF reports, the survey
 * offer and installation date kept in Settings, and the debug window. Most tests write a data
 * file, start the form, act, and then reread the file through BraverexDatenTests.Saved or read the
 * form's binding. A report is found as the one new PDF in the temp directory and turned back into
 * text by PdfText.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using MelraTix.Properties;
using Xunit;

namespace MelraTix.Tests
{
    public class StartFormTests
    {
        /// <summary>
        /// Returns the systoles of the rows the binding lists, in its current order. The tests give
        /// each reading a distinct systole and use it as a label.
        /// </summary>
        private static int[] Shown(StartForm start)
        {
            return start.bindingMessung.List.Cast<DataRowView>().Select(v => ((BraverexDaten.MESSUNGRow)v.Row).SYSTOLE).ToArray();
        }

        [Fact]
        public void ListsTheChosenPersonsReadingsInThePeriod()
        {
            using (Ui ui = new Ui())
            {
                BraverexDaten daten = new BraverexDaten();
                BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date.AddDays(-70), 101);
                BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date.AddDays(-3).AddHours(8), 103);
                BraverexDatenTests.Reading(daten, 2, DateTime.Now.Date.AddDays(-2), 202);
                BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date.AddHours(23).AddMinutes(59), 104);
                daten.WriteXml(StartForm.DataFile);

                StartForm start = ui.Start();
                // At start only 103 (three days back) and 104 (late today) appear. The reading 70
                // days back lies outside the period, and 202 belongs to person 2.
                Assert.Equal(new[] { 103, 104 }, Shown(start));
                start.dtVon.Value = DateTime.Now.Date.AddDays(-80);
                // Moving the start 80 days back brings in 101, and the list stays in ascending
                // date order.
                Assert.Equal(new[] { 101, 103, 104 }, Shown(start));
                Ui.Field<System.Windows.Forms.RadioButton>(start, "rbBenutzer2").Checked = true;
                // Choosing the second person lists only that person's reading.
                Assert.Equal(new[] { 202 }, Shown(start));
            }
        }

        [Fact]
        public void APersonsNamesAndMedicationsAreSaved()
        {
            BraverexDaten daten = new BraverexDaten();
            // Rows.Add fills PERSON's columns in schema order. Person 1 starts with empty names
            // and one old medication.
            daten.PERSON.Rows.Add(1, "", "");
            daten.PERSON.Rows.Add(2, "Muster", "Max");
            daten.MEDIKAMENT.Rows.Add(1, "Alt", "1 mg");
            daten.MEDIKAMENT.Rows.Add(2, "Aspirin", "100 mg");
            using (Ui ui = new Ui())
            {
                daten.WriteXml(StartForm.DataFile);
                StartForm start = ui.Start();
                ui.On<PersDaten>(pers =>
                {
                    pers.txtVorname.Text = "Erika";
                    pers.txtNachanme.Text = "Muster";
                    // A medication typed into the grid's new row.
                    DataGridView grid = pers.dgvMedikament;
                    Ui.Type(grid, grid.NewRowIndex, 0, "Ramipril");
                    // The row that received the text is read from the current cell afterwards,
                    // because typing into the new row changes the grid's rows.
                    int neu = grid.CurrentCell.RowIndex;
                    // The start date is typed as short-date text into column 1, and the dose goes
                    // into column 3.
                    Ui.Type(grid, neu, 1, new DateTime(2026, 11, 1).ToShortDateString());
                    Ui.Type(grid, neu, 3, "5 mg");
                    Ui.Click(pers, "btnSpeicher");
                });
                Ui.Click(start, "btnBenutzerBearbeiten");
                ui.On<PersDaten>(pers =>
                {
                    // The old medication deleted, and the empty row that Mono adds above a new row
                    // typed into.
                    DataGridView grid = pers.dgvMedikament;
                    grid.ClearSelection();
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Selected = !row.IsNewRow && (string)row.Cells[0].FormattedValue != "Ramipril";
                    Ui.Click(pers, "btnDeleteLine");
                    Ui.Click(pers, "btnSpeicher");
                });
                Ui.Click(start, "btnBenutzerBearbeiten");

                BraverexDaten saved = BraverexDatenTests.Saved();
                Assert.Equal("Erika Muster", saved.PERSON.FindByPERSON_ID(1).VORNAME + " " + saved.PERSON.FindByPERSON_ID(1).NAME);
                // Aspirin has no start date, so its text ends in a blank. The old medication and
                // the empty row must be gone from the saved file.
                Assert.Equal(new[] { "1 Ramipril 5 mg 01.11.2026", "2 Aspirin 100 mg " },
                    saved.MEDIKAMENT.Select(m => m.PERSON_ID + " " + m.MEDIKAMENT + " " + m.DOSIERUNG + " " + (m.IsVONNull() ? "" : m.VON.ToString("dd.MM.yyyy"))).OrderBy(t => t));
                // The start form's radio button for person 1 must show the new name once the
                // window has closed.
                Assert.Contains("Erika Muster", Ui.Field<RadioButton>(start, "rbBenutzer1").Text);
                // Polling goes on with the window closed.
                ui.Pass();
            }
        }

        [Fact]
        public void DeletesTheTickedReadingsAndThoseOfAPeriod()
        {
            BraverexDaten daten = new BraverexDaten();
            // The readings lie 10, 20, 30 and 40 days back and carry systoles 101 to 104.
            for (int i = 1; i <= 4; i++)
                BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date.AddDays(-10 * i), 100 + i);
            using (Ui ui = new Ui())
            {
                daten.WriteXml(StartForm.DataFile);
                StartForm start = ui.Start();
                ui.On<DatenLoeschen>(loeschen =>
                {
                    DataGridView grid = loeschen.dgvMessungen;
                    Func<int, int> rowOf = sys => grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["clmSys"].Value == sys).Index;
                    // Boxes clicked: 102's ticked, 103's ticked and cleared again.
                    Ui.ClickCell(grid, rowOf(102), 0);
                    Ui.ClickCell(grid, rowOf(103), 0);
                    Ui.ClickCell(grid, rowOf(103), 0);
                    // Deleting the ticked rows removes only 102, because the second click left 103
                    // unticked.
                    Ui.Click(loeschen, "btnLoeschen");
                    Assert.Equal(new[] { 101, 103, 104 }, BraverexDatenTests.Saved().MESSUNG.Select(m => m.SYSTOLE).OrderBy(v => v));

                    Ui.Field<RadioButton>(loeschen, "rbZeitraum").Checked = true;
                    // The period from 35 to 15 days back holds only 103, the reading at 30 days.
                    Ui.Field<DateTimePicker>(loeschen, "dtVon").Value = DateTime.Now.Date.AddDays(-35);
                    loeschen.dtBis.Value = DateTime.Now.Date.AddDays(-15);
                    Ui.Click(loeschen, "btnLoeschen");
                    loeschen.Close();
                });
                Ui.Click(start, "btnMessungenLoeschen");
                Assert.Equal(new[] { 101, 104 }, BraverexDatenTests.Saved().MESSUNG.Select(m => m.SYSTOLE).OrderBy(v => v));
                // The form lists the two remaining readings by date, so the older 104 comes first.
                Assert.Equal(new[] { 104, 101 }, Shown(start));
            }
        }

        /// <summary>The strings that the PDF's pages show, in order.</summary>
        private static string PdfText(string file)
        {
            PdfReader reader = new PdfReader(file);
            StringBuilder text = new StringBuilder();
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                // Each page's content is decoded as code page 1252. Every literal string shown by
                // a Tj operator is appended with a trailing space, so the asserts can match
                // space-separated words.
                string content = Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page));
                foreach (Match m in Regex.Matches(content, @"\((.*?)\)\s*Tj"))
                    text.Append(m.Groups[1].Value).Append(' ');
            }
            return text.ToString();
        }

        private static string Report(StartForm start, string button)
        {
            // The PDFs already in the temp directory are noted first, so the report is the single
            // file that appears after the click. Any second new PDF makes Single throw.
            string[] before = Directory.GetFiles(Path.GetTempPath(), "*.pdf");
            Ui.Click(start, button);
            return PdfText(Directory.GetFiles(Path.GetTempPath(), "*.pdf").Except(before).Single());
        }

        [Fact]
        public void PrintsTheThreeReportsOfThePersonsReadings()
        {
            BraverexDaten daten = new BraverexDaten();
            daten.PERSON.Rows.Add(1, "Muster", "Erika");
            daten.MEDIKAMENT.Rows.Add(1, "Ramipril", "5 mg");
            BraverexDaten.MESSUNGRow row = BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date.AddHours(7), 151, 96, 77);
            row.BEMERKUNG = "nach dem Laufen";
            row.ARRYTHMIE = true;
            BraverexDatenTests.Reading(daten, 2, DateTime.Now.Date.AddHours(8), 222, 99, 88);
            // 70 readings of the person in all, the older the lower; the chart shows the newest 63.
            for (int i = 1; i < 70; i++)
                BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date.AddHours(-i), 150 - i);
            // The newest 63 readings are the 07:00 one and those from 1 to 62 hours before
            // midnight, so the chart's oldest entry lies 62 hours back, as checked below.
            using (Ui ui = new Ui())
            {
                daten.WriteXml(StartForm.DataFile);
                StartForm start = ui.Start();

                // Without the medications box the table omits Ramipril, and person 2's 222 appears
                // in no report.
                string ohne = Report(start, "btnTabellarisch");
                Assert.StartsWith("Erika Muster ", ohne);
                // 55 is the stored pulse pressure 151 − 96.
                Assert.Contains(" 151 96 77 55 nach dem Laufen ", ohne);
                Assert.DoesNotContain("Ramipril", ohne);
                Assert.DoesNotContain("222", ohne);

                Ui.Field<CheckBox>(start, "cbMedikamente").Checked = true;
                string mit = Report(start, "btnTabellarisch");
                Assert.StartsWith("Erika Muster Ramipril 5 mg ", mit);
                Assert.Contains(" 151 96 77 55 nach dem Laufen ", mit);

                string grafisch = Report(start, "btnGrafisch");
                DateTime oldest = DateTime.Now.Date.AddHours(-62);
                // The graphic report begins with the name, then the date and time of the oldest
                // charted reading.
                Assert.StartsWith("Erika Muster " + oldest.ToShortDateString() + " , " + oldest.ToShortTimeString() + " ", grafisch);
                Assert.Contains(DateTime.Now.Date.AddHours(7).ToShortTimeString(), grafisch);
                Assert.DoesNotContain("222", grafisch);

                // A list sorted by a column gives the same chart.
                start.dgvMessungen.Sort(start.dgvMessungen.Columns["clmSys"], System.ComponentModel.ListSortDirection.Descending);
                Assert.Equal(grafisch, Report(start, "btnGrafisch"));
            }
        }

        [Fact]
        public void OffersTheSurveyOnceFromThirtyDaysAfterInstallation()
        {
            using (Ui ui = new Ui())
            {
                // At 29 days after installation nothing is offered. From 30 days the survey text
                // is shown once and POLL_TRIGGER is saved as True, so the third start adds no
                // message.
                Settings.Default.INSTALLATION_DATE = DateTime.Now.Date.AddDays(-29).ToShortDateString();
                ui.Start().Close();
                Assert.Empty(ui.Seen);

                Settings.Default.INSTALLATION_DATE = DateTime.Now.Date.AddDays(-30).ToShortDateString();
                ui.Start().Close();
                Assert.Equal(new[] { Resources.TEXTBOX_UMFRAGE }, ui.Seen);
                Settings.Default.Reload();
                // Reload rereads the stored settings, which shows the value was persisted and not
                // only changed in memory.
                Assert.Equal("True", Settings.Default.POLL_TRIGGER);

                ui.Start().Close();
                Assert.Single(ui.Seen);
            }
        }

        [Fact]
        public void TheFirstStartNotesTheInstallationDate()
        {
            using (Ui ui = new Ui())
            {
                // An empty installation date makes the start store today's short date.
                Settings.Default.INSTALLATION_DATE = "";
                ui.Start();
                Settings.Default.Reload();
                Assert.Equal(DateTime.Now.Date.ToShortDateString(), Settings.Default.INSTALLATION_DATE);
            }
        }

        [Fact]
        public void TheDebugWindowSavesTheSettingsAndWritesTheSchema()
        {
            using (Ui ui = new Ui())
            {
                // Starting with the debug argument opens a DebugWindow, which is then found among
                // the open forms.
                ui.Start("debug");
                Debug.DebugWindow debug = Application.OpenForms.OfType<Debug.DebugWindow>().Single();
                string installed = new DateTime(2026, 2, 1).ToShortDateString();
                Ui.Field<TextBox>(debug, "txtBoxInstallationDate").Text = installed;
                Ui.Field<CheckBox>(debug, "cBPollTriggerd").Checked = true;
                string schema = Path.Combine(Ui.Home, "export.doubleComfort");
                // The file dialog is found by the non-public DialogForm type nested in
                // CommonDialog. Its combo box showing a .doubleComfort name takes the target path,
                // and Save is clicked.
                ui.On(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), dialog =>
                {
                    dialog.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".doubleComfort")).Text = schema;
                    Ui.ButtonsOf(dialog).Single(b => b.Text == "Save").PerformClick();
                });
                Ui.Click(debug, "BtnCreateTestDaten");
                DataSet read = new DataSet();
                read.ReadXmlSchema(schema);
                // The written schema must name the data set, its three tables and the
                // PERSON_MEDIKAMENT relation, and MESSUNG must hold no rows.
                Assert.Equal("BraverexDaten MESSUNG PERSON MEDIKAMENT PERSON_MEDIKAMENT", read.DataSetName + " " + string.Join(" ", read.Tables.Cast<DataTable>().Select(t => t.TableName)) + " " + read.Relations[0].RelationName);
                Assert.Empty(read.Tables["MESSUNG"].Rows);

                Ui.Click(debug, "btnSave");
                Settings.Default.Reload();
                // btnSave stores both values, which are read back after Reload.
                Assert.Equal(installed + " True", Settings.Default.INSTALLATION_DATE + " " + Settings.Default.POLL_TRIGGER);
            }
        }

        [Fact]
        public void EachReportFindsItsTemplateInEveryCulture()
        {
            BraverexDaten daten = new BraverexDaten();
            BraverexDaten.MESSUNGRow[] readings = { BraverexDatenTests.Reading(daten, 1, DateTime.Now) };
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Each culture is set as current and also passed by name to all three report
                // methods. The test passes if none of them throws.
                foreach (string name in new[] { "de-DE", "fr-FR", "it-IT", "es-ES", "en-US" })
                {
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
                    PDFEditor.AuswertungMitMedikamente(readings, new BraverexDaten.MEDIKAMENTRow[0], name);
                    PDFEditor.AuswertungOhneMedikamente(readings, name);
                    PDFEditor.AuswertungGrafisch(readings, name);
                }
            }
            finally
            {
                // The thread's culture is restored even when a report throws, so later tests run
                // under the culture they started with.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AnEditedRemarkIsSaved()
        {
            BraverexDaten daten = new BraverexDaten();
            BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date);
            using (Ui ui = new Ui())
            {
                daten.WriteXml(StartForm.DataFile);
                StartForm start = ui.Start();
                DataGridView grid = start.dgvMessungen;
                // Typing into the remark cell alone must save the file, with no save button
                // clicked.
                Ui.Type(grid, 0, grid.Columns["clmBemerkung"].Index, "vor dem Essen");
                Assert.Equal("vor dem Essen", BraverexDatenTests.Saved().MESSUNG.Single().BEMERKUNG);
            }
        }
    }
}

/*
 * Runs the device paths end to end through the start form: import, clock setting, erasing and id
 * writing, against a monitor process fed from a JSON state file. Each test builds that state with
 * State, clicks a form button, and then checks three things. These are the messages seen in order,
 * the readings saved to StartForm.DataFile (flattened by Describe into one comparable string), and
 * the monitor's state file, which shows what the program wrote back to the device. DeviceConnector
 * is reached through its static Instance, whose shouldReadData flag and timer the tests read to
 * observe retries.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using MelraTix.Properties;
using Xunit;

namespace MelraTix.Tests
{
    public class DeviceConnectorTests
    {
        /// <summary>
        /// Expected strings are built from the same value as the readings' times, so they match
        /// whatever day the tests run.
        /// </summary>
        private static readonly string Yesterday = DateTime.Now.Date.AddDays(-1).ToString("yyyy-MM-dd");

        /// <summary>
        /// clock_offset is written as a bare number. The tests treat 3600 as a clock that is far
        /// off, and after a clock set they accept −2 to 2.
        /// </summary>
        private static string State(string format, string readings, int clockOffset = 0, string id = "DC0001")
        {
            return "{\"format\": \"" + format + "\", \"id\": \"" + id + "\", \"clock_offset\": " + clockOffset + ", \"readings\": [" + readings + "]}";
        }

        /// <summary>
        /// The first reading carries the afib and cuff flags, and the second carries arrhythmia,
        /// movement and ks, so between them they touch all five hint characters.
        /// </summary>
        private static readonly string TwoReadings =
            "{\"user\": 1, \"time\": \"" + Yesterday + " 08:30\", \"sys\": 128, \"dia\": 82, \"pulse\": 70, \"afib\": true, \"cuff\": true}," +
            "{\"user\": 2, \"time\": \"" + Yesterday + " 09:15\", \"sys\": 151, \"dia\": 96, \"pulse\": 81, \"arrhythmia\": true, \"movement\": true, \"ks\": true}";

        /// <summary>
        /// Each reading becomes person, device, time to the minute, systole, diastole, pulse, pulse
        /// pressure and hint string, ordered by date and joined with " | ".
        /// </summary>
        private static string Describe(BraverexDaten daten)
        {
            return string.Join(" | ", daten.MESSUNG.OrderBy(m => m.MESSDATUM).Select(m => string.Join(" ",
                m.PERSON_ID, m.DEVICE_ID, m.MESSDATUM.ToString("yyyy-MM-dd HH:mm"), m.SYSTOLE, m.DIA, m.PULS, m.PULSDRUCK, m.HINWEISE)));
        }

        [Fact]
        public void ImportFromANewMonitorLandsTheReadingsOnce()
        {
            using (Ui ui = new Ui())
            using (new Monitor(State("new", TwoReadings)))
            {
                StartForm start = ui.Start();
                Ui.Click(start, "btnImportieren");
                ui.Pass();
                // 46 and 55 are the derived pulse pressures 128 − 82 and 151 − 96. 01100 is AFIB
                // plus cuff, and 10011 is movement plus the two last flags.
                string expected = "1 DC0001 " + Yesterday + " 08:30 128 82 70 46 01100 | 2 DC0001 " + Yesterday + " 09:15 151 96 81 55 10011";
                Assert.Equal(expected, Describe(BraverexDatenTests.Saved()));
                Assert.Equal(new[] { Resources.DATAERFOLG }, ui.Seen);
                // Only one of the two imported readings belongs to the person the form lists at
                // start, so the binding holds a single row.
                Assert.Single(start.bindingMessung);

                // Importing from the same monitor again must not duplicate rows. The saved data
                // stays identical, while the success message appears a second time.
                Ui.Click(start, "btnImportieren");
                ui.Pass();
                Assert.Equal(expected, Describe(BraverexDatenTests.Saved()));
                Assert.Equal(2, ui.Seen.Count(s => s == Resources.DATAERFOLG));
            }
        }

        [Fact]
        public void ImportFromAnOldMonitorReadsTheShortRecords()
        {
            using (Ui ui = new Ui())
            using (new Monitor(State("old", TwoReadings)))
            {
                StartForm start = ui.Start();
                Ui.Click(start, "btnImportieren");
                ui.Pass();
                // The old format keeps none of the first reading's hint flags and only the last
                // hint character of the second reading.
                Assert.Equal("1 DC0001 " + Yesterday + " 08:30 128 82 70 46 00000 | 2 DC0001 " + Yesterday + " 09:15 151 96 81 55 00001", Describe(BraverexDatenTests.Saved()));
            }
        }

        [Fact]
        public void AClockOffByMoreThanAMinuteIsSetAfterYes()
        {
            using (Ui ui = new Ui())
            using (Monitor monitor = new Monitor(State("new", TwoReadings, 3600)))
            {
                StartForm start = ui.Start();
                ui.Answers.Enqueue("Yes");
                Ui.Click(start, "btnImportieren");
                ui.Pass();
                // The clock question comes before the success message. Afterwards the monitor's
                // offset must lie within two of zero.
                Assert.Equal(new[] { Resources.DATUM_FRAGE, Resources.DATAERFOLG }, ui.Seen);
                Assert.Matches("\"clock_offset\": -?[0-2],", monitor.State);
            }
        }

        [Fact]
        public void ReadingsOfAnotherMonitorAreDiscardedAfterYes()
        {
            BraverexDaten daten = new BraverexDaten();
            // A saved reading from a device with another id, plus a named person 1, makes the
            // connected monitor differ from the one the data came from.
            BraverexDatenTests.Reading(daten, 1, DateTime.Now.Date.AddDays(-2)).DEVICE_ID = "ALT";
            daten.PERSON.Rows.Add(1, "Muster", "Erika");
            using (Ui ui = new Ui())
            using (new Monitor(State("new", TwoReadings)))
            {
                daten.WriteXml(StartForm.DataFile);
                StartForm start = ui.Start();
                ui.Answers.Enqueue("Yes");
                Ui.Click(start, "btnImportieren");
                ui.Pass();
                // After Yes to the id question, the ALT reading is gone, both new readings are
                // stored under DC0001, and person 1's surname is emptied.
                Assert.Equal(new[] { Resources.ID_AENDERN_FRAGE, Resources.DATAERFOLG }, ui.Seen);
                BraverexDaten saved = BraverexDatenTests.Saved();
                Assert.Equal(new[] { "DC0001", "DC0001" }, saved.MESSUNG.Select(m => m.DEVICE_ID));
                Assert.Equal("", saved.PERSON.FindByPERSON_ID(1).NAME);
            }
        }

        [Fact]
        public void ReadingsWithoutATimeSetTheClockAndEraseAfterYes()
        {
            // A third reading with a null time is appended to the JSON array.
            string readings = TwoReadings + ",{\"user\": 1, \"time\": null, \"sys\": 120, \"dia\": 80, \"pulse\": 60}";
            using (Ui ui = new Ui())
            using (Monitor monitor = new Monitor(State("new", readings, 3600)))
            {
                StartForm start = ui.Start();
                ui.Answers.Enqueue("No");
                ui.Answers.Enqueue("Yes");
                Ui.Click(start, "btnImportieren");
                ui.Pass();
                // The clock question is answered No, yet the clock still ends up set. The Yes then
                // goes to the question about readings without a time, after which the monitor's
                // readings are erased and none are imported.
                Assert.Equal(new[] { Resources.DATUM_FRAGE, Resources.DATEN_OHNE_ZEIT }, ui.Seen);
                Assert.Matches("\"clock_offset\": -?[0-2],", monitor.State);
                Assert.Contains("\"readings\": []", monitor.State);
                Assert.Empty(start.braverexDaten.MESSUNG);
                // Nothing was imported, so the read is asked again on the next pass.
                Assert.True(DeviceConnector.Instance.shouldReadData);
            }
        }

        [Fact]
        public void EraseEmptiesTheMonitor()
        {
            using (Ui ui = new Ui())
            using (Monitor monitor = new Monitor(State("new", TwoReadings)))
            {
                StartForm start = ui.Start();
                ui.Answers.Enqueue("Yes");
                Ui.Click(start, "btnGeraetLoeschen");
                ui.Pass();
                Assert.Equal(new[] { Resources.DATEN_AUF_GERAET_LOESCHEN_FRAGE, Resources.DATEN_AUF_GERAET_GELOESCHT }, ui.Seen);
                Assert.Contains("\"readings\": []", monitor.State);
            }
        }

        [Fact]
        public void AnIdWriteChangesTheMonitorsId()
        {
            using (Ui ui = new Ui())
            using (Monitor monitor = new Monitor(State("new", TwoReadings)))
            {
                StartForm start = ui.Start();
                // The window's steps are set up before the click that opens it. They check the
                // device id shown, enter DC0042, confirm and save, and then cancel out.
                ui.On<PersDaten>(pers =>
                {
                    ui.Pass();
                    Assert.Equal("DC0001", pers.lblDeviceId.Text);
                    pers.tbDeviceId.Text = "DC0042";
                    ui.Answers.Enqueue("Yes");
                    Ui.Click(pers, "btnSaveID");
                    ui.Pass();
                    Ui.Click(pers, "btnAbbr");
                });
                Ui.Click(start, "btnBenutzerBearbeiten");
                // The first message seen is left out of the comparison. The two after it are the
                // id question and its confirmation.
                Assert.Equal(new[] { Resources.ID_AENDERN_FRAGE, Resources.ID_GEÄNDERT }, ui.Seen.Skip(1));
                Assert.Contains("\"id\": \"DC0042\"", monitor.State);
            }
        }

        [Fact]
        public void AnIdWriteWhoseWindowHasClosedStopsNeitherPollingNorImport()
        {
            using (Ui ui = new Ui())
            using (Monitor monitor = new Monitor(State("new", TwoReadings)))
            {
                StartForm start = ui.Start();
                ui.On<PersDaten>(pers =>
                {
                    ui.Pass();
                    pers.tbDeviceId.Text = "DC0042";
                    ui.Answers.Enqueue("Yes");
                    // The write is confirmed, but the window is closed right away, before a timer
                    // tick can carry the write out.
                    Ui.Click(pers, "btnSaveID");
                    // Closed before the next tick.
                    Ui.Click(pers, "btnAbbr");
                });
                Ui.Click(start, "btnBenutzerBearbeiten");
                // Polling has to survive the closed window: the timer is still enabled after the
                // tick, and the test then stops it by hand before importing.
                ui.Pass(tick: true);
                Assert.True(DeviceConnector.Instance.CheckConnectionTimer.Enabled);
                DeviceConnector.Instance.CheckConnectionTimer.Stop();

                Ui.Click(start, "btnImportieren");
                ui.Pass();
                Assert.Equal(2, BraverexDatenTests.Saved().MESSUNG.Rows.Count);
                // The new id never reached the monitor, yet the import still stores both readings.
                Assert.Contains("\"id\": \"DC0001\"", monitor.State);
            }
        }

        [Fact]
        public void AFailedReadIsAskedAgainElevenTimesThenReported()
        {
            // No Monitor is started here, so the port is absent and every read fails.
            using (Ui ui = new Ui())
            {
                StartForm start = ui.Start();
                Ui.Click(start, "btnImportieren");
                // For eleven passes the read stays requested and nothing is reported. On the
                // twelfth pass shouldReadData drops and FEHLERLESEN is shown once.
                for (int i = 0; i < 11; i++)
                {
                    ui.Pass();
                    Assert.True(DeviceConnector.Instance.shouldReadData);
                }
                Assert.Empty(ui.Seen);
                ui.Pass();
                Assert.False(DeviceConnector.Instance.shouldReadData);
                Assert.Equal(new[] { Resources.FEHLERLESEN }, ui.Seen);
            }
        }
    }
}

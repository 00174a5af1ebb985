/*
 * Builds MESSUNG rows for the other test classes and checks two behaviours of the typed data set:
 * how a reading's five hint flags fold into its HINWEISE string, and that a data set written to
 * XML reads back with its readings, persons and medications intact. Reading adds a row for a given
 * person and time, with a fixed device id and default pressures. Saved reads StartForm.DataFile
 * afresh, so callers see what the program last wrote to disk rather than any copy the form holds.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MelraTix.Tests
{
    public class BraverexDatenTests
    {
        internal static BraverexDaten.MESSUNGRow Reading(BraverexDaten daten, int person, DateTime when, int systole = 128, int dia = 82, int puls = 70)
        {
            // The row is added to MESSUNG before it is returned, so callers can still set flags,
            // remarks or the device id on a row that is already in the table.
            BraverexDaten.MESSUNGRow row = daten.MESSUNG.NewMESSUNGRow();
            row.PERSON_ID = person;
            row.DEVICE_ID = "DC0001";
            row.MESSDATUM = when;
            row.SYSTOLE = systole;
            row.DIA = dia;
            row.PULS = puls;
            // The pulse pressure is systole minus diastole, stored rather than computed: with the
            // defaults, 128 − 82 = 46.
            row.PULSDRUCK = systole - dia;
            daten.MESSUNG.Rows.Add(row);
            return row;
        }

        /// <summary>The program's data file as it was last saved.</summary>
        internal static BraverexDaten Saved()
        {
            BraverexDaten daten = new BraverexDaten();
            daten.ReadXml(StartForm.DataFile);
            return daten;
        }

        [Fact]
        public void HinweiseListsTheFlagsInTheOrderOfTheHintIcons()
        {
            BraverexDaten daten = new BraverexDaten();
            BraverexDaten.MESSUNGRow row = Reading(daten, 1, DateTime.Now);
            Assert.Equal("00000", row.HINWEISE);
            row.BODY_MOVEMENT = true;
            row.KS_MIC = true;
            row.ARRYTHMIE = true;
            // Movement, KS_MIC and arrhythmia set the first, fourth and fifth characters. Clearing
            // movement next turns the first character back to 0, while AFIB and cuff fill the
            // second and third.
            Assert.Equal("10011", row.HINWEISE);
            row.BODY_MOVEMENT = false;
            row.AFIB = true;
            row.CUFF_ATTACHMENT = true;
            Assert.Equal("01111", row.HINWEISE);
        }

        [Fact]
        public void ASavedDataFileReadsBackWhole()
        {
            string file = Path.GetTempFileName();
            BraverexDaten daten = new BraverexDaten();
            BraverexDaten.PERSONRow person = daten.PERSON.NewPERSONRow();
            person.PERSON_ID = 1;
            person.VORNAME = "Erika";
            person.NAME = "Muster";
            daten.PERSON.Rows.Add(person);
            BraverexDaten.MEDIKAMENTRow medikament = (BraverexDaten.MEDIKAMENTRow)daten.MEDIKAMENT.Rows.Add(1, "Ramipril", "5 mg", new DateTime(2026, 1, 2));
            BraverexDaten.MESSUNGRow reading = Reading(daten, 1, new DateTime(2026, 11, 3, 7, 45, 0), 151, 96, 77);
            reading.AFIB = true;
            reading.BEMERKUNG = "nach dem Laufen";
            daten.WriteXml(file);

            BraverexDaten read = new BraverexDaten();
            read.ReadXml(file);
            BraverexDaten.MESSUNGRow back = read.MESSUNG.FindByMESSUNG_ID(reading.MESSUNG_ID);
            // 55 is the stored pulse pressure 151 − 96. AFIB alone yields 01000, which fixes AFIB
            // as the second hint character.
            Assert.Equal(new object[] { 1, "DC0001", new DateTime(2026, 11, 3, 7, 45, 0), 151, 96, 77, 55, "01000", "nach dem Laufen" },
                new object[] { back.PERSON_ID, back.DEVICE_ID, back.MESSDATUM, back.SYSTOLE, back.DIA, back.PULS, back.PULSDRUCK, back.HINWEISE, back.BEMERKUNG });
            BraverexDaten.MEDIKAMENTRow med = read.PERSON.FindByPERSON_ID(1).GetMEDIKAMENTRows().Single();
            Assert.Equal("Erika Muster Ramipril 5 mg", read.PERSON[0].VORNAME + " " + read.PERSON[0].NAME + " " + med.MEDIKAMENT + " " + med.DOSIERUNG);
            Assert.Equal(new DateTime(2026, 1, 2), med.VON);
            // The medication was added without an end date, and BIS must still be null after the
            // round trip.
            Assert.True(med.IsBISNull());
            // A reading added after loading continues the numbering.
            Assert.True(Reading(read, 2, DateTime.Now).MESSUNG_ID > reading.MESSUNG_ID);
        }
    }
}

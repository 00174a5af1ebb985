using System;
using System.Data;
using System.Linq;
using Xunit;

namespace MelraTix.Tests
{
    public class StartFormTests
    {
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
                Assert.Equal(new[] { 103, 104 }, Shown(start));
                start.dtVon.Value = DateTime.Now.Date.AddDays(-80);
                Assert.Equal(new[] { 101, 103, 104 }, Shown(start));
                Ui.Field<System.Windows.Forms.RadioButton>(start, "rbBenutzer2").Checked = true;
                Assert.Equal(new[] { 202 }, Shown(start));
            }
        }
    }
}

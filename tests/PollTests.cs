/*
 * Checks polling against the simulated meter in two cases: values shown in physical units together
 * with the version, and an address that never answers, which leads to the stop path when AutoStop
 * is on.
 */
using System.Windows.Forms;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    public class PollTests
    {
        [Fact]
        public void PollingShowsTheMeterValuesInPhysicalUnits()
        {
            // a ЦП9010У v.15.3 (KOI8 text)
            using (Rig rig = new Rig(Meter.Data("h 0x5000 0xE3F0 0x3930 0x3130 0xF520 0x762E 0x3135 0x2E33 0x2020")))
            {
                // Set before Start so that the first polled values already use physical units.
                rig.Do(f => R.Get<CheckBox>(f, "cB_ShowFisical").Checked = true);
                rig.Start();
                Assert.True(rig.Until(f => R.Get<TextBox[]>(f, "listValueTextBox")[8].Text != ""));
                // Lets further polls finish after the first value appears.
                rig.Until(f => false, 100);
                rig.Do(f =>
                {
                    TextBox[] value = R.Get<TextBox[]>(f, "listValueTextBox");
                    Label[] unit = R.Get<Label[]>(f, "listValueLabel");
                    // The version text given to the meter is read as major version 15.
                    Assert.Equal(15, R.Get<int>(f, "majorVersion"));
                    Assert.StartsWith("ЦП9010У", R.Get<Label>(f, "labelVersion").Text);
                    Assert.Equal("2,5000 A", value[0].Text + " " + unit[0].Text);
                    Assert.Equal("100,00 V", value[2].Text + " " + unit[2].Text);
                    Assert.Equal("57,735 V", value[12].Text + " " + unit[12].Text);
                    Assert.Equal("50,000 Hz", value[8].Text + " " + unit[8].Text);
                    Assert.Equal("A", R.Get<TextBox>(f, "textBoxPh").Text);
                });
            }
        }

        [Fact]
        public void AddressNobodyHasGivesNoAnswerClearsTheClockOffsetAndAutoStopStops()
        {
            using (Rig rig = new Rig())
            {
                rig.Do(f => R.Get<FormConfig>(f, "ConfigWindow").AutoStopCB.Checked = true);
                rig.Start();
                // A clock offset shows that the meter at the default address answers before the
                // address is switched to 5.
                Assert.True(rig.Until(f => R.Get<Label>(f, "label155").Text != ""));
                rig.Do(f => R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value = 5);
                Assert.True(rig.Until(f => R.Get<Label>(f, "DemoStatus1").Text == "Нет ответа"));
                // With AutoStop on, polling ends (myfunc.Start turns false) within the limit once
                // no answer comes.
                Assert.True(rig.Until(f => !R.Get<MyFunc>(f, "myfunc").Start, 2000));
                rig.Do(f =>
                {
                    // Stopping clears the clock offset, sets the status to stopped and shows the
                    // connection-check message.
                    Assert.Equal("", R.Get<Label>(f, "label155").Text);
                    Assert.Equal("Остановлен", R.Get<Label>(f, "DemoStatus1").Text);
                });
                Assert.Contains("Проверьте правильность подключения,\nскорость обмена, номер устройства.", Ui.Messages);
            }
        }
    }
}

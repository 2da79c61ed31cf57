/*
 * Checks the main form's startup layout. The plain constructor gives seven tabs in a fixed order,
 * a fixed first port entry and a running timer1. Form1(true) puts the test tab at index 6 and
 * moves the password tab to index 7.
 */
using System.Linq;
using System.Windows.Forms;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithItsTabsAndPorts()
        {
            Ui.Do(() =>
            {
                // The using block disposes the form even when an assertion inside throws.
                using (Form1 f = new Form1())
                {
                    f.Show();
                    Assert.True(f.Visible);
                    TabControl tabs = R.Get<TabControl>(f, "tabControl1");
                    Assert.Equal(new[] { "tabPageDevParam", "tabPagePSWD", "tabPagePeriph", "tabPageIEC101", "tabPageMeasure", "tabPageInd", "tabPageDI_DO" },
                        tabs.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());
                    Assert.Equal("не задействован", R.Get<ComboBox>(f, "port1ComboBox").Items[0]);
                    Assert.True(R.Get<System.Windows.Forms.Timer>(f, "timer1").Enabled);
                }
            });
        }

        [Fact]
        public void TrimModeShowsTheTestTabAndMovesThePasswordTabLast()
        {
            Ui.Do(() =>
            {
                // This form is never shown, so the tab order checked below is already in place
                // once the constructor returns.
                using (Form1 f = new Form1(true))
                {
                    TabControl tabs = R.Get<TabControl>(f, "tabControl1");
                    Assert.Equal("tabPageTest101", tabs.TabPages[6].Name);
                    Assert.Equal("tabPagePSWD", tabs.TabPages[7].Name);
                }
            });
        }
    }
}

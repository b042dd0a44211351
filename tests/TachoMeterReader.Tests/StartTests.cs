/*
 * The main window shows 10 tabs; its start button fills the port combo with the system's serial
 * port names in the same order, and the clock item's caption becomes a parseable date and time.
 */
using System;
using System.IO.Ports;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace TachoMeterReader.Tests
{
    [Collection("form")]
    public class StartTests
    {
        private readonly FormFixture app;

        public StartTests(FormFixture app) { this.app = app; }

        [Fact]
        public void MainWindowOpensWithItsTabsPortsAndClock()
        {
            Assert.Equal(10, app.Get<XtraTabControl>("mainTabs").TabPages.Count);
            app.Click("startButton");
            Assert.Equal(SerialPort.GetPortNames(), app.Ui(() => app.Get<ComboBoxEdit>("portCombo").Items.Cast<string>().ToArray()));
            BarStaticItem clock = app.Get<BarStaticItem>("timeItem");
            // The clock caption is set on a timer, so the test waits until it is both set and
            // parseable.
            FormFixture.WaitUntil(() => app.Ui(() => clock.Caption) != null && DateTime.TryParse(app.Ui(() => clock.Caption), out DateTime _));
        }
    }
}

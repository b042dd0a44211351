/*
 * These tests check the command frame that the form sends and the byte-size text it shows. The
 * private IsValidFrame is reached by name through the shared FormFixture.
 */
using System;
using TachoMeterReader.App;
using TachoMeterReader.Utils;
using Xunit;

namespace TachoMeterReader.Tests
{
    /// <summary>
    /// Classes in the "form" collection share one FormFixture, and xUnit runs them one after
    /// another, not in parallel.
    /// </summary>
    [Collection("form")]
    public class ProtocolTests
    {
        private readonly FormFixture app;

        public ProtocolTests(FormFixture app) { this.app = app; }

        [Fact]
        public void CommandIsAFrameThatIsValidFrameAcceptsAndACorruptedOneIsRefused()
        {
            string command = GlobalFunction.GetBufferSendToDevice(new DateTime(2026, 12, 10), 3);
            // The frame is "6103", a space, the type digit, " 0 ", the date as ddMMyyyy, then "*("
            // and the checksum up to ")\r\n".
            Assert.Equal("6103 3 0 10122026*(", command.Substring(0, 19));
            Assert.EndsWith(")\r\n", command);
            Assert.True((bool)app.Call("IsValidFrame", command));
            // Changing the type digit leaves the old checksum in place, so the frame no longer
            // matches it.
            Assert.False((bool)app.Call("IsValidFrame", command.Replace("6103 3", "6103 4")));
            // Without the '*' the frame is refused.
            Assert.False((bool)app.Call("IsValidFrame", command.Replace("*", "")));
        }

        [Fact]
        public void BytesToStringUsesTheLargestUnit()
        {
            Assert.Equal("0B", frmMainProgram.BytesToString(0));
            Assert.Equal("512B", frmMainProgram.BytesToString(512));
            // 1536 bytes is 1.5 KB; the expected text uses the current culture's ToString, as the
            // method's result must.
            Assert.Equal((1.5).ToString() + "KB", frmMainProgram.BytesToString(1536));
            // An exact 2 MB shows no decimal part.
            Assert.Equal("2MB", frmMainProgram.BytesToString(2 * 1024 * 1024));
        }
    }
}

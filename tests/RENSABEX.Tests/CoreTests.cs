/*
 * Checks that the program opens on the dashboard and that building request frames and parsing
 * replies agree on the CRC. A DBVALUE request is built and its CRC checked. Then three replies are
 * built and parsed: one with a correct CRC, one with a wrong CRC and one refusal with a correct
 * CRC. Both tests run their bodies through TestApp.Run on the shared GlobalClass instance.
 */
using System.Linq;
using System.Text;
using RENSABEX.Connection;
using Xunit;

namespace RENSABEX.Tests
{
    /// <summary>
    /// The "App" collection keeps xUnit from running this class in parallel with the other classes
    /// that drive the same application instance.
    /// </summary>
    [Collection("App")]
    public class CoreTests
    {
        [Fact]
        public void ProgramStartsOnTheDashboardPage()
        {
            TestApp.Run(() =>
            {
                Assert.True(TestApp.DashboardShownAtStart);
                Assert.Contains(GlobalClass.Instance.Dashboard, TestApp.Find<System.Windows.Forms.Panel>(GlobalClass.Instance.Home, "centralpanel").Controls.Cast<object>());
            });
        }

        [Fact]
        public void FramesCarryTheCrcThatTheRepliesAreCheckedWith()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                // The connection type is set only when no socket exists yet, so a link left by an
                // earlier test is not changed.
                if (g.ConnectionHandler.ConnectionSocket == null)
                {
                    g.ConnectionHandler.ConnectionType = ConnectionType.TCP_CONNECTION;
                }
                var request = new PacketRequest("G", "C", "N", "D", "DBVALUE", "05", true, null, null);
                string frame = request.GetMessage();
                Assert.StartsWith("CDGN" + request.Id.ToString("X4") + "000ADBVALUE?05", frame);
                Assert.EndsWith(";;", frame);
                // The two ';' terminators are cut off, and checkCRC is given the rest of the
                // frame, which still ends in its CRC.
                string framed = frame.Substring(0, frame.Length - 2);
                Assert.True(g.Crc.checkCRC(framed, framed.Length));

                string reply = "012CG" + request.Id.ToString("X4") + "000CDBVALUE?05FE";
                string crc = g.Crc.getCRC(reply, reply.Length).ToString("X2");
                var good = new PacketResponse(Encoding.ASCII.GetBytes(reply + crc + ";;"));
                Assert.False(good.ErrorStringResponse);
                Assert.Equal("05FE", good.Value);
                Assert.True(good.checkStateAndKey("DBVALUE"));

                // Adding 1 and masking with 0xFF keeps the wrong CRC within one byte, so it still
                // prints as two hex digits; for example, a CRC of 0xFF becomes 0x00.
                string wrong = ((g.Crc.getCRC(reply, reply.Length) + 1) & 0xFF).ToString("X2");
                Assert.True(new PacketResponse(Encoding.ASCII.GetBytes(reply + wrong + ";;")).ErrorStringResponse);

                string refused = "03D4G" + request.Id.ToString("X4") + "0008DBVALUE?";
                var error = new PacketResponse(Encoding.ASCII.GetBytes(refused + g.Crc.getCRC(refused, refused.Length).ToString("X2") + ";;"));
                // The refusal parses without an error because its CRC is right, yet
                // checkStateAndKey rejects it for DBVALUE.
                Assert.False(error.ErrorStringResponse);
                Assert.False(error.checkStateAndKey("DBVALUE"));
            });
        }
    }
}

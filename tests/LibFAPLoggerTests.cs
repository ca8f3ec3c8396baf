/*
 * Checks that FAPLog filters messages by type: with file output on and Debug turned off, a Warning
 * message reaches FAPLog.LogFile and a Debug message does not.
 */
using System.IO;
using LibFAPLogger;
using Xunit;

namespace Tests
{
    public class LibFAPLoggerTests
    {
        [Fact]
        public void EnabledTypeReachesLogFileDisabledTypeDoesNot()
        {
            FAPLog.Enable(FAPLog.Destination.File);
            FAPLog.DisableType(FAPLog.Type.Debug);
            FAPLog.App("messaggio-abilitato", FAPLog.Type.Warning);
            FAPLog.App("messaggio-disabilitato", FAPLog.Type.Debug);
            // Flushing makes sure the file holds every message logged so far before it is read.
            NLog.LogManager.Flush();

            string log = File.ReadAllText(FAPLog.LogFile);
            Assert.Contains("messaggio-abilitato", log);
            Assert.DoesNotContain("messaggio-disabilitato", log);
        }
    }
}

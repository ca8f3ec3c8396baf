/*
 * Checks that FAPCrypt keeps a configuration stream and a chronological stream side by side in one
 * project stream, and that each is read back unchanged. It also checks that reading a stream
 * without the project format returns false.
 */
using System.IO;
using System.Text;
using LibFAPCrypt;
using Xunit;

namespace Tests
{
    public class LibFAPCryptTests
    {
        [Fact]
        public void ConfigAndCronologicoShareOneProjectFile()
        {
            var crypt = FAPCrypt.GetInstance();
            var project = new MemoryStream();
            // Both writes go to the same project stream, so the second write must add its part
            // without losing the first; otherwise the reads below return the wrong text.
            Assert.True(crypt.WriteConfig(new MemoryStream(Encoding.UTF8.GetBytes("{\"config\":1}")), project));
            Assert.True(crypt.WriteCronologico(new MemoryStream(Encoding.UTF8.GetBytes("{\"chrono\":2}")), project));

            var config = new MemoryStream();
            var chrono = new MemoryStream();
            Assert.True(crypt.ReadConfig(project, config));
            Assert.True(crypt.ReadCronologico(project, chrono));
            Assert.Equal("{\"config\":1}", Encoding.UTF8.GetString(config.ToArray()));
            Assert.Equal("{\"chrono\":2}", Encoding.UTF8.GetString(chrono.ToArray()));
        }

        [Fact]
        public void StreamThatIsNotAProjectFileIsRefused()
        {
            var notAProject = new MemoryStream(Encoding.UTF8.GetBytes("just some text, not a project file at all"));
            Assert.False(FAPCrypt.GetInstance().ReadConfig(notAProject, new MemoryStream()));
        }
    }
}

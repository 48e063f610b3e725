/*
 * Checks how the main window launches the configured player and external program, and how a host
 * is taken out of a channel address. The tests write names and paths into the application's shared
 * settings. Dispose, which xUnit calls after every test, blanks them again so no other test
 * inherits them. The launched executable is a helper script in the repository, found relative to
 * the test's working directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SelCh.Tests
{
    public class OutsideProgramsTests : IDisposable
    {
        // the stand-in for the player and the external program
        static readonly string Stub = Path.GetFullPath("../../../../../stubs/outside-program");

        public void Dispose()
        {
            foreach (string key in new[] { "PlayerName", "PlayerPath", "ExternalProgramName", "ExternalProgramPath" })
                Properties.Settings.Default[key] = "";
        }

        [Fact]
        public void HostIsTakenFromAnAddressWithASchemeOrABareAddress()
        {
            Assert.Equal("tv.example", Utils.GetIpFromString("http://tv.example:8080/movie"));
            Assert.Equal("239.1.1.1", Utils.GetIpFromString("239.1.1.1:1234"));
            Assert.Equal("239.1.1.1", Utils.GetIpFromString("udp://@239.1.1.1:1234"));
            // Text with no recognisable address falls back to the loopback address.
            Assert.Equal("127.0.0.1", Utils.GetIpFromString("no address"));
        }

        [Fact]
        public void WatchWritesTheSelectedChannelsToTheTemporaryPlaylistAndStartsThePlayer()
        {
            string playlist = Path.Combine(Path.GetTempPath(), "temp.m3u");
            Properties.Settings.Default["PlayerName"] = "Stub";
            using (Form1 form = Helpers.Filtered(false))
            {
                form.Get<ListView>("lvResults").Items[1].Selected = true;
                ToolStripMenuItem play = form.Get<ToolStripMenuItem>("miPlay");

                // Even when the player path does not exist, the temporary playlist is written with
                // the header and the one selected channel. The status line then reports the path
                // as not found.
                Properties.Settings.Default["PlayerPath"] = Stub + ".missing";
                play.PerformClick();
                Assert.Equal(form.Constants.TXT_NOT_FOUND + Stub + ".missing", form.Status());
                Assert.Equal(new[] { "#EXTM3U", "#EXTINF:-1,Movie One", "http://tv.example:8080/movie" }, File.ReadAllLines(playlist));

                Properties.Settings.Default["PlayerPath"] = Stub;
                play.PerformClick();
                Assert.Equal(form.Constants.TXT_START_EXE + "Stub " + form.Constants.TXT_WITH_PARAMETER + playlist, form.Status());
            }
        }

        [Fact]
        public void ExternalProgramIsStartedWithTheHostOfTheFirstSelectedRow()
        {
            Properties.Settings.Default["ExternalProgramName"] = "Stub";
            Properties.Settings.Default["ExternalProgramPath"] = Stub;
            using (Form1 form = Helpers.Filtered(false))
            {
                // With two rows selected, only the first, Movie One, supplies the host that is
                // passed to the program.
                form.Get<ListView>("lvResults").Items[1].Selected = true;
                form.Get<ListView>("lvResults").Items[2].Selected = true;
                form.Get<ToolStripMenuItem>("miExtApp").PerformClick();
                Assert.Equal(form.Constants.TXT_START_EXE + "Stub " + form.Constants.TXT_WITH_PARAMETER + "tv.example", form.Status());
            }
        }
    }
}

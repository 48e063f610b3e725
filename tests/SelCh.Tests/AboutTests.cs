/*
 * Checks that the About window's version label reads the version caption, a space, then the main
 * assembly's version.
 */
using System.Windows.Forms;
using Xunit;

namespace SelCh.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutShowsTheProgramsVersion()
        {
            using (About about = new About())
                Assert.Equal(about.Constants.TXT_VERSION + " " + typeof(Form1).Assembly.GetName().Version, about.Get<Label>("lbVersion").Text);
        }
    }
}

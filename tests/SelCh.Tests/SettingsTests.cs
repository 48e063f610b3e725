/*
 * Checks that the settings dialog refuses OK while a player path is set but the name is empty, and
 * shows an error beside the name box. Typing a name clears that error without pressing OK again.
 */
using System.Windows.Forms;
using Xunit;

namespace SelCh.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void NameLeftEmptyWhilePathIsSetIsRefusedUntilTyped()
        {
            using (Settings settings = new Settings())
            {
                settings.Show();
                ErrorProvider errors = settings.Get<ErrorProvider>("errProvider");
                TextBox playerName = settings.Get<TextBox>("tbPlayerName");
                settings.Get<TextBox>("tbPlayerPath").Text = "/opt/player";

                settings.Get<Button>("btnOK").PerformClick();

                Assert.True(settings.Visible);
                Assert.Equal(settings.Constants.TXT_NAME_CANNOT_BE_EMPTY, errors.GetError(playerName));
                playerName.Text = "Player";
                Assert.Equal("", errors.GetError(playerName));
            }
        }
    }
}

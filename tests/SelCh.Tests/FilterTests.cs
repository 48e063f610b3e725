/*
 * Drives the main window's filter and paste menus and checks the rows and status line they
 * produce. Rows flattens each result row into name, address and its Tag, which the expected values
 * show is the row's own EXTINF line. The keyword files are written into the working directory
 * before each filter run, so every test that depends on them writes them again first.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelCh.Tests
{
    public class FilterTests
    {
        static string[] Rows(Form1 form)
        {
            return form.Get<ListView>("lvResults").Items.Cast<ListViewItem>()
                .Select(row => row.Text + " | " + row.SubItems[1].Text + " | " + row.Tag).ToArray();
        }

        [Fact]
        public void FilterSetsKeepChannelsWithAList1KeywordAndNoList2Keyword()
        {
            // The expected rows show that matching ignores case. BBC News is kept through "NEWS",
            // and Sport News HD is dropped because it also contains a list-2 keyword.
            File.WriteAllLines("keywords1.txt", new[] { "NEWS", "cartoon" });
            File.WriteAllLines("keywords2.txt", new[] { "sport", "adult" });
            using (Form1 form = Helpers.Filtered(true))
            {
                Assert.Equal(new[] { "BBC News | http://tv.example/bbc | #EXTINF:-1 group-title=\"A, B\",BBC News" }, Rows(form));
                Assert.Equal(form.Constants.TXT_URLS_AND_NAMES + "1" + form.Constants.TXT_PCS, form.Status());
            }
        }

        [Fact]
        public void WithoutFilterSetsEveryChannelIsListed()
        {
            using (Form1 form = Helpers.Filtered(false))
            {
                Assert.Equal(new[]
                {
                    "BBC News | http://tv.example/bbc | #EXTINF:-1 group-title=\"A, B\",BBC News",
                    "Movie One | http://tv.example:8080/movie | #EXTINF:-1,Movie One",
                    "Sport News HD | udp://@239.1.1.1:1234 | #extinf:-1,Sport News HD",
                }, Rows(form));
                Assert.Equal(form.Constants.TXT_URLS_AND_NAMES + "3" + form.Constants.TXT_PCS, form.Status());
            }
        }

        [Fact]
        public void PasteFillsThePlaylistBoxAndClearAllEmptiesIt()
        {
            using (Form1 form = new Form1())
            {
                TextBox source = form.Get<TextBox>("tbSource");
                // This uses the real system clipboard, so the test shares it with anything else
                // running on the machine at the same time.
                Clipboard.SetText(Helpers.Playlist);
                form.Get<ToolStripMenuItem>("miCopyFromClipboard").PerformClick();
                Assert.Equal(Helpers.Playlist, source.Text);
                form.Get<ToolStripMenuItem>("miDeleteAll").PerformClick();
                Assert.Equal("", source.Text);
            }
        }
    }
}

/*
 * Checks the result list's copy, save and colour-mark menus on a filtered list of three channels,
 * with the first and third selected. Copying writes one line per item, each ending in a line
 * break, which Lines reproduces for comparison. The status line counts the rows copied.
 * SavePlaylist is not public, so it is called through reflection. The saved file is then fed back
 * through the filter to show that the round trip keeps the same channels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelCh.Tests
{
    public class ResultsTests
    {
        // the main window after a filter run with every channel listed and rows 1 and 3 selected
        static Form1 WithRowsOneAndThreeSelected()
        {
            // Filtered(false) lists every channel, so rows 0 to 2 are BBC News, Movie One and
            // Sport News HD.
            Form1 form = Helpers.Filtered(false);
            ListView results = form.Get<ListView>("lvResults");
            results.Items[0].Selected = true;
            results.Items[2].Selected = true;
            return form;
        }

        static string Lines(params string[] lines)
        {
            // The trailing line break matches the copy output, which ends every line with one,
            // including the last.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void CopyItemsPutAllOrSelectedRowsOnTheClipboard()
        {
            using (Form1 form = WithRowsOneAndThreeSelected())
            {
                form.Get<ToolStripMenuItem>("miCopyUrlAll").PerformClick();
                Assert.Equal(Lines("http://tv.example/bbc", "http://tv.example:8080/movie", "udp://@239.1.1.1:1234"), Clipboard.GetText());
                Assert.Equal(form.Constants.TXT_COPIED_TO_BUF + "3" + form.Constants.TXT_PCS, form.Status());

                // Copying names with addresses puts out each row's stored EXTINF line, with its
                // case unchanged, before its address.
                form.Get<ToolStripMenuItem>("miCopyUrlAndNameSelected").PerformClick();
                Assert.Equal(Lines("#EXTINF:-1 group-title=\"A, B\",BBC News", "http://tv.example/bbc",
                    "#extinf:-1,Sport News HD", "udp://@239.1.1.1:1234"), Clipboard.GetText());
                Assert.Equal(form.Constants.TXT_COPIED_TO_BUF + "2" + form.Constants.TXT_PCS, form.Status());
            }
        }

        [Fact]
        public void SavedPlaylistOfSelectedRowsIsReadBackByTheFilterToTheSameRows()
        {
            string file = Path.GetFullPath("saved.m3u");
            using (Form1 form = WithRowsOneAndThreeSelected())
            {
                ListView results = form.Get<ListView>("lvResults");
                typeof(Form1).GetMethod("SavePlaylist", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { file, results.SelectedItems });
                Assert.StartsWith(form.Constants.EXTM3U + Environment.NewLine, File.ReadAllText(file));

                form.Get<TextBox>("tbSource").Text = File.ReadAllText(file);
                // Running the filter on the saved text checks that the written lines parse back to
                // the same names and addresses.
                form.Get<Button>("btnStartFilter").PerformClick();
                Assert.Equal(new[] { "BBC News http://tv.example/bbc", "Sport News HD udp://@239.1.1.1:1234" },
                    results.Items.Cast<ListViewItem>().Select(row => row.Text + " " + row.SubItems[1].Text));
            }
        }

        [Fact]
        public void MarkItemsColourTheSelectedRows()
        {
            using (Form1 form = WithRowsOneAndThreeSelected())
            {
                ListView results = form.Get<ListView>("lvResults");
                // Reading the colour of the untouched row avoids hard-coding the default
                // background.
                Color unmarked = results.Items[1].BackColor;
                form.Get<ToolStripMenuItem>("miMarkGreen").PerformClick();
                Assert.Equal(new[] { Color.LightGreen, unmarked, Color.LightGreen }, results.Items.Cast<ListViewItem>().Select(row => row.BackColor));
                // Only the third row stays selected, so red replaces its green while the first row
                // keeps green.
                results.Items[0].Selected = false;
                form.Get<ToolStripMenuItem>("miMarkRed").PerformClick();
                Assert.Equal(new[] { Color.LightGreen, unmarked, Color.LightCoral }, results.Items.Cast<ListViewItem>().Select(row => row.BackColor));
            }
        }
    }
}

/*
 * Exercises the keyword editor end to end: adding, picking, renaming, deleting and saving entries
 * back to the file it was opened on. The expected list shows that added words are stored in lower
 * case and that blank input is ignored. Saving also closes the window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelCh.Tests
{
    public class KeywordsEditorTests
    {
        [Fact]
        public void KeywordsAreAddedEditedDeletedAndSaved()
        {
            File.WriteAllLines("keywords1.txt", new[] { "news" });
            using (KeywordsEditor editor = new KeywordsEditor("keywords1.txt"))
            {
                editor.Show();
                ListBox keywords = editor.Get<ListBox>("lbKeywords");
                TextBox keyword = editor.Get<TextBox>("tbKeyword");
                Button add = editor.Get<Button>("btnAdd");
                foreach (string text in new[] { "Sport", " ", "Movie" })
                {
                    keyword.Text = text;
                    add.PerformClick();
                }
                Assert.Equal(new[] { "news", "sport", "movie" }, keywords.Items.Cast<string>());

                // Selecting a row copies its word into the text box. Edit then replaces that row
                // with whatever the box holds.
                keywords.SelectedIndex = 0;
                Assert.Equal("news", keyword.Text);
                keyword.Text = "world";
                editor.Get<Button>("btnEdit").PerformClick();
                keywords.SelectedIndex = 1;
                editor.Get<Button>("btnDelete").PerformClick();
                editor.Get<Button>("btnSave").PerformClick();

                Assert.False(editor.Visible);
                Assert.Equal(new[] { "world", "movie" }, File.ReadAllLines("keywords1.txt"));
            }
        }
    }
}

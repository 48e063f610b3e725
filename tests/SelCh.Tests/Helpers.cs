using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the clipboard, the settings and the keyword files of the current folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelCh.Tests
{
    static class Helpers
    {
        public const string Playlist = "#EXTM3U\n"
            + "#EXTINF:-1 group-title=\"A, B\",BBC News\n#EXTGRP:news\nhttp://tv.example/bbc\n"
            + "#EXTINF:-1,Movie One\nhttp://tv.example:8080/movie\n"
            + "#extinf:-1,Sport News HD\nudp://@239.1.1.1:1234\n";

        // the main window as Program starts it, after a filter run over Playlist
        public static Form1 Filtered(bool useFilterSets)
        {
            Form1 form = new Form1();
            form.Show();
            form.Get<TextBox>("tbSource").Text = Playlist;
            form.Get<CheckBox>("cbUseFilterSets").Checked = useFilterSets;
            form.Get<Button>("btnStartFilter").PerformClick();
            return form;
        }

        public static string Status(this Form1 form)
        {
            return form.Get<ToolStripStatusLabel>("lbStatus").Text;
        }

        // a control or menu item of a window, by its field name
        public static T Get<T>(this object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}

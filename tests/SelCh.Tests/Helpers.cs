using System.Reflection;
using Xunit;

// The tests share the clipboard, the settings and the keyword files of the current folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelCh.Tests
{
    static class Helpers
    {
        // a control or menu item of a window, by its field name
        public static T Get<T>(this object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}

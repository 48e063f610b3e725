using System.Windows.Forms;

namespace SelCh
{
    /// <summary>
    /// Form with the texts of the language chosen in the settings.
    /// </summary>
    public class FormEx : Form
    {
        public Consts Constants { get; } =
            Properties.Settings.Default.Language == "english" ? (Consts)new ConstsEn() : new ConstsRus();
    }
}

/*
 * Supplies the English wording of the user interface through the Consts contract, along with
 * playlist markers and the keyword and temporary file names. Each member is a read-only
 * expression-bodied property that returns a fixed literal, so the class keeps no state and its
 * members can be read in any order. Code that takes a Consts can be given this class or ConstsRus
 * to switch language, because both declare the same property names.
 */
namespace SelCh
{
    /// <summary>
    /// Has no fields and no constructor logic, so every instance gives the same answers.
    /// </summary>
    public class ConstsEn : Consts
    {
        // константы для работы с плейлистом
 
        public string APP_NAME => "M3U filter ";
        /// <summary>
        /// Lowercase and without the leading '#', unlike EXTM3U; ConstsRus returns the same value,
        /// so playlist handling doesn't change with the language.
        /// </summary>
        public string EXTINF => "extinf";
        public string EXTM3U => "#EXTM3U";
        /// <summary>
        /// The keyword and temporary file names are identical in both language classes, so a
        /// language switch still reads and writes the same files.
        /// </summary>
        public string FILENAME_KWX => "keywords2.txt";
        public string FILENAME_KW => "keywords1.txt";
        public string TEMP_M3U_FILE_NAME => "temp.m3u";
     
        // тексты для статусной строки
        public string TXT_NOT_FOUND => "File not found ";
        /// <summary>
        /// Status texts end with a space so that a file name, program name or count appended after
        /// them stays separated; TXT_PCS instead starts with a space because it follows a number.
        /// </summary>
        public string TXT_COPIED_TO_BUF => "Copied to clipboard ";
        public string TXT_SAVE_AS => "Save as ";
        public string TXT_SAVED_AS => "Saved into ";
        public string TXT_COPY_URL => "Copy address ";
        public string TXT_COPY_URL_AND_NAME => "Copy name and address ";
        public string TXT_START_EXE => "Program started ";
        public string TXT_WITH_PARAMETER => "with parameter ";
        public string TXT_URLS_AND_NAMES => "addresses of channels with names: ";
        public string TXT_PCS => " pcs";

        // тексты для контекстных меню и элементов управления
        public string TXT_EDIT_LIST => "Edit keywords";
        public string TXT_LIST => "List ";
        public string COL_NAME_TEXT => "Name";
        public string COL_URL_TEXT => "Address";
        public string TXT_KEYWORDS => "Keywords";
        public string TXT_ABOUT => "About";
        public string TXT_START_FILTER => "Use filter";
        public string TXT_TOOLS => "Tools";
        public string TXT_RESULTS => "Results";
        /// <summary>
        /// These suffixes start with a space because they are appended after another label.
        /// </summary>
        public string TXT_ALL => " (all)";
        public string TXT_SELECTED => " (selected)";
        public string TXT_FIRST_SELECTED => " (first selected)";

        public string TXT_WEBSITE_TEXT => "Email:";
        /// <summary>
        /// A mailto URI used as the link target, paired with TXT_WEBSITE_NAME as the text shown for
        /// it.
        /// </summary>
        public string TXT_WEBSITE_URL => "mailto:author@mail.example";
        public string TXT_WEBSITE_NAME => "author@mail.example";
        public string TXT_DELETE_ALL => "Clear all";
        public string TXT_COPY_FROM_CLIPBOARD => "Paste";
        public string TXT_PLAY => "Watch";
        public string TXT_WARNING => "Attention";
        public string TXT_ERROR => "Error";
        public string TXT_PLAYER_PATH_EMPTY =>
            "You can not view. Enter the path to the player in the program's settings.";

        public string TXT_START_EXE_PATH_EMPTY =>
            "Start external program is not possible. Enter the path to the executable file in the program's settings.";

        public string TXT_VERSION => "Version";
        public string TXT_USE_FILTER_SETS => "Use filter sets";
        public string TXT_ADD => "Add";
        public string TXT_EDIT => "Edit";
        public string TXT_DELETE => "Delete";
        public string TXT_SAVE => "Save";


        // тексты окна редактирования ключевых слов
        public string TXT_KEYWORDS_EDITOR => "Keywords editor";
//тексты окна  с настройками  
public string TXT_SETTINGS => "Settings";
public string TXT_CAPTION => "Caaption";
public string TXT_PATH => "Path";
public string TXT_PLAYER => "Player";
public string TXT_EXT_APP => "External application";
public string TXT_LANGUAGE => "Language";
/// <summary>
/// Starts with a space so it reads as a suffix to the text placed before it.
/// </summary>
public string TXT_PATH_UNDEFINED => " -  undefined path";
        public string TXT_NAME_CANNOT_BE_EMPTY => "Name cannot be empty";
        
        //контексмтное меню для результатов
        public string TXT_MARK_GREEN => "Mark green";
        public string TXT_MARK_RED => "Mark red";
    }
}

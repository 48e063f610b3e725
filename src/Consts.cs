namespace SelCh
{
    /// <summary>
    /// Texts of the interface and playlist constants; ConstsRus and ConstsEn hold one language each.
    /// </summary>
    public interface Consts
    {
        string APP_NAME { get; }
        string EXTINF { get; }
        string EXTM3U { get; }
        string FILENAME_KWX { get; }
        string FILENAME_KW { get; }
        string TEMP_M3U_FILE_NAME { get; }
        string TXT_NOT_FOUND { get; }
        string TXT_COPIED_TO_BUF { get; }
        string TXT_SAVE_AS { get; }
        string TXT_SAVED_AS { get; }
        string TXT_COPY_URL { get; }
        string TXT_COPY_URL_AND_NAME { get; }
        string TXT_START_EXE { get; }
        string TXT_WITH_PARAMETER { get; }
        string TXT_URLS_AND_NAMES { get; }
        string TXT_PCS { get; }
        string TXT_EDIT_LIST { get; }
        string TXT_LIST { get; }
        string COL_NAME_TEXT { get; }
        string COL_URL_TEXT { get; }
        string TXT_KEYWORDS { get; }
        string TXT_ABOUT { get; }
        string TXT_START_FILTER { get; }
        string TXT_TOOLS { get; }
        string TXT_RESULTS { get; }
        string TXT_ALL { get; }
        string TXT_SELECTED { get; }
        string TXT_FIRST_SELECTED { get; }
        string TXT_WEBSITE_TEXT { get; }
        string TXT_WEBSITE_URL { get; }
        string TXT_WEBSITE_NAME { get; }
        string TXT_DELETE_ALL { get; }
        string TXT_COPY_FROM_CLIPBOARD { get; }
        string TXT_PLAY { get; }
        string TXT_WARNING { get; }
        string TXT_ERROR { get; }
        string TXT_PLAYER_PATH_EMPTY { get; }
        string TXT_START_EXE_PATH_EMPTY { get; }
        string TXT_VERSION { get; }
        string TXT_USE_FILTER_SETS { get; }
        string TXT_ADD { get; }
        string TXT_EDIT { get; }
        string TXT_DELETE { get; }
        string TXT_SAVE { get; }
        string TXT_KEYWORDS_EDITOR { get; }
        string TXT_SETTINGS { get; }
        string TXT_CAPTION { get; }
        string TXT_PATH { get; }
        string TXT_PLAYER { get; }
        string TXT_EXT_APP { get; }
        string TXT_LANGUAGE { get; }
        string TXT_PATH_UNDEFINED { get; }
        string TXT_NAME_CANNOT_BE_EMPTY { get; }
        string TXT_MARK_GREEN { get; }
        string TXT_MARK_RED { get; }
    }
}

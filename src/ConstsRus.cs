/*
 * Supplies the Russian wording of the user interface through the Consts contract, along with
 * playlist markers and the keyword and temporary file names. The property names match ConstsEn one
 * for one, so code that reads text through Consts switches language by being handed this class
 * instead. Each property is expression-bodied and returns a fixed literal, which means the class
 * holds no state and its members can be read in any order.
 */
namespace SelCh
{
    /// <summary>
    /// No fields or constructor logic, so one instance can be reused for the whole run.
    /// </summary>
    public class ConstsRus : Consts
    {
        // константы для работы с плейлистом
        public string APP_NAME => "M3U Фильтр ";
        /// <summary>
        /// The marker and file-name values are the same as in ConstsEn, not translated, because
        /// they name playlist tags and files on disk rather than display text.
        /// </summary>
        public string EXTINF => "extinf";
        public string EXTM3U => "#EXTM3U";
        public string FILENAME_KWX => "keywords2.txt";
        public string FILENAME_KW => "keywords1.txt";
        public string TEMP_M3U_FILE_NAME => "temp.m3u";
     
    
        // тексты для статусной строки
        public string TXT_NOT_FOUND => "Файл не найден ";
        /// <summary>
        /// A trailing space keeps a file name, program name or count appended after the status text
        /// separated from it.
        /// </summary>
        public string TXT_COPIED_TO_BUF => "Скопировано в буфер ";
        public string TXT_SAVE_AS => "Сохранить как ";
        public string TXT_SAVED_AS => "Сохранено в ";
        public string TXT_COPY_URL => "Копировать адрес ";
        public string TXT_COPY_URL_AND_NAME => "Копировать имя и адрес ";
        public string TXT_START_EXE => "Запущена программа ";
        public string TXT_WITH_PARAMETER => "с параметром ";
        public string TXT_URLS_AND_NAMES => "адресов каналов с названиями: ";
        /// <summary>
        /// Starts with a space because it follows a number in the status line, not a word.
        /// </summary>
        public string TXT_PCS => " шт";
     
    
        // тексты для контекстных меню и элементов управления
        public string TXT_EDIT_LIST => "Редактировать ключевые слова";
        public string TXT_LIST => "Список ";
        public string COL_NAME_TEXT => "Имя";
        public string COL_URL_TEXT => "Адрес";
        public string TXT_KEYWORDS => "Ключевые слова";
        public string TXT_ABOUT => "О программе";
        public string TXT_START_FILTER => "Применить фильтр";
        public string TXT_TOOLS => "Инструменты";
        public string TXT_RESULTS => "Результаты";
        /// <summary>
        /// These suffixes start with a space because they are appended after another label.
        /// </summary>
        public string TXT_ALL => " (все)";
        public string TXT_SELECTED => " (выделенные)";
        public string TXT_FIRST_SELECTED => " (первый выделенный)";

        public string TXT_WEBSITE_TEXT => "Почта:";
        /// <summary>
        /// A mailto URI used as the link target; TXT_WEBSITE_NAME gives the visible text for it.
        /// </summary>
        public string TXT_WEBSITE_URL => "mailto:author@mail.example";
        public string TXT_WEBSITE_NAME => "author@mail.example";
        public string TXT_DELETE_ALL => "Удалить все";
        public string TXT_COPY_FROM_CLIPBOARD => "Вставить из буфера";
        public string TXT_PLAY => "Смотреть";
        public string TXT_WARNING => "Внимание";
        public string TXT_ERROR => "Ошибка";
        public string TXT_PLAYER_PATH_EMPTY =>
            "Просмотр невозможен. Укажите путь к проигрывателю в конфигурационном файле в настройках.";
        public string TXT_START_EXE_PATH_EMPTY =>
            "Запуск внешней программы невозможен. Укажите путь к исполняему файлу в настройках.";

        public string TXT_VERSION => "Версия";
        public string TXT_USE_FILTER_SETS => "Использовать наборы для фильтрации";
        public string TXT_ADD => "Добавить";
        public string TXT_EDIT => "Редактировать";
        public string TXT_DELETE => "Удалить";
        public string TXT_SAVE => "Сохранить";

        
        // тексты окна редактирования ключевых слов
        public string TXT_KEYWORDS_EDITOR => "Редактор ключевых слов";
        
        
        // тексты окна  с настройками
        public string TXT_SETTINGS => "Настройки";
        public string TXT_CAPTION => "Нзавание";
        public string TXT_PATH => "Путь";
        public string TXT_PLAYER => "Проигрыватель";
        public string TXT_EXT_APP => "Внешняя программа";
        public string TXT_LANGUAGE => "Язык";
        /// <summary>
        /// Starts with a space so it reads as a suffix to the text placed before it.
        /// </summary>
        public string TXT_PATH_UNDEFINED => " - путь не указан";
        public string TXT_NAME_CANNOT_BE_EMPTY => "Имя не может быть пустым";
        
        //контексмтное меню для результатов
        public string TXT_MARK_GREEN => "Пометить зеленым";
        public string TXT_MARK_RED => "Пометить красным";
    }
}

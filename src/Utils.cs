using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SelCh
{
    public static class Utils
    {
        // загрузка элементов результата поиска из файла
        public static List<string> LoadSearchItemsFromFile(string fileName)
        {
            var searchItems = new List<string>(); // в этом списке будут элементы поиска
            if (System.IO.File.Exists(fileName)) // если файл с ключевыми словами есть..
            {
                string line; 
                using (System.IO.StreamReader file = new System.IO.StreamReader(fileName)) // открываем файл на чтение
                {
                    while ((line = file.ReadLine()) != null) // читаем файл построчно
                    {
                        searchItems.Add(line.ToLower()); // заполняем список
                    }
                }
            }

            return searchItems;
        }

        public static string GetIpFromString(string source)
        {
            Regex rEx = new Regex("(\\b\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\b)|(://@?(.*?)(/|:))");
            MatchCollection mCol = rEx.Matches(source);
            return mCol.Count > 0 ? mCol[0].Result("$1$3") : "127.0.0.1";
        }
    }
}

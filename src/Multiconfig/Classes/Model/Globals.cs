using System.Collections.Generic;

namespace Multiconfig
{
    public static class Globals
    {
        // Главное окно программы
        public static FormMain form;

        // Коды радиовыходов, уже занятые в текущей конфигурации
        public static List<string> RfCodes = new List<string>();
    }
}

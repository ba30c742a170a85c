/*
 * Holds a fixed catalog of sensor models for wired and wireless zones and hands out filtered
 * copies of it. SensorList keeps the immutable Sensor entries in one array with the wired entries
 * first. GetList filters the array by sensor type and can narrow the result by class. GetFromName
 * picks an entry from a list the caller already obtained. Ids restart at 0 in the wireless block,
 * so an Id identifies an entry only together with whether it is wired or wireless.
 */
using System;
using System.Collections.Generic;


namespace Multiconfig
{
    /// <summary>
    /// One catalog entry; every property is get-only and set once by the constructor.
    /// </summary>
    class Sensor
    {
        // Значения NC..Resistive совпадают с номером строки в списке типов проводной зоны;
        // WiredAll и Wireless - только фильтры для SensorList.GetList
        public enum SensorType { NC = 0, NO = 1, Level = 2, Smoke = 3, Resistive = 4, WiredAll = 16, Wireless = 32 }

        /// <summary>
        /// Leakage marks the water-leak entries, which GetList(type, cls) can select on their own;
        /// every other entry is Other.
        /// </summary>
        public enum SensorClass { Other = 0, Leakage = 1 }

        public int Id { get; }
        public string Name { get; }
        public string Description { get; }
        public string Resource { get; }
        public SensorType Type { get; }
        public SensorClass Class { get; }
        /// <summary>
        /// Bounds of the normal resistance band in ohms. Both stay 0 unless given; only the two
        /// Resistive entries set them, e.g. 3000 and 10000.
        /// </summary>
        public int ResLo { get; }
        public int ResHi { get; }

        public Sensor(int id, string name, SensorType type, SensorClass cls, string resource, string description, int resLo = 0, int resHi = 0)
        {
            Id = id;
            Name = name;
            Type = type;
            Class = cls;
            Resource = resource;
            Description = description;
            ResLo = resLo;
            ResHi = resHi;
        }
    }

    /// <summary>
    /// Callers never get the array itself, only new lists built from it.
    /// </summary>
    static class SensorList
    {
        // Каталог: запись с Id = 0 идёт первой в проводном и в беспроводном списке
        private static readonly Sensor[] All =
        {
            new Sensor(0, "Другой", Sensor.SensorType.NC, Sensor.SensorClass.Other, "sensor_none",
                "Датчик не из списка.\r\nТип датчика выбирается вручную."),
            new Sensor(1, "Датчик открытия (НЗ)", Sensor.SensorType.NC, Sensor.SensorClass.Other, "sensor_door",
                "Магнитоконтактный датчик открытия двери или окна.\r\nКонтакты замкнуты, пока магнит рядом;\r\nоткрытие размыкает шлейф."),
            new Sensor(2, "Датчик движения (НЗ)", Sensor.SensorType.NC, Sensor.SensorClass.Other, "sensor_motion",
                "Инфракрасный датчик движения с релейным выходом.\r\nПри обнаружении движения размыкает шлейф.\r\nПитание 12 В."),
            new Sensor(3, "Датчик разбития стекла (НЗ)", Sensor.SensorType.NC, Sensor.SensorClass.Other, "sensor_glass",
                "Акустический датчик разбития стекла.\r\nПри срабатывании размыкает шлейф.\r\nПитание 12 В."),
            new Sensor(4, "Тревожная кнопка (НРЗ)", Sensor.SensorType.NO, Sensor.SensorClass.Other, "sensor_button",
                "Кнопка с фиксацией.\r\nНажатие замыкает шлейф."),
            new Sensor(5, "Датчик протечки (НРЗ)", Sensor.SensorType.NO, Sensor.SensorClass.Leakage, "sensor_leak",
                "Датчик протечки воды.\r\nПри попадании воды на контакты замыкает шлейф.\r\nУстанавливается на пол в местах возможной протечки."),
            new Sensor(6, "Дымовой датчик", Sensor.SensorType.Smoke, Sensor.SensorClass.Other, "sensor_smoke",
                "Дымовой пожарный датчик с питанием по шлейфу (двухпроводный).\r\nПри срабатывании увеличивает ток шлейфа."),
            new Sensor(7, "Резистивный датчик 3-10 кОм", Sensor.SensorType.Resistive, Sensor.SensorClass.Other, "sensor_resistive",
                "Датчик с резистивным выходом.\r\nНорма - сопротивление от 3 до 10 кОм,\r\nвне этого диапазона - тревога.", 3000, 10000),
            new Sensor(8, "Резистивный датчик 1-4,7 кОм", Sensor.SensorType.Resistive, Sensor.SensorClass.Other, "sensor_resistive",
                "Датчик с резистивным выходом.\r\nНорма - сопротивление от 1 до 4,7 кОм,\r\nвне этого диапазона - тревога.", 1000, 4700),

            new Sensor(0, "Не выбран", Sensor.SensorType.Wireless, Sensor.SensorClass.Other, "sensor_none",
                "Датчик не выбран."),
            new Sensor(1, "Беспроводной датчик открытия", Sensor.SensorType.Wireless, Sensor.SensorClass.Other, "sensor_door",
                "Беспроводной магнитоконтактный датчик открытия двери или окна.\r\nПитание от батареи."),
            new Sensor(2, "Беспроводной датчик движения", Sensor.SensorType.Wireless, Sensor.SensorClass.Other, "sensor_motion",
                "Беспроводной инфракрасный датчик движения.\r\nПитание от батареи."),
            new Sensor(3, "Беспроводной дымовой датчик", Sensor.SensorType.Wireless, Sensor.SensorClass.Other, "sensor_smoke",
                "Беспроводной дымовой пожарный датчик\r\nсо встроенной сиреной.\r\nПитание от батареи."),
            new Sensor(4, "Беспроводная тревожная кнопка", Sensor.SensorType.Wireless, Sensor.SensorClass.Other, "sensor_button",
                "Беспроводная тревожная кнопка (брелок).\r\nПитание от батареи."),
            new Sensor(5, "Беспроводной датчик протечки", Sensor.SensorType.Wireless, Sensor.SensorClass.Leakage, "sensor_leak",
                "Беспроводной датчик протечки воды.\r\nУстанавливается на пол в местах возможной протечки.\r\nПитание от батареи."),
            new Sensor(6, "Беспроводной датчик протечки с выносным сенсором", Sensor.SensorType.Wireless, Sensor.SensorClass.Leakage, "sensor_leak",
                "Беспроводной датчик протечки воды\r\nс сенсором на проводе.\r\nПитание от батареи."),
        };

        /// <summary>
        /// Returns a new list in catalog order, so callers may change it without touching the
        /// catalog. WiredAll keeps every non-Wireless entry (Ids 0 to 8). Any other type keeps
        /// exact matches only: NC gives Ids 0 to 3, and Wireless gives the seven wireless entries,
        /// Ids 0 to 6.
        /// </summary>
        public static List<Sensor> GetList(Sensor.SensorType type)
        {
            return new List<Sensor>(Array.FindAll(All, s => type == Sensor.SensorType.WiredAll ? s.Type != Sensor.SensorType.Wireless : s.Type == type));
        }

        /// <summary>
        /// Filters by type first and then by class. (Wireless, Leakage) yields wireless Ids 5 and
        /// 6, and (WiredAll, Leakage) yields only wired Id 5. The Id 0 entries are class Other, so
        /// a Leakage list has no such first item.
        /// </summary>
        public static List<Sensor> GetList(Sensor.SensorType type, Sensor.SensorClass cls)
        {
            return GetList(type).FindAll(s => s.Class == cls);
        }

        /// <summary>
        /// Exact, case-sensitive match on Name that returns the first hit, or null when the name is
        /// not in the given list. A wired name is therefore not found in a wireless list.
        /// </summary>
        public static Sensor GetFromName(List<Sensor> list, string name)
        {
            return list.Find(s => s.Name == name);
        }
    }
}

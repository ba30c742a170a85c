/*
 * Byte-sized parameter numbers that address values inside the device's Service, Gsm and Wifi
 * parameter groups; the numbering has gaps.
 */
namespace Multiconfig
{
    // Номера параметров групп Service, Gsm и Wifi
    public enum ParameterServiceId : byte
    {
        time = 1, deviceType = 2, hwModel = 3, fwVersion = 4, buildInfo = 5,
        CurrentPreset = 13, Timezone = 14, Temperature = 18, devName = 19, devPass = 20
    }

    public enum ParameterGsmId : byte { imei = 3, balance = 6, phone = 7, imsi = 8 }

    public enum ParameterWifiId : byte { MacAddress = 3, IpAddress = 4, FwVersion = 6 }
}

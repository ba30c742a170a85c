/*
 * Declares what each settings page provides to the main window: status texts, clearing and
 * defaults, the board revision, device read and write that report success, XML save and load, and
 * the exchange of output lists.
 */
using System.Collections.Generic;
using System.Xml;

namespace Multiconfig
{
    // Страница настроек модели: чтение/запись устройства, файл конфигурации, выходы
    public interface InterfaceModule
    {
        string strWrite { get; }
        string strRead { get; }

        void Clear();
        void Defaults();
        void SetBoardRevision(string rev);

        bool Read(IproDevice dev);
        bool Write(IproDevice dev);

        void GetXml(XmlTextWriter writer);
        void SetXml(XmlNode sectionNode);

        List<ClassOutputs> GetOutputs();
        void SetOutputs(ClassOutputs[] outputs);
    }
}

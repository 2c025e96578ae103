/*
 * Converts objects to and from XML with XmlSerializer: XmlSerialize gives indented text with no
 * declaration, and XmlDeserializeFromFile reads such a file back as the given type.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Zentelix.EsClient.Appilication
{
    /// <summary>
    ///     XML 序列化
    /// </summary>
    public static class SerializationUtils
    {
        /// <summary>
        ///     把对象序列化为 XML 文本。不写 XML 声明，所以文本可按任意编码存盘后再读回。
        /// </summary>
        public static string XmlSerialize(object obj)
        {
            using (var writer = new StringWriter())
            {
                using (var xmlWriter = XmlWriter.Create(writer, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                {
                    // The serializer is built from the runtime type, so a derived object is
                    // written with its own members; a null obj throws here.
                    new XmlSerializer(obj.GetType()).Serialize(xmlWriter, obj);
                }
                return writer.ToString();
            }
        }

        /// <summary>
        ///     从 XML 文件读出对象
        /// </summary>
        public static T XmlDeserializeFromFile<T>(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}

using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GlobalParams
{
    /// <summary>
    /// 对象与XML文件互相转换,文件根节点的 type 属性记录对象类型
    /// </summary>
    public static class XMLHelper
    {
        private const string TypeAttribute = "type";

        /// <summary>
        /// 程序集所在目录,以分隔符结尾
        /// </summary>
        public static string GetModulePath
        {
            get { return Path.GetDirectoryName(typeof(XMLHelper).Assembly.Location) + Path.DirectorySeparatorChar; }
        }

        public static void ObjectToXMLFile(string fileName, object obj)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            XmlDocument doc = new XmlDocument();
            using (XmlWriter writer = doc.CreateNavigator().AppendChild())
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
            doc.DocumentElement.SetAttribute(TypeAttribute, obj.GetType().AssemblyQualifiedName);
            doc.Save(fileName);
        }

        public static object ObjectFromXMLFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(fileName);
            Type type = Type.GetType(doc.DocumentElement.GetAttribute(TypeAttribute), true);
            return new XmlSerializer(type).Deserialize(new XmlNodeReader(doc.DocumentElement));
        }
    }
}

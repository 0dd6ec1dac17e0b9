// Stand-in for the outside XmlProperty library: settings kept by section and key in an XML file,
// read when the object is made and written by Save.
using System.IO;
using System.Xml;

namespace XmlProperty
{
    public class XmlProperty
    {
        private readonly string filePath;
        private readonly XmlDocument document = new XmlDocument();

        public XmlProperty(string filePath)
        {
            this.filePath = filePath;

            if (File.Exists(filePath))
            {
                document.Load(filePath);
            }
            else
            {
                document.AppendChild(document.CreateElement("Property"));
            }
        }

        public string GetString(string section, string key, string defaultValue)
        {
            XmlNode node = document.DocumentElement.SelectSingleNode(section + "/" + key);
            return node == null ? defaultValue : node.InnerText;
        }

        public int GetInt(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetString(section, key, null), out value) ? value : defaultValue;
        }

        public bool GetBool(string section, string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(GetString(section, key, null), out value) ? value : defaultValue;
        }

        public void SetString(string section, string key, string value)
        {
            XmlNode sectionNode = document.DocumentElement.SelectSingleNode(section)
                ?? document.DocumentElement.AppendChild(document.CreateElement(section));
            XmlNode keyNode = sectionNode.SelectSingleNode(key)
                ?? sectionNode.AppendChild(document.CreateElement(key));
            keyNode.InnerText = value;
        }

        public void SetInt(string section, string key, int value)
        {
            SetString(section, key, value.ToString());
        }

        public void SetBool(string section, string key, bool value)
        {
            SetString(section, key, value.ToString());
        }

        public void Save()
        {
            document.Save(filePath);
        }
    }
}

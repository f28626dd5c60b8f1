using System;
using System.Xml;

namespace VALLAREX.BasisApplicationLayer.IO.XML
{
    /// <summary>
    /// Reads the texts of a language XML file: the root element holds one element per section,
    /// each section one element per text ID, e.g. &lt;ReportHeaderData&gt;&lt;ID_000100&gt;Identification&lt;/ID_000100&gt;.
    /// A text that the file lacks (or a file that is missing or no XML) gives the caller's default.
    /// The runtime data texts (GetLanguageNodeBD, GetLanguageNodeBD200) sit one level deeper:
    /// &lt;BDdata&gt;&lt;Id0010&gt;&lt;L&gt;Stop times&lt;/L&gt;&lt;/Id0010&gt;, and an item of an E200 block carries its
    /// name: &lt;ID32&gt;&lt;Item name="version"&gt;Version&lt;/Item&gt;&lt;/ID32&gt;.
    /// </summary>
    public class XMLReader
    {
        #region Attributes
        private XmlDocument objDocument;
        #endregion//Attributes

        #region Constructor
        public XMLReader(string filename)
        {
            try
            {
                objDocument = new XmlDocument();
                objDocument.Load(filename);
            }//try
            catch (Exception)
            {
                // no texts: every lookup gives its default
                objDocument = null;
            }//catch
        }//XMLReader
        #endregion//Constructor

        #region Methods
        /// <summary>
        /// The text of the ID in the section, or the default when the file lacks it.
        /// </summary>
        public string GetLanguageNode(string section, string id, string defaultText)
        {
            XmlElement sectionNode = objDocument == null ? null : objDocument.DocumentElement[section];
            XmlElement textNode = sectionNode == null ? null : sectionNode[id];

            return textNode == null ? defaultText : textNode.InnerText;
        }//GetLanguageNode

        /// <summary>
        /// The text of the ID in the section, or an empty text when the file lacks it.
        /// </summary>
        public string GetLanguageNode(string section, string id)
        {
            return GetLanguageNode(section, id, "");
        }//GetLanguageNode

        /// <summary>
        /// The text of the child element of the ID in the section (e.g. BDdata, Id0010, L), or the
        /// default.
        /// </summary>
        public string GetLanguageNodeBD(string section, string id, string child, string defaultText)
        {
            XmlElement sectionNode = objDocument == null ? null : objDocument.DocumentElement[section];
            XmlElement idNode = sectionNode == null ? null : sectionNode[id];
            XmlElement textNode = idNode == null ? null : idNode[child];

            return textNode == null ? defaultText : textNode.InnerText;
        }//GetLanguageNodeBD

        /// <summary>
        /// The text of the child element of an E200 block (e.g. BDdata, ID32, Lable), or the default.
        /// </summary>
        public string GetLanguageNodeBD200(string section, string id, string child, string defaultText)
        {
            return GetLanguageNodeBD(section, id, child, defaultText);
        }//GetLanguageNodeBD200

        /// <summary>
        /// The text of the child element of an E200 block whose name attribute is the item (e.g.
        /// BDdata, ID32, Item, version), or the default.
        /// </summary>
        public string GetLanguageNodeBD200(string section, string id, string child, string item, string defaultText)
        {
            XmlElement sectionNode = objDocument == null ? null : objDocument.DocumentElement[section];
            XmlElement idNode = sectionNode == null ? null : sectionNode[id];
            if (idNode != null)
            {
                foreach (XmlNode node in idNode.ChildNodes)
                {
                    if (node is XmlElement && node.Name == child && ((XmlElement)node).GetAttribute("name") == item)
                    {
                        return node.InnerText;
                    }//if
                }//foreach
            }//if

            return defaultText;
        }//GetLanguageNodeBD200

        /// <summary>
        /// The text (or the default) with each occurrence of oldValue replaced, e.g. the "|" that
        /// marks a line break in the file by "&lt;br&gt;".
        /// </summary>
        public string GetLanguageNode(string section, string id, string defaultText, string oldValue, string newValue)
        {
            return GetLanguageNode(section, id, defaultText).Replace(oldValue, newValue);
        }//GetLanguageNode
        #endregion//Methods
    }//class
}

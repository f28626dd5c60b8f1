using System;
using System.Xml;

namespace VALLAREX.BasisApplicationLayer.IO.XML
{
    /// <summary>
    /// Reads the texts of a language XML file: the root element holds one element per section,
    /// each section one element per text ID, e.g. &lt;ReportHeaderData&gt;&lt;ID_000100&gt;Identification&lt;/ID_000100&gt;.
    /// A text that the file lacks (or a file that is missing or no XML) gives the caller's default.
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

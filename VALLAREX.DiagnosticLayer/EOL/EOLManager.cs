using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.EOL
{
    /// <summary>
    /// Reads a controller's EOL configuration from its SID data by the EOL configuration file of
    /// its project, shipped in EOL beside this library as &lt;ProjectTyp&gt;.xml (e.g. DIWA5.xml):
    /// the root EOLConfiguration (attributes Version, ValidSoftwareVersion and
    /// ValidSoftwareSerialized) holds Group elements (Name, NameEN, NameES, NameFR, NameIT, NamePL,
    /// NameRU, NameTR) with Parameter elements (Name, Unit, Min, Max, Default, ByteStart,
    /// ByteLength and, for a part of those bytes, BitStart and BitLength). A parameter's value is
    /// the number its bytes of the SID data form, lowest byte first, or the bits of it.
    /// </summary>
    public class EOLManager
    {
        #region Attributes
        private static readonly string PathEOL = Path.Combine(Path.GetDirectoryName(typeof(EOLManager).Assembly.Location), "EOL");
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The EOL configuration of the SID values for the project. DataIsOk is false when the
        /// project's file is missing (ConfigFileIsAvailable false) or unreadable; a group whose
        /// bytes lie past the SID data is not available. EOLisConfigured tells whether a value of an
        /// available group differs from its default.
        /// </summary>
        public EOLConfiguration GetEOLData(List<int> sidValues, ProjectTyp project)
        {
            EOLConfiguration objConfiguration = new EOLConfiguration();
            objConfiguration.FullFilenameEOLConfig = Path.Combine(PathEOL, project + ".xml");
            objConfiguration.ConfigFileIsAvailable = File.Exists(objConfiguration.FullFilenameEOLConfig);

            try
            {
                XmlDocument objDocument = new XmlDocument();
                objDocument.Load(objConfiguration.FullFilenameEOLConfig);
                XmlElement root = objDocument.DocumentElement;
                objConfiguration.ConfigVersion = root.GetAttribute("Version");
                objConfiguration.ValidSoftwareVersion = root.GetAttribute("ValidSoftwareVersion");
                objConfiguration.EOLValidSoftwareSerialized = Number(root, "ValidSoftwareSerialized");

                foreach (XmlElement groupNode in root.GetElementsByTagName("Group"))
                {
                    EOLGroup objGroup = new EOLGroup() { IsAvailable = true };
                    objGroup.Name = groupNode.GetAttribute("Name");
                    objGroup.NameEN = groupNode.GetAttribute("NameEN");
                    objGroup.NameES = groupNode.GetAttribute("NameES");
                    objGroup.NameFR = groupNode.GetAttribute("NameFR");
                    objGroup.NameIT = groupNode.GetAttribute("NameIT");
                    objGroup.NamePL = groupNode.GetAttribute("NamePL");
                    objGroup.NameRU = groupNode.GetAttribute("NameRU");
                    objGroup.NameTR = groupNode.GetAttribute("NameTR");

                    foreach (XmlElement parameterNode in groupNode.GetElementsByTagName("Parameter"))
                    {
                        EOLParameter objParameter = new EOLParameter();
                        objParameter.Name = parameterNode.GetAttribute("Name");
                        objParameter.Unit = parameterNode.GetAttribute("Unit");
                        objParameter.Min = Number(parameterNode, "Min");
                        objParameter.Max = Number(parameterNode, "Max");
                        objParameter.Default = Number(parameterNode, "Default");

                        int byteStart = Number(parameterNode, "ByteStart");
                        int byteLength = Number(parameterNode, "ByteLength");
                        if (sidValues == null || byteStart + byteLength > sidValues.Count)
                        {
                            objGroup.IsAvailable = false;
                        }//if
                        else
                        {
                            long value = 0;
                            for (int i = byteLength - 1; i >= 0; i--)
                            {
                                value = (value << 8) | (uint)(sidValues[byteStart + i] & 0xFF);
                            }//for
                            if (parameterNode.HasAttribute("BitLength"))
                            {
                                value = (value >> Number(parameterNode, "BitStart")) & ((1L << Number(parameterNode, "BitLength")) - 1);
                            }//if
                            objParameter.Value = (int)value;
                        }//else
                        objGroup.EOLParameters.Add(objParameter);
                    }//foreach

                    objConfiguration.EOLisConfigured |= objGroup.IsAvailable && objGroup.EOLParameters.Exists(p => p.Value != p.Default);
                    objConfiguration.EOLData[objGroup.Name] = objGroup;
                }//foreach

                objConfiguration.DataIsOk = true;
            }//try
            catch (Exception)
            {
                // no configuration file or an unreadable one: DataIsOk stays false
            }//catch

            return objConfiguration;
        }//GetEOLData
        #endregion//Methods

        #region private Functions
        private static int Number(XmlElement node, string attribute)
        {
            return int.Parse(node.GetAttribute(attribute), CultureInfo.InvariantCulture);
        }//Number
        #endregion//private Functions
    }//class
}

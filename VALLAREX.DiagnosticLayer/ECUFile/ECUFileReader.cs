using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;

[assembly: InternalsVisibleTo("VALLAREX.Tests")]

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Reads the project's .ecu format (README, "The .ecu format"): XML whose root element names
    /// the data class and whose child elements name its public fields and writable properties.
    /// Each member is read by its declared type, so a member or block added to a class later is
    /// read without a change here.
    /// </summary>
    internal static class ECUFileReader
    {
        #region Methods
        /// <summary>
        /// Returns the object of the type among fileTypes that the root element names, filled from
        /// the file; null when the file is missing, is no XML, names none of the types or holds a
        /// member the class lacks or a value that does not fit its member.
        /// </summary>
        public static object Read(string filename, params Type[] fileTypes)
        {
            try
            {
                XmlDocument objDocument = new XmlDocument();
                objDocument.Load(filename);

                foreach (Type objType in fileTypes)
                {
                    if (objType.Name == objDocument.DocumentElement.Name)
                    {
                        return ReadValue(objDocument.DocumentElement, objType);
                    }//if
                }//foreach
            }//try
            catch (Exception)
            {
                // the file cannot be turned into data
            }//catch

            return null;
        }//Read
        #endregion//Methods

        #region private Functions
        /// <summary>
        /// Reads one element as a value of the given type: a 2-D array as rows of values, a 1-D
        /// array or list as items, a dictionary as items with a key attribute, a single value from
        /// the text, any other class or struct from one child element per member.
        /// </summary>
        private static object ReadValue(XmlElement element, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;

            if (type.IsArray && type.GetArrayRank() == 2)
            {
                return ReadTable(element, type.GetElementType());
            }//if
            if (type.IsArray)
            {
                List<object> items = ReadItems(element, type.GetElementType());
                Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++)
                {
                    array.SetValue(items[i], i);
                }//for
                return array;
            }//if
            if (IsSingleValue(type))
            {
                return ParseValue(element.InnerText, type);
            }//if

            object value = Activator.CreateInstance(type, true);

            if (value is IDictionary && type.IsGenericType)
            {
                Type[] keyAndValue = type.GetGenericArguments();
                foreach (XmlElement item in ChildElements(element))
                {
                    ((IDictionary)value).Add(ParseValue(item.GetAttribute("key"), keyAndValue[0]), ReadValue(item, keyAndValue[1]));
                }//foreach
            }//if
            else if (value is IList && type.IsGenericType)
            {
                foreach (object item in ReadItems(element, type.GetGenericArguments()[0]))
                {
                    ((IList)value).Add(item);
                }//foreach
            }//else if
            else
            {
                foreach (XmlElement member in ChildElements(element))
                {
                    FieldInfo field = type.GetField(member.Name, BindingFlags.Public | BindingFlags.Instance);
                    PropertyInfo property = type.GetProperty(member.Name, BindingFlags.Public | BindingFlags.Instance);

                    if (field != null)
                    {
                        field.SetValue(value, ReadValue(member, field.FieldType));
                    }//if
                    else if (property != null && property.CanWrite)
                    {
                        property.SetValue(value, ReadValue(member, property.PropertyType), null);
                    }//else if
                    else
                    {
                        throw new FormatException(type.Name + " has no member " + member.Name);
                    }//else
                }//foreach
            }//else

            return value;
        }//ReadValue

        /// <summary>
        /// The items of a list or 1-D array: one per child element, or, when the element has no
        /// child element, one per word of its text (e.g. "1 2 3").
        /// </summary>
        private static List<object> ReadItems(XmlElement element, Type itemType)
        {
            List<object> items = new List<object>();

            foreach (XmlElement item in ChildElements(element))
            {
                items.Add(ReadValue(item, itemType));
            }//foreach
            if (items.Count == 0)
            {
                foreach (string word in Words(element.InnerText))
                {
                    items.Add(ParseValue(word, itemType));
                }//foreach
            }//if

            return items;
        }//ReadItems

        /// <summary>
        /// A 2-D array [row, column]: one child element per row, the row's values as words of its
        /// text; every row must hold the same number of values.
        /// </summary>
        private static Array ReadTable(XmlElement element, Type itemType)
        {
            List<string[]> rows = new List<string[]>();
            foreach (XmlElement row in ChildElements(element))
            {
                rows.Add(Words(row.InnerText));
            }//foreach

            int columns = rows.Count > 0 ? rows[0].Length : 0;
            Array table = Array.CreateInstance(itemType, rows.Count, columns);
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].Length != columns)
                {
                    throw new FormatException("row " + i + " of " + element.Name + " holds " + rows[i].Length + " values, not " + columns);
                }//if
                for (int j = 0; j < columns; j++)
                {
                    table.SetValue(ParseValue(rows[i][j], itemType), i, j);
                }//for
            }//for

            return table;
        }//ReadTable

        /// <summary>
        /// Types read from an element's text: strings, numbers, bool, char, DateTime and enums.
        /// </summary>
        private static bool IsSingleValue(Type type)
        {
            return type.IsEnum || type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }//IsSingleValue

        /// <summary>
        /// A string as it stands; an enum by its name; bool as true/false/1/0; integers in decimal
        /// or with 0x in hex; other numbers and DateTime (yyyy-MM-ddTHH:mm:ss) invariant.
        /// </summary>
        private static object ParseValue(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;

            if (type == typeof(string))
            {
                return text;
            }//if
            text = text.Trim();
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }//if
            if (type == typeof(bool))
            {
                return XmlConvert.ToBoolean(text);
            }//if
            if (type.IsPrimitive && text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return Convert.ChangeType(Convert.ToUInt64(text.Substring(2), 16), type, CultureInfo.InvariantCulture);
            }//if
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }//ParseValue

        private static IEnumerable<XmlElement> ChildElements(XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is XmlElement)
                {
                    yield return (XmlElement)node;
                }//if
            }//foreach
        }//ChildElements

        private static string[] Words(string text)
        {
            return text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }//Words
        #endregion//private Functions
    }//class
}

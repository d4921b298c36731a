/*
 * Maps an XML document with a configuration root, an appSettings element and repeated add entries
 * onto these classes for XmlSerializer, keeping each entry's key and value attributes.
 */
using System.Collections.Generic;

using System.Xml.Serialization;

namespace NorneLio.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each repeated add element becomes one list item, in document order.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }
        [XmlAttribute("value")]
        public string Value { get; set; }
    
    }
}

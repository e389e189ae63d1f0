/*
 * Shapes the saying-list XML read by Tool.ReadSayingList: a root with Saying elements, each
 * carrying ID, SAYING and AUTHOR as attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MezaMachineCore.Setting
{
    public class SayingList
    {
        public List<SayingData> Saying = new List<SayingData>();
    }

    public class SayingData
    {
        [XmlAttribute("ID")]
        public int ID { get; set; }

        [XmlAttribute("SAYING")]
        public string SAYING { get; set; } = "";

        [XmlAttribute("AUTHOR")]
        public string AUTHOR { get; set; } = "";

    }
}

/*
 * Maps the TriggerData XML onto plain public fields that XmlSerializer fills by name. Root and
 * Element children share one Items array in document order. Each Element carries its Type and Id
 * attributes and arrays of FunctionCall, Parameter, Action and ValueType children. An attribute
 * missing from the XML leaves its field null.
 */
using System;
using System.Xml.Serialization;

// The map's Triggers file (root <TriggerData>), read by xmlworker with an XmlSerializer: only the
// parts that it walks; other elements and attributes are ignored.
namespace CG.Triggers
{
    [XmlRoot("TriggerData")]
    public class TriggerData
    {
        /// <summary>
        /// Two XmlElement attributes on one Object[] keep Root and Element entries interleaved as
        /// they appear in the file. Each entry is a TriggerDataRoot or a TriggerDataElement, so
        /// readers must test its type before casting.
        /// </summary>
        [XmlElement("Root", typeof(TriggerDataRoot))]
        [XmlElement("Element", typeof(TriggerDataElement))]
        public Object[] Items;
    }

    public class TriggerDataRoot
    {
        [XmlElement("Item")]
        public Item[] Item;
    }

    public class Item
    {
        [XmlAttribute]
        public String Type;

        [XmlAttribute]
        public String Id;
    }

    public class TriggerDataElement
    {
        [XmlAttribute]
        public String Type;

        [XmlAttribute]
        public String Id;

        /// <summary>
        /// Every repeated child element becomes one array entry in document order, so an Element
        /// with three FunctionCall children yields an array of three.
        /// </summary>
        [XmlElement("FunctionCall")]
        public TriggerDataElementFunctionCall[] FunctionCall;

        [XmlElement("Parameter")]
        public TriggerDataElementParameter[] Parameter;

        [XmlElement("Action")]
        public TriggerDataElementAction[] Action;

        [XmlElement("ValueType")]
        public TriggerDataElementValueType[] ValueType;
    }

    public class TriggerDataElementFunctionCall
    {
        [XmlAttribute]
        public String Id;
    }

    public class TriggerDataElementParameter
    {
        [XmlAttribute]
        public String Id;
    }

    public class TriggerDataElementAction
    {
        [XmlAttribute]
        public String Id;
    }

    public class TriggerDataElementValueType
    {
        [XmlAttribute]
        public String Type;
    }
}

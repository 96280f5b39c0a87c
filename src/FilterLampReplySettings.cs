/*
 * Wraps the Command child of a reply XML node and exposes its settings as strings that are read
 * again on each access. IsValid then checks those settings for completeness. The constructor
 * rejects a node without a Command child. Each getter reads its element's Value attribute, and
 * Data reads the text of the Data1 element. A missing element or attribute therefore surfaces as a
 * NullReferenceException when the property is read, not when the object is built.
 */
using System;
using System.Xml;


namespace ZenveDor
{
    public class FilterLampReplySettings
    {
        /// <summary>
        /// Set once by the constructor and never null afterwards; every property reads from it.
        /// </summary>
        private XmlNode commandNode = null;

        public FilterLampReplySettings(XmlNode replyNode)
        {
            // The XmlNode indexer returns the first child element named Command, or null when
            // there is none.
            commandNode = replyNode["Command"];
            if (commandNode == null)
                throw new ArgumentException(Localization.Resources.NotAReplyNode, "replyNode");

        }

        /// <summary>
        /// The Hexadecimal data one byte at a time
        /// </summary>
        public String Data
        {
            get
            {
                return commandNode["Data1"].InnerText;
            }
        }
        
        public int SeekOffset
        {
            get
            {
                // int.Parse throws FormatException for an empty or non-numeric Value and
                // OverflowException outside the Int32 range.
                return int.Parse(commandNode["SeekOffset"].Attributes["Value"].Value);
            }
        }

        public String ValueType
        {
            get
            {
                return commandNode["ValueType"].Attributes["Value"].Value;
            }
        }


        public String StringValueFormat
        {
            get
            {
                return commandNode["ValueFormat"].Attributes["Value"].Value;
            }
        }

        public String StringThousandSeparator
        {
            get
            {
                return commandNode["ThousandSeparator"].Attributes["Value"].Value;
            }
        }
        public String StringTimeFormat
        {
            get
            {
                return commandNode["TimeFormatString"].Attributes["Value"].Value;
            }
        }

        public String StringMaximumNumberOfBytes
        {
            get
            {
                return commandNode["MaxBytes"].Attributes["Value"].Value;
            }
        }

        public String BinaryTimeFormat
        {
            get
            {
                return commandNode["TimeFormatBinary"].Attributes["Value"].Value;
            }
        }

        public String BinaryNumberOfBytes
        {
            get
            {
                return commandNode["NumberOfBytes"].Attributes["Value"].Value;
            }
        }

        public String BinaryByteOrder
        {
            get
            {
                return commandNode["ByteOrder"].Attributes["Value"].Value;
            }
        }


        public bool IsValid  
        {
            get
            {

                // Fields are checked in order and the first empty one makes the reply invalid; a
                // missing element throws instead of returning false.
                if (Data == "")
                    return false;
                else if (ValueType == "")
                    return false;
                else
                {

                    // A ValueType other than String or Binary skips these checks and counts as
                    // valid once Data and ValueType are non-empty.
                    if (ValueType == "String")
                    {
                        if (StringValueFormat == "")
                            return false;
                        // A thousand separator is required only for the Decimal format; any other
                        // format may leave it empty.
                        if (StringValueFormat == "Decimal")
                        {
                            if (StringThousandSeparator == "")
                                return false;
                        }
                        if (StringTimeFormat == "")
                            return false;
                        if (StringMaximumNumberOfBytes == "") 
                            return false;
                    }
                    else if (ValueType == "Binary")
                    {
                        if (BinaryTimeFormat == "")
                            return false;
                        if (BinaryNumberOfBytes == "")
                            return false;
                        // int.Parse throws on a non-numeric count; a byte order is demanded only
                        // above one byte, so a count of "1" passes with an empty ByteOrder.
                        if (int.Parse(BinaryNumberOfBytes)>1)
                        {
                            if (BinaryByteOrder == "")
                                return false;
                        }
                    }
                    
                    return true;
                }
            }

        }

    }

}

/*
 * Describes one transmitter as read from XML: the string and number properties map to XML
 * attributes, Type, ControlType and ExternalSoftware map to child elements, and ImageUri is filled
 * in after loading instead of being read from XML. The methods decide whether this transmitter
 * fits a configuration kit by comparing its private-label code, or a given id, against fixed
 * codes, and whether a USB version meets its minimum. The IsTransmitter properties compare the
 * stored type name with the full names of known transmitter classes.
 */
using System.Xml.Serialization;
using System.Windows;
using System;
using System.Windows.Controls;
using MineTra;

namespace MineTra.Transmitters
{
    /// <summary>
    /// Represents a transmitter item which will be shown on Welcome view.
    /// </summary>
    public class Transmitter
    {
        #region Public Properties

        /// <summary>
        /// Matched exactly and case-sensitively by TransmitterService.GetTransmitterByName.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// The private-label code that IsThisTransmiiterSupported compares against each kit's
        /// accepted codes.
        /// </summary>
        [XmlAttribute]
        public string PrivateLabelDistr { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string ProductFamilyName { get; set; }

        /// <summary>
        /// Used as a prefix by TransmitterService.GetTransmitterByDeviceId; a blank value is never
        /// matched.
        /// </summary>
        [XmlAttribute]
        public string DeviceId { get; set; }

        [XmlAttribute]
        public string HelpFileName { get; set; }

        /// <summary>
        /// A file name relative to the transmitter configuration folder; the loader combines the
        /// two into ImageUri.
        /// </summary>
        [XmlAttribute]
        public string ImageName { get; set; }

        [XmlAttribute]
        public bool IsNewProjectSupported { get; set; }

        [XmlAttribute]
        public short Priority { get; set; }

        /// <summary>
        /// A blank value means any USB version is accepted; otherwise it is compared as a string,
        /// not parsed as a number.
        /// </summary>
        [XmlAttribute]
        public string MinUSBVersionRequired { get; set; }

        [XmlAttribute]
        public string ConnectionType { get; set; }

        /// <summary>
        /// Holds a full type name, which the IsTransmitter properties compare and
        /// TransmitterViewModel resolves with Type.GetType.
        /// </summary>
        [XmlElement]
        public string Type { get; set; }


        [XmlElement]
        public string ControlType { get; set; }


        [XmlElement]
        public ExternalConfigSoftware? ExternalSoftware { get; set; }

        /// <summary>
        /// Not read from XML; TransmitterService sets it after deserializing each file.
        /// </summary>
        [XmlIgnore]
        public Uri ImageUri { get; set; }

        /// <summary>
        /// is this transmitter supported by the current configuration kit.
        /// </summary>
        /// <param name="Manufactory"></param>
        /// <returns></returns>
        public bool IsThisTransmiiterSupported(string Manufactory)
        {
            // Starts as true, and each case can only clear it, so only a listed name with a
            // matching code returns true.
            bool isSupported = true;
            // Maps the kit's manufactory name to the private-label codes it accepts. "Jaldeto"
            // accepts two codes, and any unlisted name rejects every transmitter.
            switch (Manufactory)
            {
                case "Symeza":
                    if (PrivateLabelDistr != "005B")
                        isSupported = false;
                    break;
                case "Jaldeto":
                    if ((PrivateLabelDistr != "0045") && (PrivateLabelDistr != "005B"))
                        isSupported = false;
                    break;
                case "Peltador":
                    if (PrivateLabelDistr != "F000")
                        isSupported = false;
                    break;
                case "NORRIDOR-Set":
                    if (PrivateLabelDistr != "F000")
                        isSupported = false;
                    break;
                default:
                    isSupported = false;
                    break;

            }
            return isSupported;
        }

        /// <summary>
        /// is this transmitter from the current configuration kit.
        /// </summary>
        /// <param name="Manufactory"></param>
        /// <returns></returns>
        public bool IsThisTransmiiterMatchManufactory(string Manufactory, string TransmitterId)
        {
            bool MatchManufactory = true;
            switch (Manufactory)
            {
                // Here Manufactory is itself a private-label code: for example "0045" accepts a
                // TransmitterId of "0045" or "005B", while "005B" accepts only "005B".
                case "005B":
                    if (string.Compare(TransmitterId, "005B") != 0)
                        MatchManufactory = false;
                    break;
                case "0045":
                    if ((string.Compare(TransmitterId, "0045") != 0) && (string.Compare(TransmitterId, "005B") != 0))
                        MatchManufactory = false;
                    break;
                case "F000":
                    if (string.Compare(TransmitterId, "F000") != 0)
                        MatchManufactory = false;
                    break;
                default:
                    MatchManufactory = false;
                    break;

            }
            return MatchManufactory;
        }

        public bool IsUSBVersionSupported(string usbVersion)
        {
            // An unset minimum accepts any USB version without reading usbVersion.
            if (string.IsNullOrWhiteSpace(MinUSBVersionRequired))
                return true;

            // Trims only the leading and trailing letters of "ver" in either case, plus spaces, so
            // "Ver 1.2" becomes "1.2".
            usbVersion = usbVersion.Trim(' ', 'v', 'V', 'e', 'E', 'r', 'R');

            // The comparison is lexical, character by character: with a minimum of "1.1", "1.2"
            // compares greater and is accepted, and "1.0" is rejected.
            return string.Compare(usbVersion, this.MinUSBVersionRequired) >= 0;
        }




        public bool IsTransmitter201
        {
            get
            {
                // Type stores FullName strings, so it is compared with typeof(...).FullName, not
                // with Type objects.
                return ((this.Type == typeof(Transmitter201).FullName) || (this.Type == typeof(Transmitter_201).FullName));
            }
        }

        public bool IsTransmitter202
        {
            get
            {
                return ((this.Type == typeof(Transmitter_202).FullName) || (this.Type == typeof(Transmitter_202).FullName));
            }
        }

        public bool IsTransmitter1601
        {
            get
            {
                return ((this.Type == typeof(Transmitter_1601).FullName) || (this.Type == typeof(Transmitter_1601).FullName));
            }
        }
        #endregion

    }
}

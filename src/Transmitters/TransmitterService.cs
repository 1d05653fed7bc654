/*
 * Holds the transmitter list for the application and loads it from the XML files in the
 * Configurations/Transmitters folder under the application base directory. LoadAsync deserializes
 * each file on a worker thread and replaces the list in one assignment once all files are read;
 * the lookups by name and by device id search whatever list is current at that moment. The
 * interface members are explicit and forward to protected virtual members, so a subclass can
 * change the behaviour of both the class and the interface.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace MineTra.Transmitters
{
    public class TransmitterService : Services.ITransmitterService
    {
        #region Private Fields

        /// <summary>
        /// Stays null until LoadAsync succeeds or Transmitters is first read.
        /// </summary>
        private List<Transmitter> m_Transmitters;

        #endregion

        #region Protected Properties

        protected virtual IEnumerable<Transmitter> Transmitters
        {
            get
            {
                // Creates an empty list on first read, so callers that run before loading get an
                // empty sequence instead of null.
                if (m_Transmitters == null)
                    m_Transmitters = new List<Transmitter>();

                return m_Transmitters;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns the first transmitter whose Name equals name exactly, or null if none does.
        /// </summary>
        protected virtual Transmitter GetTransmitterByName(string name)
        {
            return this.Transmitters
                .FirstOrDefault(currentTransmitter => currentTransmitter.Name == name);
        }

        protected virtual Transmitter GetTransmitterByDeviceId(string id)
        {
            // Blank DeviceIds are skipped because an empty prefix would match every id. Otherwise
            // the first transmitter in load order whose DeviceId is a prefix of id wins, so
            // "AB12-7" matches a DeviceId of "AB12".
            return this.Transmitters.FirstOrDefault(currentTransmitter =>
                !string.IsNullOrWhiteSpace(currentTransmitter.DeviceId) && id.StartsWith(currentTransmitter.DeviceId));
        }

        protected virtual Task<bool> LoadAsync()
        {
            return Task.Run(() =>
            {
                string folderPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configurations", "Transmitters");

                // Returns false and leaves any previously loaded list unchanged.
                if (!Directory.Exists(folderPath))
                    return false;

                #region Deserialize all xml files and obtain a list of all transmitters

                XmlSerializer serializer = new XmlSerializer(typeof(Transmitter));

                List<Transmitter> transmitters = new List<Transmitter>();

                foreach (string filePath in System.IO.Directory.GetFiles(folderPath, "*.xml"))
                {
                    using (XmlReader reader = XmlReader.Create(filePath))
                    {
                        Transmitter transmitter = null;
                        try
                        {
                            // A file that is not a valid Transmitter document throws
                            // InvalidOperationException and is skipped, so one bad file does not
                            // stop the others from loading.
                            transmitter = serializer.Deserialize(reader) as Transmitter;
                        }
                        catch (InvalidOperationException)
                        {
                            //Don't break if the file is not well formatted.
                        }
                        if (transmitter == null)
                            continue;

                        // Resolves the image path against the configuration folder, because the
                        // XML stores only a file name.
                        transmitter.ImageUri = new Uri(System.IO.Path.Combine(folderPath, transmitter.ImageName));
                        transmitters.Add(transmitter);
                    }
                }

                #endregion

                // The list is swapped in only after every file is processed, so readers never see
                // a partly filled list.
                m_Transmitters = transmitters;

                return true;
            });
        }

        #endregion

        #region ITransmitterService Implementation

        IEnumerable<Transmitter> Services.ITransmitterService.Transmitters
        {
            get { return Transmitters; }
        }

        Transmitter Services.ITransmitterService.GetTransmitterByName(string name)
        {
            return GetTransmitterByName(name);
        }

        Transmitter Services.ITransmitterService.GetTransmitterByDeviceId(string id)
        {
            return GetTransmitterByDeviceId(id);
        }

        Task<bool> Services.ITransmitterService.LoadAsync()
        {
            return LoadAsync();
        }

        #endregion
    }
}

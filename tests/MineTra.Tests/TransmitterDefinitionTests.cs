using System;
using System.IO;
using System.Linq;
using MineTra.Services;
using MineTra.Transmitters;
using Xunit;

namespace MineTra.Tests
{
    /// <summary>
    /// The transmitter definitions the WPF program ships (Configurations/Transmitters/*.xml) and
    /// how its main view turns one into a project. Only non-WPF code is touched here.
    /// </summary>
    public class TransmitterDefinitionTests
    {
        static ITransmitterService LoadShipped()
        {
            ITransmitterService service = new TransmitterService();
            Assert.True(service.LoadAsync().Result, "no Configurations/Transmitters folder next to MineTra");
            return service;
        }

        [Fact]
        public void FindsEachShippedDefinitionByNameAndByDeviceId()
        {
            ITransmitterService service = LoadShipped();

            // A file the serializer cannot read is skipped silently, so every shipped file must load.
            string folder = Path.Combine(Path.GetDirectoryName(typeof(TransmitterService).Assembly.Location), "Configurations", "Transmitters");
            Assert.Equal(Directory.GetFiles(folder, "*.xml").Length, service.Transmitters.Count());

            foreach (Transmitter transmitter in service.Transmitters)
            {
                Assert.Same(transmitter, service.GetTransmitterByName(transmitter.Name));
                // Ids are matched by prefix: no definition may take another one's device.
                if (!string.IsNullOrWhiteSpace(transmitter.DeviceId))
                    Assert.Same(transmitter, service.GetTransmitterByDeviceId(transmitter.DeviceId));
            }
        }

        [Fact(Skip = "enable when the transmitter families and their forms are in the build")]
        public void EveryDefinitionNamesATransmitterAndItsFormOfMineTra()
        {
            var mineTra = typeof(TransmitterBase).Assembly;

            foreach (Transmitter definition in LoadShipped().Transmitters.Where(t => t.ExternalSoftware == null))
            {
                // The main view creates Type with the name, then ControlType with the transmitter.
                Type type = mineTra.GetType(definition.Type);
                Type controlType = mineTra.GetType(definition.ControlType);
                Assert.True(type != null && type.IsSubclassOf(typeof(TransmitterBase)), definition.Type);
                Assert.True(controlType != null && controlType.IsSubclassOf(typeof(FormTransmitter)), definition.ControlType);
                Assert.NotNull(type.GetConstructor(new[] { typeof(string) }));
                Assert.NotNull(controlType.GetConstructor(new[] { type }));
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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

        [Fact]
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

        [Fact]
        public void FormMadeFromADefinitionShowsTheTransmitterReadFromTheDevice()
        {
            // The 201 stand-in (stubs/sim/micropaq.py) plays a MicroPAQ.
            string deviceFile = Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE");
            if (!string.IsNullOrEmpty(deviceFile)) File.WriteAllText(deviceFile, "MICROPAQ");
            Module1.ComPortNameText = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            if (Module1.BaudrateGlobal == 0) Module1.BaudrateGlobal = 9600;

            // As the main view reads a project: the definition of the id the kit reports.
            var form = ReadProject(LoadShipped().GetTransmitterByDeviceId("MICROPAQ  "));
            var shown = (Transmitter201)form.Transmitter;
            Assert.Equal("85", shown.FactoryId);
            Assert.Equal("TAG-201", shown.Tag.Trim());
        }

        /// <summary>As the main view reads a project: Type made with the name, read until done,
        /// then ControlType made with the transmitter.</summary>
        static FormTransmitter ReadProject(Transmitter definition)
        {
            var mineTra = typeof(TransmitterBase).Assembly;
            var transmitter = (TransmitterBase)Activator.CreateInstance(mineTra.GetType(definition.Type), definition.Name);
            transmitter.InitReadFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, SC1504Device.Pump(transmitter.TryReadFromTransmitter));
            return (FormTransmitter)Activator.CreateInstance(mineTra.GetType(definition.ControlType), transmitter);
        }

        [Fact]
        public void A1601IsFoundByItsPrivateLabelCodeAndReadIntoItsForm()
        {
            // The kit says NEW_TRA_01; the 330 id read knows no 1601, whose private label code (over
            // RS485) picks the 1601 definition, as the main view's read project does.
            SC1504Device.Play("1601");
            Assert.Equal("Not defined", MineTra._330.SC1504.Read_330_IdFromDevice());
            string label = MineTra._330.SC1504.Read_1601_IdFromDevice();
            Transmitter definition = LoadShipped().Transmitters.Single(t => t.IsTransmitter1601 && t.IsThisTransmiiterMatchManufactory(t.PrivateLabelDistr, label));

            var form = (Form_1601)ReadProject(definition);
            Assert.Equal("TAG", form.TextTag.Text.Trim());
            Assert.Equal("70C1601010", form.TextProductId.Text.Trim());
        }
    }
}

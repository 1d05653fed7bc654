/*
 * Lists transmitters, finds one by name or by device id, and offers an asynchronous load that
 * returns a boolean.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MineTra.Transmitters;

namespace MineTra.Services
{
    public interface ITransmitterService
    {
        IEnumerable<Transmitter> Transmitters { get; }
        Transmitter GetTransmitterByName(string name);
        Transmitter GetTransmitterByDeviceId(string id);
        Task<bool> LoadAsync();
    }
}

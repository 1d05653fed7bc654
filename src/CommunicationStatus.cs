/*
 * Status values for a communication exchange with a transmitter.
 */
namespace MineTra
{
    public enum CommunicationStatus
    {
        Wait,
        Done,
        ErrorState,
        WrongTransmitterConnected
    }
}

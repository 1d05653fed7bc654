/*
 * Reports progress or readiness, with optional status text and a working flag.
 */
namespace MineTra.Services
{
    public interface IProgressService
    {
        void ReportReady();
        void ReportProgress(string status = null, bool isWorking = true);
    }
}

/*
 * Declares analysis of a file given its path and an upload of data, each reporting success as a
 * bool.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    public interface ICrashDumpAnalysis
    {
        bool Analyze(string filePath);

        bool UploadData();
    }
}

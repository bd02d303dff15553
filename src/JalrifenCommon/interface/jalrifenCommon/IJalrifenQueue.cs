/*
 * Declares a record queue contract. StartThread supplies a policy and callbacks for trimming,
 * payload generation and payload handling, and Enqueue can force an upload. Queued data can be
 * saved to and reloaded from disk.
 */
using Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    public interface IJalrifenQueue
    {
        void Enqueue(JalrifenRecord rawData, bool forceUpload = false);

        bool StartThread(JalrifenQueuePolicy policy, TrimDataCallback trimDataCallback, GeneratePayloadCallback generatePayloadCallback, HandlePayloadCallback handlePayloadCallback);

        bool StopThread(bool saveDataToDisk);

        bool SaveDataToDisk();

        bool LoadDataAndDeleteFromDisk();
    }
}

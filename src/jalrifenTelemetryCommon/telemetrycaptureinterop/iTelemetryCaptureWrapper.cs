using Torritix.Jalrifen.Agent.Plugin.Common.ETW;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Interface for wrapping the Telemetry Capture API interop
    /// </summary>
    public interface ITelemetryCaptureWrapper
    {
        /// <summary>
        /// Sets Key/Value pairs for configuration, note this call will clear any cached data already collected.
        /// </summary>
        /// <param name="p_settingName">Setting name</param>
        /// <param name="p_value">Setting Value</param>
        void Configure(string p_settingName, string p_value);

        /// <summary>
        /// Retrieve configuration value from Telemetry Capture library
        /// </summary>
        /// <param name="p_settingName">Setting to retrieve</param>
        /// <returns>Setting value</returns>
        string Retrieve(string p_settingName);

        /// <summary>
        /// Begins active collection, all collected data is cached.
        /// </summary>
        void StartCapture();

        /// <summary>
        /// Flushes all cached data from the Telemetry Capture library
        /// </summary>
        void FlushSamples();

        /// <summary>
        /// Gets all cached data in json format. 
        /// </summary>
        /// <param name="p_cachedJson">Cached data</param>
        void GetCachedJson(ref string p_cachedJson);

        /// <summary>
        /// Stops active collection.
        /// </summary>
        void StopCapture();

        /// <summary>
        /// Frees resources used by the Telemetry Capture library
        /// </summary>
        void Release();

        /// <summary>
        /// Start actively monitoring for screen lock events.
        /// </summary>
        void StartScreenLock();

        /// <summary>
        /// Stop monitoring for screen lock events.
        /// </summary>
        void StopScreenLock();

        /// <summary>
        /// Returns the status of optional dependencies required by the Telemetry Capture library.
        /// </summary>
        DependencyStatus.Value GetPerfCtrStatus();
    }
}

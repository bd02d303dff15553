namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Supports read-only operations for working with Inventory data.
    /// </summary>
    public interface IInventoryManager
    {
        /// <summary>
        /// Gets and uploads telemetry data
        /// </summary>
        /// <returns>Result</returns>
        bool UploadData();

        /// <summary>
        /// Checks if plugin is enabled and sets inventory api status appropriately by adding entry in inventory folder
        /// </summary>
        /// <returns>Result</returns>
        bool CheckEnabledStatus();
    }
}

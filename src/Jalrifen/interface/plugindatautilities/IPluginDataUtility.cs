/*
 * Declares a contract for keyed saving and loading of plugin payloads, both blocking and
 * task-based. A generic variant exposes a typed plugin data object through a read selector and an
 * update action.
 */
using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Interop;
using System;
using System.Collections.Concurrent;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    public interface IPluginDataUtility
    {
        bool SecureSavePluginCache();
        bool SaveData(string key, Object payload);

        T LoadData<T>(string key) where T : class;

        Task<bool> SaveDataAsync(string key, Object payload);

        Task<T> LoadDataAsync<T>(string key) where T : class;
    }

    /// <summary>
    /// The class, IPluginData and new() constraints let implementations create an empty instance
    /// with new TPluginData().
    /// </summary>
    public interface IPluginDataUtility<TPluginData> : IPluginDataUtility where TPluginData : class, IPluginData, new()
    {
        /// <summary>
        /// Callers never get the object itself: they read one member through a selector or change
        /// it in place through an action.
        /// </summary>
        TPluginDataMember ReadPluginData<TPluginDataMember>(Func<TPluginData, TPluginDataMember> access);

        void UpdatePluginData(Action<TPluginData> update);
    }
}

/*
 * Reports whether the machine has a usable internet connection by asking the native layer for the
 * connected state and then trying a connection. Logging comes through a delegate that is called
 * again on each use.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities.Network;

using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interop;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

public class NetworkMonitor : IDisposable
{
    private readonly Func<ILog> _logCtx;
    private ILog log => _logCtx.Invoke();

    /// <summary>
    /// The delegate must be non-null and must return a log on its first call; later calls may
    /// return null, which the log?. calls allow.
    /// </summary>
    public NetworkMonitor(Func<ILog> logCtx)
    {
        if (logCtx == null)
        {
            throw new ArgumentNullException(paramName: nameof(logCtx), message: "The lambda was null.");
        }

        if (logCtx.Invoke() == null)
        {
            throw new ArgumentException(paramName: nameof(logCtx), message: "The lambda returns null. It must return a valid Log object.");
        }

        this._logCtx = logCtx;
    }

    public virtual bool IsConnected
    {
        get
        {
            try
            {
                // The connection attempt runs only after the state check passes, and any exception
                // counts as not connected.
                if (JalrifenNativeMethods.Instance.InternetGetConnectedState(_logCtx))
                {
                    return JalrifenNativeMethods.Instance.InternetAttemptConnect(_logCtx);
                }

                return false;
            }
            catch (Exception e)
            {
                log?.Error("NetworkMonitor: Exception: " + e.Message);
                log?.Trace("NetworkMonitor: Stack Trace: " + e.StackTrace);

                return false;
            }
        }
    }

    /// <summary>
    /// Holds no resources, so Dispose only suppresses finalization.
    /// </summary>
    public void Dispose()
    {
        GC.SuppressFinalize(this);
    }
}

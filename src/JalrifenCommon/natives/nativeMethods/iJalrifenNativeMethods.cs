/*
 * Declares wrappers over native Windows calls for looking up the user of a session, registering
 * for suspend and resume notifications, and checking internet connectivity. Each wrapper takes a
 * Func<ILog> log factory.
 */
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using System;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interop
{
    public delegate void ImpersonationDelegate(IntPtr p_userTokenHandle);

    public delegate int DeviceNotifyCallbackRoutine(IntPtr context, int type, IntPtr setting);

    /// <summary>
    /// Holds a callback and a context pointer, in the same layout as the Win32
    /// DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS structure.
    /// </summary>
    public struct DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS
    {
        public DeviceNotifyCallbackRoutine Callback;
        public IntPtr Context;
    }

    public interface IJalrifenNativeMethods
    {
        bool GetUsernameBySessionId(Func<ILog> logCtx, uint sessionId, out string username, out string domainname);

        void GetUserSIDAndUPNBySessionId(Func<ILog> logCtx, uint p_sessionID, out string p_sid, out string p_upn);

        /// <summary>
        /// The returned handle is the value that UnregisterForSuspendResumeNotifications takes in
        /// order to end the registration.
        /// </summary>
        IntPtr RegisterForSuspendResumeNotification(Func<ILog> logCtx, ref DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS p_registrationParams);

        bool UnregisterForSuspendResumeNotifications(Func<ILog> logCtx, IntPtr p_registrationHandle);

        bool InternetGetConnectedState(Func<ILog> logCtx);

        bool InternetAttemptConnect(Func<ILog> logCtx);
    }
}

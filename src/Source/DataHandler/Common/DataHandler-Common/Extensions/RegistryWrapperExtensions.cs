/*
 * Adds logging variants of the registry wrapper's get and set calls. Every method uses the same
 * steps. It rejects null or empty key and value names, and it builds a combined path used only in
 * log text. It then logs the attempt and delegates to the wrapper's own three-argument method. On
 * failure it logs the message and stack trace and rethrows the original exception unchanged. The
 * log may be null, which silences all output.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Extensions
{
    using Torritix.Client.Framework.Common;
    using Torritix.Client.Framework.Helper;
    using System;
    using System.IO;

    public static class RegistryWrapperExtensions
    {
        /// <summary>
        /// The inner three-argument call cannot bind to this extension, which requires log, so it
        /// reaches the wrapper's own method rather than recursing.
        /// </summary>
        public static void SetRegKeyInt(this IRegistryWrapper wrapper, string regKeyName, string valueName, int value, ILog log)
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            // Path.Combine only joins the strings for messages and never touches the registry. For
            // example, "Software\App" and "Level" give "Software\App\Level".
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"SetRegKeyInt: Setting value to {fullPath}.");
                wrapper.SetRegKeyInt(regKeyName, valueName, value);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(SetRegKeyInt)}: Failed to set value to {fullPath}: {exc.Message}");
                log?.Trace($"SetRegKeyInt: Stack Trace: {exc.StackTrace}");
                // A bare throw keeps the original stack trace for the caller, after the failure
                // has been logged.
                throw;
            }
        }

        /// <summary>
        /// Passes value through unchecked, so any null or empty string handling is left to the
        /// wrapper.
        /// </summary>
        public static void SetRegKeyString(this IRegistryWrapper wrapper, string regKeyName, string valueName, string value, ILog log)
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"SetRegKeyString: Setting value to {fullPath}.");
                wrapper.SetRegKeyString(regKeyName, valueName, value);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(SetRegKeyString)}: Failed to set value to {fullPath}: {exc.Message}");
                log?.Trace($"SetRegKeyString: Stack Trace: {exc.StackTrace}");
                throw;
            }
        }

        /// <summary>
        /// Same validate, log, delegate and rethrow sequence, with a bool payload.
        /// </summary>
        public static void SetRegKeyBoolean(this IRegistryWrapper wrapper, string regKeyName, string valueName, bool value, ILog log)
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"SetRegKeyBoolean: Setting value to {fullPath}.");
                wrapper.SetRegKeyBoolean(regKeyName, valueName, value);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(SetRegKeyBoolean)}: Failed to set value to {fullPath}: {exc.Message}");
                log?.Trace($"SetRegKeyBoolean: Stack Trace: {exc.StackTrace}");
                throw;
            }
        }

        /// <summary>
        /// value is typed object and is handed to the wrapper as is; how it is serialised is up to
        /// the wrapper.
        /// </summary>
        public static void SetRegKeyBinary(this IRegistryWrapper wrapper, string regKeyName, string valueName, object value, ILog log)
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"SetRegKeyBinary: Setting value to {fullPath}.");
                wrapper.SetRegKeyBinary(regKeyName, valueName, value);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(SetRegKeyBinary)}: Failed to set value to {fullPath}: {exc.Message}");
                log?.Trace($"SetRegKeyBinary: Stack Trace: {exc.StackTrace}");
                throw;
            }
        }

        /// <summary>
        /// defaultValue is passed down to the wrapper rather than used here. Exceptions still
        /// propagate, so the default does not cover thrown failures.
        /// </summary>
        public static int GetRegKeyInt(this IRegistryWrapper wrapper, string regKeyName, string valueName, ILog log, int defaultValue = 0)
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"GetRegKeyInt: Getting value from {fullPath}...");
                return wrapper.GetRegKeyInt(regKeyName, valueName, defaultValue);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(GetRegKeyInt)}: Failed to set value from {fullPath}: {exc.Message}");
                log?.Trace($"GetRegKeyInt: Stack Trace: {exc.StackTrace}");
                throw;
            }
        }

        /// <summary>
        /// The string default is an empty string unless the caller supplies one.
        /// </summary>
        public static string GetRegKeyString(this IRegistryWrapper wrapper, string regKeyName, string valueName, ILog log, string defaultValue = "")
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"GetRegKeyString: Getting value from {fullPath}...");
                return wrapper.GetRegKeyString(regKeyName, valueName, defaultValue);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(GetRegKeyString)}: Failed to set value from {fullPath}: {exc.Message}");
                log?.Trace($"GetRegKeyString: Stack Trace: {exc.StackTrace}");
                throw;
            }
        }

        /// <summary>
        /// Reads a bool, with false as the fallback passed to the wrapper.
        /// </summary>
        public static bool GetRegKeyBoolean(this IRegistryWrapper wrapper, string regKeyName, string valueName, ILog log, bool defaultValue = false)
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"GetRegKeyBoolean: Getting value from {fullPath}...");
                return wrapper.GetRegKeyBoolean(regKeyName, valueName, defaultValue);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(GetRegKeyBoolean)}: Failed to set value from {fullPath}: {exc.Message}");
                log?.Trace($"GetRegKeyBoolean: Stack Trace: {exc.StackTrace}");
                throw;
            }
        }

        /// <summary>
        /// objType is forwarded so the wrapper can shape the returned object. The caller must cast
        /// the result.
        /// </summary>
        public static object GetRegKeyBinary(this IRegistryWrapper wrapper, string regKeyName, string valueName, ILog log, Type objType)
        {
            ValidationUtils.ThrowIfNullOrEmptyString(regKeyName, nameof(regKeyName));
            ValidationUtils.ThrowIfNullOrEmptyString(valueName, nameof(valueName));
            string fullPath = Path.Combine(regKeyName, valueName);

            try
            {
                log?.Info($"GetRegKeyBinary: Getting value from {fullPath}...");
                return wrapper.GetRegKeyBinary(regKeyName, valueName, objType);
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(GetRegKeyBinary)}: Failed to set value from {fullPath}: {exc.Message}");
                log?.Trace($"GetRegKeyBinary: Stack Trace: {exc.StackTrace}");
                throw;
            }
        }
    }
}

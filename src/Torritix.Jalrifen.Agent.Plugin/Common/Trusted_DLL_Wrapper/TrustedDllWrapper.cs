using System;
using System.Linq;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// Base class that provides automatic certificate validation and disposal
    /// on objects wrapping native modules
    /// </summary>
    public abstract class TrustedDllWrapper : IDisposable
    {
        #region private
        /// <summary>
        /// Handle of the loaded module
        /// </summary>
        private IntPtr moduleHandle;
        /// <summary>
        /// Module name set in the constructor
        /// </summary>
        private readonly string InternalModuleName;
        /// <summary>
        /// Attempts to release the module handle
        /// </summary>
        private void ReleaseModuleHandle()
        {
            // The handle is cleared only when FreeLibrary succeeds. A failed free leaves it
            // non-zero.
            if (moduleHandle != IntPtr.Zero && FreeLibrary(moduleHandle))
            {
                moduleHandle = IntPtr.Zero;
            }
        }

        private IntPtr LoadLibrary(string p_dllToLoad)
        {
            return SafeNativeMethods.kernel32_LoadLibrary(p_dllToLoad);
        }

        private bool FreeLibrary(IntPtr p_moduleHandle)
        {
            return SafeNativeMethods.kernel32_FreeLibrary(p_moduleHandle);
        }

        #endregion

        #region protected
        /// <summary>
        /// Signature validation runs before LoadLibrary, so a module that fails the check is never
        /// loaded. When either the hashes or the validator is null, validation is skipped and the
        /// module loads directly.
        /// </summary>
        public TrustedDllWrapper(ICertValidator p_certValidator, byte[][] p_trustedCertHashes, string p_pathToModule)
        {
            //  If trusted certificate hashes are provided, a certificate validator is required
            if (p_trustedCertHashes != null && p_trustedCertHashes.Any() && p_certValidator == null)
            {
                throw new Exception("Invalid certificate validator");
            }

            //  Check for a valid module path
            if (p_pathToModule.Length == 0)
            {
                throw new Exception("Invalid module path");
            }

            InternalModuleName = p_pathToModule;

            if (p_trustedCertHashes != null && p_certValidator != null)
            {
                // We breach the security boundary if we don't get at least one validly-signed and trusted certificate
                if (p_certValidator.HasTrustedCert(p_trustedCertHashes, InternalModuleName) != 0)
                {
                    throw new Exception($"No signatures for {InternalModuleName} are both valid and trusted!");
                }
            }

            moduleHandle = LoadLibrary(InternalModuleName);
            if (moduleHandle == IntPtr.Zero)
            {
                // Read straight after the load so that no later native call replaces the error
                // code.
                var error = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                throw new Exception($"Failed to load module {InternalModuleName}: Error {error}");
            }
        }

        ~TrustedDllWrapper()
        {
            Dispose(false);
        }


        /// <summary>
        /// IDispose compliant disposal
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // The module is freed only on explicit disposal. The finalizer passes false and
                // leaves the handle untouched.
                if (disposing)
                {
                    ReleaseModuleHandle();
                }
                disposedValue = true;
            }
        }
        #endregion

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        void IDisposable.Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

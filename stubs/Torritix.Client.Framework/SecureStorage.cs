// Stand-in for the agent host's secure data storage (Torritix.Client.Framework.Plugin.SecureStorage.Interfaces,
// Torritix.Client.Framework.Security): stores are folders and keys are files under a directory it is given.
using System;
using System.IO;
using System.Threading.Tasks;
using Torritix.Client.Framework.Security;

namespace Torritix.Client.Framework.Security
{
    /// <summary>
    /// Bytes held for secure storage.
    /// </summary>
    public class SecureByteArray : IDisposable
    {
        public SecureByteArray(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; private set; }

        public void Dispose()
        {
            if (Data != null)
            {
                Array.Clear(Data, 0, Data.Length);
                Data = null;
            }
        }
    }
}

namespace Torritix.Client.Framework.Plugin.SecureStorage.Interfaces
{
    public enum SecurityContextType { UserSpecific, MachineSpecific }

    public enum EncryptionType { None, RijndaelManaged }

    public enum HardwareSecurityType { SoftwareStorage, HardwareStorage }

    /// <summary>
    /// How a store is secured.
    /// </summary>
    public class SecurityContext
    {
        public SecurityContext(SecurityContextType contextType, EncryptionType encryptionType, HardwareSecurityType hardwareSecurityType, byte[] entropy)
        {
            ContextType = contextType;
            EncryptionType = encryptionType;
            HardwareSecurityType = hardwareSecurityType;
            Entropy = entropy;
        }

        public SecurityContextType ContextType { get; }
        public EncryptionType EncryptionType { get; }
        public HardwareSecurityType HardwareSecurityType { get; }
        public byte[] Entropy { get; }
    }

    /// <summary>
    /// An open store.
    /// </summary>
    public class SecureStoreContext
    {
        public SecureStoreContext(string storeName, Guid owner, SecurityContext securityContext)
        {
            StoreName = storeName;
            Owner = owner;
            SecurityContext = securityContext;
        }

        public string StoreName { get; }
        public Guid Owner { get; }
        public SecurityContext SecurityContext { get; }
    }

    /// <summary>
    /// A key and its bytes.
    /// </summary>
    public class SecureDataInfo : IDisposable
    {
        public SecureDataInfo(string key, byte[] bytes)
        {
            Key = key;
            Bytes = new SecureByteArray(bytes);
        }

        public string Key { get; }

        public SecureByteArray Bytes { get; }

        public void Dispose() => Bytes.Dispose();
    }

    public class SecureStorageNotInitializedException : Exception
    {
        public SecureStorageNotInitializedException(string message) : base(message) { }
    }

    public class StoreNotFoundException : Exception
    {
        public StoreNotFoundException(string message) : base(message) { }
    }

    public class FailedToDeleteStoreException : Exception
    {
        public FailedToDeleteStoreException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// The host's secure data storage, found among the agent's plugins.
    /// </summary>
    public interface ISecureDataStorageAsync
    {
        Task<bool> StoreExistsAsync(string storeName, Guid owner);
        Task<SecureStoreContext> CreateStoreAsync(string storeName, Guid owner, SecurityContext securityContext);
        Task<SecureStoreContext> OpenStoreAsync(string storeName, Guid owner, SecurityContext securityContext);
        Task DeleteStoreAsync(SecureStoreContext context);
        Task<bool> DataExistsAsync(SecureStoreContext context, string key);
        Task<SecureDataInfo> GetDataAsync(SecureStoreContext context, string key);
        Task SetDataAsync(SecureStoreContext context, SecureDataInfo data);
        Task DeleteDataAsync(SecureStoreContext context, string key);
    }

    /// <summary>
    /// Secure data storage on files: one folder a store (under its owner), one file a key.
    /// </summary>
    public class FileSecureDataStorage : ISecureDataStorageAsync
    {
        private readonly string _root;

        public FileSecureDataStorage(string rootDirectory)
        {
            _root = rootDirectory;
        }

        public Task<bool> StoreExistsAsync(string storeName, Guid owner)
            => Task.FromResult(Directory.Exists(StorePath(storeName, owner)));

        public Task<SecureStoreContext> CreateStoreAsync(string storeName, Guid owner, SecurityContext securityContext)
        {
            Directory.CreateDirectory(StorePath(storeName, owner));
            return Task.FromResult(new SecureStoreContext(storeName, owner, securityContext));
        }

        public Task<SecureStoreContext> OpenStoreAsync(string storeName, Guid owner, SecurityContext securityContext)
        {
            var context = new SecureStoreContext(storeName, owner, securityContext);
            ExistingStorePath(context);
            return Task.FromResult(context);
        }

        public Task DeleteStoreAsync(SecureStoreContext context)
        {
            var path = ExistingStorePath(context);
            try
            {
                Directory.Delete(path, true);
            }
            catch (Exception e)
            {
                throw new FailedToDeleteStoreException($"Store '{context.StoreName}' could not be deleted.", e);
            }
            return Task.CompletedTask;
        }

        public Task<bool> DataExistsAsync(SecureStoreContext context, string key)
            => Task.FromResult(File.Exists(KeyPath(context, key)));

        public async Task<SecureDataInfo> GetDataAsync(SecureStoreContext context, string key)
        {
            var path = KeyPath(context, key);
            return File.Exists(path) ? new SecureDataInfo(key, await File.ReadAllBytesAsync(path)) : null;
        }

        public Task SetDataAsync(SecureStoreContext context, SecureDataInfo data)
            => File.WriteAllBytesAsync(KeyPath(context, data.Key), data.Bytes.Data);

        public Task DeleteDataAsync(SecureStoreContext context, string key)
        {
            File.Delete(KeyPath(context, key));
            return Task.CompletedTask;
        }

        private string StorePath(string storeName, Guid owner) => Path.Combine(_root, owner.ToString("N"), storeName);

        private string ExistingStorePath(SecureStoreContext context)
        {
            if (context == null)
            {
                throw new SecureStorageNotInitializedException("No store context.");
            }
            var path = StorePath(context.StoreName, context.Owner);
            if (!Directory.Exists(path))
            {
                throw new StoreNotFoundException($"Store '{context.StoreName}' does not exist.");
            }
            return path;
        }

        private string KeyPath(SecureStoreContext context, string key) => Path.Combine(ExistingStorePath(context), key);
    }
}

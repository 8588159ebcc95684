// Small replacement for XNA's Storage, which MonoGame does not have: the machine has one storage
// device, picked without a dialog, and each container is a folder of real files under
// <per-user data folder>/RedRobotRevenge/<container name> (~/.local/share on Linux).
using System;
using System.IO;
using System.Threading;

namespace Microsoft.Xna.Framework.Storage
{
    /// <summary>
    /// Imitates XNA storage with calls that finish synchronously: BeginShowSelector and
    /// BeginOpenContainer build a StorageResult, hand it to any callback before returning, and the
    /// End methods cast its Value back, while each container maps names onto one folder.
    /// </summary>
    class StorageResult : IAsyncResult
    {
        public object Value;
        public object AsyncState { get; set; }
        public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
        public bool CompletedSynchronously { get { return true; } }
        public bool IsCompleted { get { return true; } }
    }

    public sealed class StorageDevice
    {
        static readonly StorageDevice machine = new StorageDevice();

        public bool IsConnected { get { return true; } }

        // Everything here completes at once: the result is handed to the callback straight away.
        static IAsyncResult Complete(object value, AsyncCallback callback, object state)
        {
            StorageResult result = new StorageResult { Value = value, AsyncState = state };
            if (callback != null)
                callback(result);
            return result;
        }

        public static IAsyncResult BeginShowSelector(AsyncCallback callback, object state)
        {
            return Complete(machine, callback, state);
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((StorageResult)result).Value;
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                Environment.SpecialFolderOption.Create), typeof(StorageDevice).Assembly.GetName().Name, displayName);
            Directory.CreateDirectory(folder);
            return Complete(new StorageContainer(folder), callback, state);
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((StorageResult)result).Value;
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        readonly string folder;

        internal StorageContainer(string folder) { this.folder = folder; }

        public bool FileExists(string file) { return File.Exists(Path.Combine(folder, file)); }

        public void DeleteFile(string file) { File.Delete(Path.Combine(folder, file)); }

        public Stream CreateFile(string file) { return File.Create(Path.Combine(folder, file)); }

        public Stream OpenFile(string file, FileMode mode) { return File.Open(Path.Combine(folder, file), mode); }

        /// <summary>
        /// Does nothing in this stub; each file is written as its own stream closes.
        /// </summary>
        public void Dispose() { }
    }
}

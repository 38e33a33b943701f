using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework.FileSystem;
using Monitor.Installer.Framework.General;
using System;
using System.IO;

namespace Monitor.Installer.Framework.ComponentLoaders
{
    /// <summary>
    /// Abstract base class for component loaders that locate and load signed components from Monitor installation directories.
    /// </summary>
    /// <typeparam name="TComponent">The type of component to load, must derive from <see cref="SignedComponent{TComponent}"/>.</typeparam>
    public abstract class ComponentLoaderBase<TComponent> where TComponent : SignedComponent<TComponent>
    {
        /// <summary>
        /// Supplies the directory that holds FileName when the parameterless Load is used; it is
        /// not used by Load(string).
        /// </summary>
        private readonly IUpwardInstallationDirectoryTraverser upwardInstallationDirectoryTraverser;

        /// <summary>
        /// Gets the filename of the component file to locate and load.
        /// </summary>
        protected abstract string FileName { get; }

        /// <summary>
        /// Loads the component at the specified file path.
        /// This method must be implemented by derived classes to define the specific loading logic.
        /// </summary>
        /// <param name="path">The file path of the component to load.</param>
        /// <returns>The loaded component.</returns>
        protected abstract TComponent LoadCore(string path);

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentLoaderBase{TComponent}"/> class.
        /// </summary>
        /// <param name="upwardInstallationDirectoryTraverser">The directory traverser for locating component files.</param>
        public ComponentLoaderBase(IUpwardInstallationDirectoryTraverser upwardInstallationDirectoryTraverser)
        {
            this.upwardInstallationDirectoryTraverser = upwardInstallationDirectoryTraverser;
        }

        /// <summary>
        /// Loads the component using the default file name by searching upwards through the directory structure.
        /// </summary>
        /// <returns>
        /// A <see cref="ComponentLoadResult{TComponent}"/> indicating success with the loaded component or failure with an exception.
        /// </returns>
        public ComponentLoadResult<TComponent> Load()
        {
            // Every failure, including a missing file or a parse error in LoadCore, is caught and
            // returned as an error result, so Load never throws to the caller.
            try
            {
                var directory = upwardInstallationDirectoryTraverser.LocateByFileName(FileName);

                // A null directory means the traversal found no file by that name; it becomes a
                // FileNotFoundException so the failure carries a reason.
                if (directory == null)
                {
                    throw new FileNotFoundException($"Could not find component file '{FileName}' by upward traversal.", FileName);
                }

                // The traverser returns the directory, not the file, so the file name is joined
                // back on to form the path.
                var filePath = Path.Combine(directory.FullName, FileName);

                return ComponentLoadResult<TComponent>.Success(LoadCore(filePath));
            }
            catch (Exception exception)
            {
                return ComponentLoadResult<TComponent>.Error(exception);
            }
        }


        /// <summary>
        /// Loads the component from the specified file path.
        /// </summary>
        /// <param name="filePath">The file path of the component to load.</param>
        /// <returns>
        /// A <see cref="ComponentLoadResult{TComponent}"/> indicating success with the loaded component or failure with an exception.
        /// </returns>
        public ComponentLoadResult<TComponent> Load(string filePath)
        {
            try
            {
                // Checking existence first gives a clear file-not-found error instead of whatever
                // LoadCore would throw for a missing path.
                if (!File.Exists(filePath))
                {
                    throw new FileNotFoundException($"Could not find component file at '{filePath}'");
                }

                return ComponentLoadResult<TComponent>.Success(LoadCore(filePath));
            }
            catch (Exception exception)
            {
                return ComponentLoadResult<TComponent>.Error(exception);
            }
        }
    }
}

/*
 * Resolves assembly load requests by handing back an assembly already loaded in the domain whose
 * simple name matches, whatever version, culture or key was asked for. Enable subscribes to the
 * domain's AssemblyResolve and AssemblyLoad events and Disable removes both handlers. UseInScope
 * ties the two calls to a returned disposable. The name-to-assembly map is built lazily from the
 * domain's loaded assemblies on the first resolve request, and later loads are added only once it
 * exists. All lookups take the read side of one reader-writer lock and all updates take the write
 * side.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Monitor.ComponentModel.ObjectModel;
using Monitor.ComponentModel.SystemExtensions;

namespace Monitor.ComponentModel.TypeDiscovery
{
    public class AlreadyInDomainAssemblyResolver : IAlreadyInDomainAssemblyResolver
    {
        /// <summary>
        /// Guards assemblyCache: ResolveAssembly reads under the read lock, AssemblyLoaded writes
        /// under the write lock.
        /// </summary>
        private readonly ReaderWriterLockSlim loadLock;
        /// <summary>
        /// Keyed by simple assembly name and built on first access to Value.
        /// </summary>
        private readonly Lazy<Dictionary<string, Assembly>> assemblyCache;
        private readonly AppDomain appDomain;

        public static IDisposable UseInScope()
        {
            var inst = new AlreadyInDomainAssemblyResolver();
            // Enable runs here, and Disable is handed to the returned scope object.
            return new ActionScopeLight(inst.Enable, inst.Disable);
        }

        public AlreadyInDomainAssemblyResolver() : this(AppDomain.CurrentDomain)
        {
        }

        public AlreadyInDomainAssemblyResolver(AppDomain domain)
        {
            this.loadLock = new ReaderWriterLockSlim();
            this.assemblyCache = new Lazy<Dictionary<string, Assembly>>(this.InitializeLoadedAssemblies);
            this.appDomain = domain;
        }

        private Dictionary<string, Assembly> InitializeLoadedAssemblies()
        {
            return this.appDomain.GetAssemblies().ToDictionaryUseLastValue(x => x.GetName().Name);
        }

        public void Enable()
        {
            this.appDomain.AssemblyResolve += this.ResolveAssembly;
            this.appDomain.AssemblyLoad += this.AssemblyLoaded;
        }

        public void Disable()
        {
            this.appDomain.AssemblyResolve -= this.ResolveAssembly;
            this.appDomain.AssemblyLoad -= this.AssemblyLoaded;
        }


        private Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            var assemblyName = new AssemblyName(args.Name);

            // The first resolve request builds the map here, inside the read lock.
            using (this.loadLock.ReadScope())
            {
                if (this.assemblyCache.Value.TryGetValue(assemblyName.Name, out Assembly assembly))
                {
                    return assembly;
                }
            }
            // Null tells the runtime this handler could not resolve the name, so normal resolution
            // failure or other handlers apply.
            return null;
        }

        private void AssemblyLoaded(object sender, AssemblyLoadEventArgs args)
        {
            // Until the map is built, loads are skipped: the lazy initializer reads GetAssemblies
            // later, and that result already includes this assembly.
            if (!this.assemblyCache.IsValueCreated)
            {
                return;
            }

            var assemblyName = args.LoadedAssembly.GetName();

            using (this.loadLock.WriteScope())
            {
                // The indexer overwrites, so the most recently loaded assembly with a given simple
                // name wins.
                this.assemblyCache.Value[assemblyName.Name] = args.LoadedAssembly;
            }
        }
    }
}

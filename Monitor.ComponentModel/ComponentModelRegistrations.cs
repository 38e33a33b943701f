/*
 * Registers this assembly's services with the IoC container. FileSystemAdapter is bound to fifteen
 * file and directory interfaces in one registration. Each other service is mapped one interface to
 * one implementation, and the context manager is registered as open generic types. Every
 * registration uses IocLifeStyle.Singleton except ISleepHelper, which uses
 * IocLifeStyle.ScopedPerCompany.
 */
using Monitor.ComponentModel.Globalization;
using Monitor.ComponentModel.Installation;
using Monitor.ComponentModel.Ioc;
using Monitor.ComponentModel.ObjectModel;
using Monitor.ComponentModel.Utils;
using Monitor.ComponentModel.Utils.Compression;
using Monitor.ComponentModel.Utils.Crypto;
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.ComponentModel.Utils.Mail;
using Monitor.ComponentModel.Utils.Security;
using Monitor.ComponentModel.Utils.Threading;
using Monitor.ComponentModel.Net;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Holds no state; all the work happens in Register, against whatever registrator the caller
    /// passes in.
    /// </summary>
    public class ComponentModelRegistrations:IDependencyRegistrator
    {
        /// <summary>
        /// To add a service, add one Register call that names its interface, its implementation
        /// class and its lifestyle. Keep the lifestyle in line with the neighbouring entries unless
        /// the service needs different scoping.
        /// </summary>
        public void Register(IIocRegistrator registrator)
        {
            // One implementation type, FileSystemAdapter, is registered for all fifteen listed
            // interfaces in a single call. That class is therefore expected to implement every
            // interface in this array, so any interface added here must also be implemented there.
            registrator.Register(new[]
            {
                typeof(IBinaryFileWriter),
                typeof(IBinaryFileReader),
                typeof(IDirectoryScanner),
                typeof(IDirectoryDeleter),
                typeof(IDirectoryCreator),
                typeof(IDirectoryChecker),
                typeof(IDirectoryAdapters),
                typeof(IFileAdapters),
                typeof(IFileChecker),
                typeof(IFileDeleter),
                typeof(IFileInfoReader),
                typeof(ITemporaryFolders),
                typeof(IFileCopier),
                typeof(IFileSizeProvider),
                typeof(IFileAttributes)
            }, typeof(FileSystemAdapter), IocLifeStyle.Singleton, null);
            // In the generic overload, the first type argument is the service interface and the
            // second is its implementation. The argument gives the lifestyle.
            registrator.Register<ISubjectIdentityProviderFactory, SubjectIdentityProviderFactory>(IocLifeStyle.Singleton);
            registrator.Register<IPathEx, PathEx>(IocLifeStyle.Singleton);
            registrator.Register<IObjectPropertyStateComparerFactory, ObjectPropertyStateComparerFactory>(IocLifeStyle.Singleton);
            registrator.Register<IDynamicRichTextCopier, DynamicRichTextCopier>(IocLifeStyle.Singleton);
            registrator.Register<IDynamicPhraseCopier, DynamicPhraseCopier>(IocLifeStyle.Singleton);
            registrator.Register<IThreadFactory, ThreadFactory>(IocLifeStyle.Singleton);
            registrator.Register<ITokenEncoder, TokenEncoder>(IocLifeStyle.Singleton);
            registrator.Register<IPathHelper, PathHelper>(IocLifeStyle.Singleton);
            registrator.Register<IProtectedDataHelper, ProtectedDataHelper>(IocLifeStyle.Singleton);
            registrator.Register<IIntegerAppender, IntegerAppender>(IocLifeStyle.Singleton);
            registrator.Register<IHttpWebRequestFactory, HttpWebRequestFactory>(IocLifeStyle.Singleton);
            registrator.Register<IMemoryStreamFactory, MemoryStreamFactory>(IocLifeStyle.Singleton);
            registrator.Register<IZipFileFactory, ZipFileFactory>(IocLifeStyle.Singleton);
            registrator.Register<IZipFileEntryFactorySelector, ZipFileEntryFactorySelector>(IocLifeStyle.Singleton);
            registrator.Register<IUpwardDirectoryTraverser, UpwardDirectoryTraverser>(IocLifeStyle.Singleton);
            registrator.Register<IFileNameVariableReplacer, FileNameVariableReplacer>(IocLifeStyle.Singleton);
            registrator.Register<ICultureInfoProvider, CultureInfoProvider>(IocLifeStyle.Singleton);
            // SleepHelper is the only one of the one-to-one mappings here that uses
            // IocLifeStyle.ScopedPerCompany rather than Singleton. Changing it to Singleton would
            // change how its instances are scoped.
            registrator.Register<ISleepHelper, SleepHelper>(IocLifeStyle.ScopedPerCompany);
            registrator.Register<IMonitorCompanyConfigurationLocator, MonitorCompanyConfigurationLocator>(IocLifeStyle.Singleton);
            registrator.Register<ICancellationTokenSourceFactory, CancellationTokenSourceFactory>(IocLifeStyle.Singleton);
            registrator.Register<ISignatureVerifier, DefaultSignatureVerifier>(IocLifeStyle.Singleton);

            registrator.Register<IDirectoryInfoAdapterFactory, DirectoryInfoAdapterFactory>(IocLifeStyle.Singleton);
            registrator.Register<IUserAccessRightsHelper, UserAccessRightsHelper>(IocLifeStyle.Singleton);
            registrator.Register<IStreamHasher, StreamHasher>(IocLifeStyle.Singleton);
            registrator.Register<IDnsHelper, DnsHelper>(IocLifeStyle.Singleton);
            // This registration is closed over IHasIdentity. It therefore covers requests for
            // IIdentityEqualityComparer<IHasIdentity> only, not the same interface with other type
            // arguments.
            registrator.Register<IIdentityEqualityComparer<IHasIdentity>, IdentityEqualityComparer<IHasIdentity>>(IocLifeStyle.Singleton);
            registrator.Register<IDriveInfoProvider, DriveInfoProvider>(IocLifeStyle.Singleton);
            registrator.Register<ISmtpClientFactory, SmtpClientFactory>(IocLifeStyle.Singleton);
            registrator.Register<IMailMessageFactory, MailMessageFactory>(IocLifeStyle.Singleton);
            registrator.Register<IFileInfoAdapterFactory, FileInfoAdapterFactory>(IocLifeStyle.Singleton);
            registrator.Register<IFileInfoHelper, FileInfoHelper>(IocLifeStyle.Singleton);
            registrator.Register<IIsImplementedByInterfaceTypeFilterFactory, IsImplementedByInterfaceTypeFilterFactory>(IocLifeStyle.Singleton);
            registrator.Register<ICollectionHelper, CollectionHelper>(IocLifeStyle.Singleton);
            registrator.Register<IActionHelper, ActionHelper>(IocLifeStyle.Singleton);
            registrator.Register<IFuncHelper, FuncHelper>(IocLifeStyle.Singleton);
            registrator.Register<IInstanceDecoratorDefinitionBuilderFactory, InstanceDecoratorDefinitionBuilderFactory>(IocLifeStyle.Singleton);
            registrator.Register<IInstanceDecorator, InstanceDecorator>(IocLifeStyle.Singleton);
            registrator.Register<IAppTypeFilter, AppTypeFilter>(IocLifeStyle.Singleton);
            registrator.Register<IWebAppTypeFilter, WebAppTypeFilter>(IocLifeStyle.Singleton);
            registrator.Register<IBase64Converter, Base64Converter>(IocLifeStyle.Singleton);
            registrator.Register<ITypeTokenMapper, TypeTokenMapper>(IocLifeStyle.Singleton);
            registrator.Register<IStringCoalescer, StringCoalescer>(IocLifeStyle.Singleton);
            registrator.Register<IValueHelper, ValueHelper>(IocLifeStyle.Singleton);

            registrator.Register<ICountryPackageToKnownOptionResolver, CountryPackageToKnownOptionResolver>(IocLifeStyle.Singleton);
            registrator.Register<ICountryPackageTypeResolver, CountryPackageTypeResolver>(IocLifeStyle.Singleton);
            registrator.Register<IAsyncDelayer, AsyncDelayer>(IocLifeStyle.Singleton);
            registrator.Register<IGuidGenerator, GuidGenerator>(IocLifeStyle.Singleton);
            registrator.Register<IFolderCopier, FolderCopier>(IocLifeStyle.Singleton);

            // These are open generic definitions, so AsyncAwareContextManager<> serves both
            // IContextResolver<> and IContextManager<> for each type argument. One class can then
            // both set the current context and resolve it.
            registrator.Register(new[] {typeof(IContextResolver<>),typeof(IContextManager<>) },typeof(AsyncAwareContextManager<>), IocLifeStyle.Singleton, null);

        }
    }
}

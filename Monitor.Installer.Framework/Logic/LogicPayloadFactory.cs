/*
 * Turns a PackageManager's state and one or two packages into a LogicPayload for install logic.
 * CreatePayload makes the root and database paths absolute and copies the database into
 * data-contract types through CreateDatabase, ConvertPackage and ConvertProduct. It also encodes
 * an optional context object. Encoding uses a cached generic definition of
 * DataContractEncoder.EncodeToBase64, closed by reflection over the context's runtime type, so the
 * concrete type is encoded rather than object.
 */
namespace Monitor.Installer.Framework.Logic
{
    using Monitor.ComponentModel;
    using Monitor.Installer.Framework.General;
    using Monitor.Installer.Framework.Packaging.Filesystem;
    using PackageManagement;
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography;

    public class LogicPayloadFactory
    {
        /// <summary>
        /// Open generic method definition, built once in the static constructor and closed per call
        /// in EncodePayload.
        /// </summary>
        private static readonly MethodInfo s_encoderBaseMethod;

        static LogicPayloadFactory()
        {
            // GetGenericMethodDefinition drops the object type argument taken from the lambda,
            // leaving an open method that MakeGenericMethod can later close over any type.
            s_encoderBaseMethod = SignatureOf.Method(() => DataContractEncoder.EncodeToBase64<object>( null, DataProtectionScope.CurrentUser )).GetGenericMethodDefinition();
        }

        /// <summary>
        /// Creates a new <see cref="LogicPayload"/> for a given <paramref name="action"/> and <paramref name="manager"/> and <paramref name="packageInformation"/>.
        /// </summary>
        public static LogicPayload CreatePayload( OperationType action, PackageManagement.PackageManager manager, PackageInformation packageInformation, PackageInformation newPackageInformation = null, object dataContext = null )
        {
            // Made absolute once and reused for both RootDirectory and the log path. For example,
            // on Windows a root folder "Inst" with working directory C:\Work gives C:\Work\Inst
            // and C:\Work\Inst\Logs\InstallLogic.log.
            var root = Path.GetFullPath( manager.RootFolder );

            // PayloadVersion is always 1. CertificateLocation is copied as given, without
            // GetFullPath, unlike the database path and root. Package and NewPackage are null when
            // the matching argument is null.
            return new LogicPayload
            {
                PayloadVersion = 1,
                Action = action,
                InstallationTargetType = manager.InstallationTargetType,
                CertificateLocation = manager.CertificatePath,
                Context = CreateContextPayload( dataContext ),
                Database = CreateDatabase( manager.Database ),
                DatabasePath = Path.GetFullPath( manager.DatabasePath ),
                LogLocation = Path.Combine( root, "Logs", "InstallLogic.log" ),
                Package = ConvertPackage( packageInformation ),
                NewPackage = ConvertPackage( newPackageInformation ),
                RootDirectory = root
            };
        }

        /// <summary>
        /// Encodes the given Data Context
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        private static DataContext CreateContextPayload( object dataContext )
        {
            // A missing context gives a null Context rather than an empty DataContext.
            if (dataContext == null)
            {
                return null;
            }

            // GetType yields the runtime type, so a derived object is encoded as itself; for
            // example, a context of type My.Ns.Ctx gets the format
            // "DataContractEncoder/My.Ns.Ctx".
            var type = dataContext.GetType();
            return new DataContext
            {
                PayloadFormat = $"DataContractEncoder/{type.FullName}",
                PayloadData = EncodePayload( type, dataContext )
            };
        }

        /// <summary>
        /// Encodes the payload with reflection
        /// </summary>
        /// <param name="actualContextType">The actual context type.</param>
        /// <param name="dataContext">The data context.</param>
        private static string EncodePayload( Type actualContextType, object dataContext )
        {
            // Calls EncodeToBase64<T> with T set to the runtime type and the CurrentUser scope,
            // then casts the result to string. As with any MethodInfo.Invoke, an exception thrown
            // inside the encoder arrives wrapped in TargetInvocationException.
            return (string) s_encoderBaseMethod.MakeGenericMethod( actualContextType ).Invoke( null, new[] { dataContext, DataProtectionScope.CurrentUser } );
        }

        /// <summary>
        /// Converts the package.
        /// </summary>
        private static PackageData ConvertPackage( PackageInformation packageInformation )
        {
            return packageInformation == null ? null : new PackageData
            {
                CreatedBy = packageInformation.CreatedBy,
                CreatedWhen = packageInformation.CreatedWhen,
                Directory = GetFirstFolder( packageInformation.Filesystem.Nodes ),
                PackageId = packageInformation.PackageId,
                ProductId = packageInformation.ProductId,
                Version = packageInformation.Version.ToString( 4 )
            };
        }

        /// <summary>
        /// Gets the first folder node name from a list of nodes
        /// </summary>
        /// <param name="nodes">The nodes.</param>
        private static string GetFirstFolder( System.Collections.Generic.List<Node> nodes )
        {
            // A null list, an empty list or a list with no folder node all give null; otherwise
            // the result is the name of the first folder node in list order.
            return nodes?.FirstOrDefault( x => x.NodeType == NodeType.Folder )?.Name;
        }

        /// <summary>
        /// Creates the database state for the given database.
        /// </summary>
        private static DatabaseState CreateDatabase( PackageManagement.Database database )
        {
            // ToList materializes each sequence, so the payload holds fixed lists rather than lazy
            // queries over the manager's database. AllActiveOptions merges every company's
            // activated options and drops duplicates; for example, companies with {1, 2} and {2,
            // 5} give {1, 2, 5}.
            return new DatabaseState
            {
                Environment = database.Environment,
                Identifiers = database.ProductIdentifiers,
                SystemName = database.SystemName,
                ValidThroughDate = database.ValidThroughDate,
                InstalledPackages = database.InstalledPackages.Select( x => ConvertPackage( x ) ).ToList(),
                Products = database.Products.Select( x => ConvertProduct( x ) ).ToList(),
                AllActiveOptions = database.Companies.SelectMany( c => c.ActivatedOptions ).Distinct().ToList()
            };
        }

        /// <summary>
        /// Converts the product.
        /// </summary>
        private static ProductData ConvertProduct( PackageManagement.Product product )
        {
            // Field-by-field copy of the product's text and flags into the serializable form;
            // nothing is computed.
            return new ProductData
            {
                Description = product.Description,
                Id = product.Id,
                IsClientInstallation = product.IsClientInstallation,
                IsMandatory = product.IsMandatory,
                IsRestricted = product.IsRestricted,
                IsStandAlone = product.IsStandAlone,
                IsSystemComponent = product.IsSystemComponent,
                IsUnavailable = product.IsUnavailable,
                IsVersionRestricted = product.IsVersionRestricted,
                Name = product.Name
            };
        }
    }
}

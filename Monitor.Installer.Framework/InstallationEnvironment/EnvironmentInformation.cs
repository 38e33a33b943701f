/*
 * Describes one installation environment as a data contract. The DataMember Order values fix the
 * serialized member order, from Type at 0 through AccountingDataUploadCreationDate at 5.
 * FromInterface builds an instance from any IEnvironmentInformation.
 */
namespace Monitor.Installer.Framework.InstallationEnvironment
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class EnvironmentInformation : IEnvironmentInformation
    {
        [DataMember(Order = 0)]
        public EnvironmentType Type { get; set; }
        [DataMember(Order = 1)]
        public EnvironmentStatus Status { get; set; }
        [DataMember(Order = 2)]
        public string Name { get; set; }
        [DataMember(Order = 3)]
        public long Id { get; set; }
        [DataMember(Order = 4)]
        public DateTime CreatedWhen { get; set; }
        [DataMember(Order = 5)]
        public DateTime? AccountingDataUploadCreationDate { get; set; }

        /// <summary>
        /// Copies the interface values. Status is not copied and keeps its default.
        /// </summary>
        public static EnvironmentInformation FromInterface( IEnvironmentInformation other )
        {
            // A null argument throws NullReferenceException at the first member read. The nullable
            // upload date is copied as is, including null.
            return new EnvironmentInformation
            {
                Id = other.Id,
                Name = other.Name,
                Type = other.Type,
                CreatedWhen = other.CreatedWhen,
                AccountingDataUploadCreationDate = other.AccountingDataUploadCreationDate
            };
        }
    }
}

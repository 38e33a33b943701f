/*
 * Data contract for one search hit, serialized with members in a fixed order from 1 to 9. The Id
 * key is written to JSON through BusinessKeyJsonConverter.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Monitor.ComponentModel;

[DataContract]
[Guid("32C294BB-BE46-4C70-995A-491C14258A17")]
public class GenericSearchResult
{
    /// <summary>
    /// Neither this field, nor EntityType, nor the DisplayType property has a DataMember, so all
    /// three are left out of the contract and are lost after a serialization round trip.
    /// </summary>
    [IgnoreDataMember]
    private Type displayType;

    [DataMember(Order = 1)]
    [JsonConverter(typeof(BusinessKeyJsonConverter))]
    public IBusinessKey Id { get; set; }

    [DataMember(Order = 2)]
    public string Code { get; set; }

    [DataMember(Order = 3)]
    public string Description { get; set; }

    [DataMember(Order = 4)]
    public string DocumentName { get; set; }

    [DataMember(Order = 5)]
    public decimal Score { get; set; }

    [DataMember(Order = 6)]
    public DataType DataType { get; set; }

    [DataMember(Order = 7)]
    public DateTimeOffset CreatedWhen { get; set; }

    [DataMember(Order = 8)]
    public string CreatedBy { get; set; }

    [DataMember(Order = 9)]
    public long? DescriptionId { get; set; }

    [IgnoreDataMember]
    public Type EntityType { get; set; }

    public Type DisplayType
    {
        get => displayType;
        set => displayType = value;
    }

    public GenericSearchResult()
    {
    }
}

/*
 * Three values, 0 to 2, each tagged with a Translation attribute key.
 */
namespace Monitor.ComponentModel
{
	public enum DataType
	{
		[Translation(11330)]
		Basic = 0,

		[Translation(11331)]
		Order = 1,

		[Translation(64941)]
		Other = 2
	}
}

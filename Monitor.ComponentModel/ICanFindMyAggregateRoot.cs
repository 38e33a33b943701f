/*
 * Contract for identified objects that expose an aggregate root and a change-log identifier.
 */
namespace Monitor.ComponentModel
{
	public interface ICanFindMyAggregateRoot : IHasIdentity, IAggregateRootProvider
	{
		string GetChangeLogIdentifier(IChangeLogContext ctx);
	}
}

/*
 * A translation that also has an identity and a readable, writable Text.
 */
namespace Monitor.ComponentModel
{
	public interface IDynamicTranslation : ITranslation, IHasIdentity
	{
		string Text { get; set; }
	}
}

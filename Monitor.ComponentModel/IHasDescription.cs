/*
 * Gives an object a description held as a readable, settable DynamicPhrase.
 */
namespace Monitor.ComponentModel
{
	public interface IHasDescription
	{
		DynamicPhrase Description { get; set; }
	}
}

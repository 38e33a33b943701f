/*
 * Wraps a help topic number, and ToString turns it into a path, so topic 42 gives "/42".
 */
namespace Monitor.ComponentModel;

public class HelpId
{
    /// <summary>
    /// Undefined uses topic 0.
    /// </summary>
    public static HelpId Undefined = new HelpId { TopicId = 0 };

    public static HelpId Create(ushort topicId)
    {
        return new HelpId { TopicId = topicId };
    }

    public ushort TopicId { get; private set; }

    public override string ToString()
    {
        return "/" + TopicId.ToString();
    }
}

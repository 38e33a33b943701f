namespace Monitor.ComponentModel;

/// <summary>
/// Mail copy method.
/// </summary>
public enum MailCopyMethod
{
    /// <summary>
    /// No copies.
    /// </summary>
    [Translation(55095)] NoCopy,
    /// <summary>
    /// Copy to CC.
    /// </summary>
    [Translation(55096)] CopyCc,
    /// <summary>
    /// Copy to BCC.
    /// </summary>
    [Translation(55097)] CopyBcc
}

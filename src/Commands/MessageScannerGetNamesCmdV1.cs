namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Get list of scanners command.
/// </summary>
public class MessageScannerGetNamesCmdV1 : MessageCommandBase
{
    public MessageScannerGetNamesCmdV1()
    { }

    /// <summary>
    /// The name argument is ignored.
    /// </summary>
    public MessageScannerGetNamesCmdV1(string name)
    { }
}

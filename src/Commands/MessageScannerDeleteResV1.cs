namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Response to scanner delete command.
/// </summary>
public class MessageScannerDeleteResV1 : MessageResponseBase
{
    public MessageScannerDeleteResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScannerDeleteResV1(
        MessageCommandBase command) : base(command)
    { }
}

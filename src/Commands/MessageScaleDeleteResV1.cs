namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Response to scale delete command.
/// </summary>
public class MessageScaleDeleteResV1 : MessageResponseBase
{
    public MessageScaleDeleteResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScaleDeleteResV1(
        MessageCommandBase command) : base(command)
    { }
}

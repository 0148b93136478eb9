namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Scanner create or update response. 
/// </summary>
public class MessageScannerCreateUpdateSerialResV1 : MessageResponseBase
{
    public MessageScannerCreateUpdateSerialResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScannerCreateUpdateSerialResV1(MessageCommandBase command) : base(command)
    { }
}

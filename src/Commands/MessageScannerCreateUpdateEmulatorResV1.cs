namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Scanner create or update response. 
/// </summary>
public class MessageScannerCreateUpdateEmulatorResV1 : MessageResponseBase
{
    public MessageScannerCreateUpdateEmulatorResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScannerCreateUpdateEmulatorResV1(MessageCommandBase command) : base(command)
    { }
}

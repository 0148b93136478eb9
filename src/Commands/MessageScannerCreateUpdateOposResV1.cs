namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Scanner create or update response. 
/// </summary>
public class MessageScannerCreateUpdateOposResV1 : MessageResponseBase
{
    public MessageScannerCreateUpdateOposResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScannerCreateUpdateOposResV1(MessageCommandBase command) : base(command)
    { }
}

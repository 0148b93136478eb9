namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Response to scale create or update OPOS command. 
/// </summary>
public class MessageScaleCreateUpdateOposResV1 : MessageResponseBase
{
    public MessageScaleCreateUpdateOposResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScaleCreateUpdateOposResV1(MessageCommandBase command) : base(command)
    { }
}

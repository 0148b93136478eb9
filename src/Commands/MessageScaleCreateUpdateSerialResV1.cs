namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Response to scale create or update command. 
/// </summary>
public class MessageScaleCreateUpdateSerialResV1 : MessageResponseBase
{
    public MessageScaleCreateUpdateSerialResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScaleCreateUpdateSerialResV1(MessageCommandBase command) : base(command)
    { }
}

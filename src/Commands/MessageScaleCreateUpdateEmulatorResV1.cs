namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Response to scale create or update emulator command. 
/// </summary>
public class MessageScaleCreateUpdateEmulatorResV1 : MessageResponseBase
{
    public MessageScaleCreateUpdateEmulatorResV1()
    { }

    /// <summary>
    /// Takes the command's CommandID for correlation.
    /// </summary>
    public MessageScaleCreateUpdateEmulatorResV1(MessageCommandBase command) : base(command)
    { }
}

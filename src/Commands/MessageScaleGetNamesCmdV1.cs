namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Get list of scales command.
/// </summary>
public class MessageScaleGetNamesCmdV1 : MessageCommandBase
{
    public MessageScaleGetNamesCmdV1()
    { }

    /// <summary>
    /// The name argument is ignored, since the command has no filter fields.
    /// </summary>
    public MessageScaleGetNamesCmdV1(string name)
    { }
}

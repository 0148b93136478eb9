/*
 * Asks for the named scale to be deleted. Name must be present when deserializing, and
 * construction assigns a fresh CommandID.
 */
namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Scale delete command.
/// </summary>
public class MessageScaleDeleteCmdV1 : MessageCommandBase
{
    [JsonRequired]
    public string Name { get; set; }

    public MessageScaleDeleteCmdV1()
    { }

    public MessageScaleDeleteCmdV1(string name)
    {
        Name = name;
    }
}

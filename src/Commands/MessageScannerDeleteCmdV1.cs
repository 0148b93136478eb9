/*
 * Asks for the named scanner to be deleted. Name must be present when deserializing, and
 * construction assigns a fresh CommandID.
 */
namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Scanner delete command.
/// </summary>
public class MessageScannerDeleteCmdV1 : MessageCommandBase
{
    [JsonRequired]
    public string Name { get; set; }

    public MessageScannerDeleteCmdV1()
    { }

    public MessageScannerDeleteCmdV1(string name)
    {
        Name = name;
    }
}

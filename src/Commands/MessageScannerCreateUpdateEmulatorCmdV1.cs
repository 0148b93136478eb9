using System.Text.Json.Serialization;

namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Scanner create or update command. 
/// Updates scanner settings if scanner with the given name already exists.
/// Replaces existing scanner with different type if found and clears its data.
/// </summary>
public class MessageScannerCreateUpdateEmulatorCmdV1 : MessageCommandBase
{
    /// <summary>
    /// Name is the key for creating or updating the scanner.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    public MessageScannerCreateUpdateEmulatorCmdV1()
    { }

    public MessageScannerCreateUpdateEmulatorCmdV1(string name)
    {
        Name = name;
    }
}

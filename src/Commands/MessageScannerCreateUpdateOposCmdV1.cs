namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Scanner create or update command. 
/// Updates scanner settings if scanner with the given name already exists.
/// Replaces existing scanner with different type if found and clears its data.
/// </summary>
public class MessageScannerCreateUpdateOposCmdV1 : MessageCommandBase
{
    /// <summary>
    /// Name is the key; DeviceName selects the OPOS device.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    /// <summary>
    /// Scanner OPOS device name.
    /// </summary>
    [JsonRequired]
    public string DeviceName { get; set; }

    public MessageScannerCreateUpdateOposCmdV1()
    { }

    public MessageScannerCreateUpdateOposCmdV1(
        string name,
        string deviceName)
    {
        Name = name;
        DeviceName = deviceName;
    }
}

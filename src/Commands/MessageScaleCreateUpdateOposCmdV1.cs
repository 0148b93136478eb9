namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Scale create or update command. 
/// Updates scale settings if scale with the given name already exists.
/// Replaces existing scale with different type if found and clears its data.
/// </summary>
public class MessageScaleCreateUpdateOposCmdV1 : MessageCommandBase
{
    /// <summary>
    /// Name is the key for create or update.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    /// <summary>
    /// Scale OPOS device name.
    /// </summary>
    [JsonRequired]
    public string DeviceName { get; set; }

    /// <summary>
    /// Enable automatic weight polling from scale.
    /// </summary>
    [JsonRequired]
    public bool Polling { get; set; }

    public MessageScaleCreateUpdateOposCmdV1()
    { }

    /// <summary>
    /// All three values are required on the wire, including Polling set to false.
    /// </summary>
    public MessageScaleCreateUpdateOposCmdV1(
        string name,
        string deviceName,
        bool polling)
    {
        Name = name;
        DeviceName = deviceName;
        Polling = polling;
    }
}

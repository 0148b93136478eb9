namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Scale create or update command. 
/// Updates scale settings if scale with the given name already exists.
/// Replaces existing scale with different type if found and clears its data.
/// </summary>
public class MessageScaleCreateUpdateEmulatorCmdV1 : MessageCommandBase
{
    /// <summary>
    /// Name is the key used to find the existing scale for the update.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    public MessageScaleCreateUpdateEmulatorCmdV1()
    { }

    public MessageScaleCreateUpdateEmulatorCmdV1(string name)
    {
        Name = name;
    }
}

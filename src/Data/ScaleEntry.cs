/*
 * Pairs a scale name with its type text for list responses. Both fields must appear in incoming
 * JSON.
 */
namespace Valtatia.HardwareInterface.DataModels.Data;

using System.Text.Json.Serialization;

public class ScaleEntry
{
    [JsonRequired]
    public string Name { get; set; }

    [JsonRequired]
    public string Type { get; set; }

    public ScaleEntry()
    {
    }

    public ScaleEntry(string name, string type)
    {
        Name = name;
        Type = type;
    }
}

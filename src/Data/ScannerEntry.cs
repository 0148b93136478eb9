/*
 * Pairs a scanner name with its type text for list responses. Both fields must appear in incoming
 * JSON.
 */
namespace Valtatia.HardwareInterface.DataModels.Data;

using System.Text.Json.Serialization;

public class ScannerEntry
{
    [JsonRequired]
    public string Name { get; set; }

    [JsonRequired]
    public string Type { get; set; }

    public ScannerEntry()
    {
    }

    public ScannerEntry(string name, string type)
    {
        Name = name;
        Type = type;
    }
}

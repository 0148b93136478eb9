namespace Valtatia.HardwareInterface.DataModels;

using System.Text.Json.Serialization;

/// <summary>
/// Scan event
/// </summary>
public class MessageScanEvent : MessageBase
{
    /// <summary>
    /// Name identifies the scanner; Barcode is required and carries the scanned text.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    [JsonRequired]
    public string Barcode { get; set; }

    /// <summary>
    /// Parameterless constructor for JSON serialization. DON'T delete it!
    /// </summary>
    public MessageScanEvent()
    { }

    public MessageScanEvent(string name, string barcode)
    {
        Name = name;
        Barcode = barcode;
    }
}

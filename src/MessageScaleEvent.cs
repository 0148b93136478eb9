/*
 * Reports a scale reading under a scale name. It carries a status and optional gross, net, tare
 * and price values, each left out of the JSON when null.
 */
namespace Valtatia.HardwareInterface.DataModels;

using System.Text.Json.Serialization;

/// <summary>
/// Scale event
/// </summary>
public class MessageScaleEvent : MessageBase
{
    [JsonRequired]
    public string Name { get; set; }

    /// <summary>
    /// Written as the member name, for example "Timeout", rather than a number, so renaming a
    /// member changes the wire format.
    /// </summary>
    [JsonRequired]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public ScaleStatus Status { get; set; }

    /// <summary>
    /// A null value is omitted on write, and a missing property reads back as null, so absent and
    /// null look the same to a receiver.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? GrossWeight { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? NetWeight { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? Tare { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? Price { get; set; }

    /// <summary>
    /// Parameterless constructor for JSON serialization. DON'T delete it!
    /// </summary>
    public MessageScaleEvent()
    { }

    public MessageScaleEvent(string name, ScaleStatus status, decimal? grossWeight, decimal? netWeight, decimal? tare, decimal? price)
    {
        Name = name;
        Status = status;
        GrossWeight = grossWeight;
        NetWeight = netWeight;
        Tare = tare;
        Price = price;
    }
}

/// <summary>
/// The wire uses these names, not their numeric values 0 and 1, because Status has a string
/// converter.
/// </summary>
public enum ScaleStatus
{
    Online,
    Timeout
}

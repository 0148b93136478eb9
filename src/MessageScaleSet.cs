namespace Valtatia.HardwareInterface.DataModels;

using System.Text.Json.Serialization;

/// <summary>
/// Scale set tare and product
/// </summary>
public class MessageScaleSet : MessageBase
{
    /// <summary>
    /// The event is matched to its scale by Name.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    /// <summary>
    /// Tare is a required non-nullable value, so an explicit zero must be sent to clear it.
    /// </summary>
    [JsonRequired]
    public decimal Tare { get; set; }

    /// <summary>
    /// Product and Price may be omitted, and null is not written.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Product { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? Price { get; set; }

    /// <summary>
    /// Parameterless constructor for JSON serialization. DON'T delete it!
    /// </summary>
    public MessageScaleSet()
    { }

    public MessageScaleSet(string name, decimal tare, string product, decimal? price)
    {
        Name = name;
        Tare = tare;
        Product = product;
        Price = price;
    }
}

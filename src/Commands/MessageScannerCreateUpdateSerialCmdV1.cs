using System.Text.Json.Serialization;

namespace Valtatia.HardwareInterface.DataModels.Commands;

/// <summary>
/// Scanner create or update command. 
/// Updates scanner settings if scanner with the given name already exists.
/// Replaces existing scanner with different type if found and clears its data.
/// </summary>
public class MessageScannerCreateUpdateSerialCmdV1 : MessageCommandBase
{
    /// <summary>
    /// Same line settings as the scale serial command, but without init, enquire or regex fields.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    /// <summary>
    /// Name of the COM port the scanner is connected to, ex. "COM1".
    /// </summary>
    [JsonRequired]
    public string ComPort { get; set; }

    /// <summary>
    /// BaudRate in bits/sec
    /// </summary>
    [JsonRequired]
    public int BaudRate { get; set; }

    /// <summary>
    /// Parity bit of the byte format
    /// </summary>
    [JsonRequired]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public Parity Parity { get; set; }

    /// <summary>
    /// Number of data bits in a word 5-8
    /// </summary>
    [JsonRequired]
    public int DataBits { get; set; }

    /// <summary>
    /// Number of stop bits used
    /// </summary>
    [JsonRequired]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public StopBits StopBits { get; set; }

    /// <summary>
    /// RTS/CTS Enabled
    /// </summary>
    [JsonRequired]
    public bool RtsCts { get; set; }

    /// <summary>
    /// DSR/DTR Enabled
    /// </summary>
    [JsonRequired]
    public bool DsrDtr { get; set; }

    /// <summary>
    /// XON/XOFF Enabled
    /// </summary>
    [JsonRequired]
    public bool XOnXOff { get; set; }

    public MessageScannerCreateUpdateSerialCmdV1()
    { }

    /// <summary>
    /// Argument order matches the property order; the adjacent bools are easy to swap by mistake.
    /// </summary>
    public MessageScannerCreateUpdateSerialCmdV1(
        string name,
        string comPort,
        int baudRate,
        Parity parity,
        int dataBits,
        StopBits stopBits,
        bool rtsCts,
        bool dsrDtr,
        bool xOnXOff)
    {
        Name = name;
        ComPort = comPort;
        BaudRate = baudRate;
        Parity = parity;
        DataBits = dataBits;
        StopBits = stopBits;
        RtsCts = rtsCts;
        DsrDtr = dsrDtr;
        XOnXOff = xOnXOff;
    }
}

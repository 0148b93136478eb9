namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Scale create or update command. 
/// Updates scale settings if scale with the given name already exists.
/// Replaces existing scale with different type if found and clears its data.
/// </summary>
public class MessageScaleCreateUpdateSerialCmdV1 : MessageCommandBase
{
    /// <summary>
    /// Name is the key for create or update; the serial settings below replace the previous ones.
    /// </summary>
    [JsonRequired]
    public string Name { get; set; }

    /// <summary>
    /// Name of the COM port the scale is connected to, ex. "COM1".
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

    /// <summary>
    /// Init bytes HEX string, ex. 0D 0A 03 06 CC 33", only space char is supported.
    /// </summary>
    public string InitHex { get; set; }

    /// <summary>
    /// Enquire bytes HEX string, ex. 0D 0A 03 06 CC 33", only space char is supported.
    /// </summary>

    public string EnquireHex { get; set; }

    /// <summary>
    /// Regex with named capture group "weight" for parsing incoming data, ex. "-?\d+\.\d"
    /// 
    /// .         - any char except \n
    /// \d        - any digit
    /// ?         - 0 or 1 occurence
    /// \.        - dot symbol
    /// (?=regex) - positive look ahead
    /// {x}       - x occurences
    /// CONST     - any constant
    /// </summary>
    [JsonRequired]
    public string WeightRegex { get; set; }

    public MessageScaleCreateUpdateSerialCmdV1()
    { }

    /// <summary>
    /// Argument order matches the property order; swapping any of the several bool or int values
    /// still compiles, so watch the order.
    /// </summary>
    public MessageScaleCreateUpdateSerialCmdV1(
        string name,
        string comPort,
        int baudRate,
        Parity parity,
        int dataBits,
        StopBits stopBits,
        bool rtsCts,
        bool dsrDtr,
        bool xOnXOff,
        string initHex,
        string enquireHex,
        string weightRegex)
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
        InitHex = initHex;
        EnquireHex = enquireHex;
        WeightRegex = weightRegex;
    }
}

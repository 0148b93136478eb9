/*
 * Checks that each message type survives a trip through JSON when written and read through
 * MessageBase. It also checks that the "$type" wire name comes first and that reading back gives
 * the same concrete type. RoundTrip serializes, checks the wire-name prefix, reads back, checks
 * the exact type and writes again to compare the text. RoundTripResponse adds a CommandID check on
 * top. Command tests round-trip the command first and build its response from the copy that was
 * read, so the response's CommandID has to come from read data. The last tests cover per-instance
 * CommandIDs and input that must be refused.
 */
namespace Valtatia.HardwareInterface.DataModels.Tests;

using System.Collections.Generic;
using System.Text.Json;
using Valtatia.HardwareInterface.DataModels.Commands;
using Valtatia.HardwareInterface.DataModels.Data;
using Xunit;

public class MessageTests
{
    /// <summary>
    /// Writes the message through MessageBase as a peer would, checks its "$type" wire name, reads it
    /// back through MessageBase and checks that what was read writes the same JSON.
    /// </summary>
    private static T RoundTrip<T>(MessageBase message, string wireName, out string json)
        where T : MessageBase
    {
        // The parameter is declared as MessageBase, so the generic argument is inferred as
        // MessageBase and the object is written through the base type, like in the calls below.
        json = JsonSerializer.Serialize(message);
        // The trailing comma means "$type" must be the first property and at least one property
        // must follow it. For example, wireName "ScanEvent" needs the text to begin
        // {"$type":"ScanEvent",.
        Assert.StartsWith($"{{\"$type\":\"{wireName}\",", json);
        // Assert.IsType passes only for exactly T, not for a type derived from it, and returns the
        // value already cast to T.
        T read = Assert.IsType<T>(JsonSerializer.Deserialize<MessageBase>(json));
        // Comparing whole strings catches any field dropped or changed on reading, and any change
        // in property order between the two writes.
        Assert.Equal(json, JsonSerializer.Serialize<MessageBase>(read));
        return read;
    }

    /// <summary>
    /// Round-trips a response built from the command, checks that it carries the command's CommandID and
    /// returns what was read.
    /// </summary>
    private static T RoundTripResponse<T>(MessageResponseBase response, MessageCommandBase command, string wireName)
        where T : MessageResponseBase
    {
        // The JSON text is discarded because response tests only check the concrete type and the
        // CommandID.
        T read = RoundTrip<T>(response, wireName, out _);
        // Matching CommandIDs show that the response took its ID from the command it was built
        // from.
        Assert.Equal(command.CommandID, read.CommandID);
        return read;
    }

    [Fact]
    public void ScaleEventSendsStatusByNameAndLeavesOutNullWeights()
    {
        // The argument list holds two nulls, and read.NetWeight and read.Price come back null.
        // GrossWeight 1.250 and Tare 0.050 must come back unchanged.
        var read = RoundTrip<MessageScaleEvent>(
            new MessageScaleEvent("Counter", ScaleStatus.Timeout, 1.250m, null, 0.050m, null), "ScaleEvent", out string json);

        // The exact text fixes three things: null weights are left out rather than written as
        // null, Status is written by name, and the decimals keep their three-place scale.
        Assert.Equal("{\"$type\":\"ScaleEvent\",\"Name\":\"Counter\",\"Status\":\"Timeout\",\"GrossWeight\":1.250,\"Tare\":0.050}", json);
        Assert.Equal((1.250m, 0.050m), (read.GrossWeight, read.Tare));
        Assert.Null(read.NetWeight);
        Assert.Null(read.Price);
    }

    [Fact]
    public void ScanEventCarriesNameAndBarcode()
    {
        var read = RoundTrip<MessageScanEvent>(new MessageScanEvent("Front", "4006381333931"), "ScanEvent", out _);

        Assert.Equal(("Front", "4006381333931"), (read.Name, read.Barcode));
    }

    [Fact]
    public void ScaleSetCarriesTareAndProduct()
    {
        var read = RoundTrip<MessageScaleSet>(new MessageScaleSet("Counter", 0.015m, "Apples", 2.49m), "ScaleSet", out _);

        Assert.Equal(("Counter", 0.015m, "Apples", 2.49m), (read.Name, read.Tare, read.Product, read.Price));
    }

    [Fact]
    public void ErrorResponseCarriesTheCommandIdAndText()
    {
        // This command only supplies the CommandID that the error response must carry.
        var command = new MessageScaleDeleteCmdV1("Counter");

        var read = RoundTrip<MessageResponseError>(new MessageResponseError(command, "No such scale"), "ErrorRes", out _);

        Assert.Equal((command.CommandID, "No such scale"), (read.CommandID, read.Error));
    }

    [Fact]
    public void ScaleCreateUpdateCommandsAndResponsesTravel()
    {
        // The response below is built from the read copy, not from the constructed command, so the
        // ID must have survived reading.
        var emulator = RoundTrip<MessageScaleCreateUpdateEmulatorCmdV1>(
            new MessageScaleCreateUpdateEmulatorCmdV1("Test"), "ScaleCreateUpdateEmulatorCmdV1", out _);
        Assert.Equal("Test", emulator.Name);
        RoundTripResponse<MessageScaleCreateUpdateEmulatorResV1>(
            new MessageScaleCreateUpdateEmulatorResV1(emulator), emulator, "ScaleCreateUpdateEmulatorResV1");

        // The hex strings and the regex travel as plain strings; the verbatim literal keeps the
        // regex backslashes as written.
        var serial = RoundTrip<MessageScaleCreateUpdateSerialCmdV1>(
            new MessageScaleCreateUpdateSerialCmdV1("Counter", "COM3", 9600, Parity.Even, 7, StopBits.OnePointFive,
                true, false, true, "0D 0A", "05", @"(?<weight>-?\d+\.\d{3})"),
            "ScaleCreateUpdateSerialCmdV1", out string json);
        // Parity and StopBits are written as enum names, while DataBits stays a number.
        Assert.Contains("\"Parity\":\"Even\",\"DataBits\":7,\"StopBits\":\"OnePointFive\"", json);
        Assert.Equal(("Counter", "COM3", 9600, true, false, true),
            (serial.Name, serial.ComPort, serial.BaudRate, serial.RtsCts, serial.DsrDtr, serial.XOnXOff));
        Assert.Equal(("0D 0A", "05", @"(?<weight>-?\d+\.\d{3})"), (serial.InitHex, serial.EnquireHex, serial.WeightRegex));
        RoundTripResponse<MessageScaleCreateUpdateSerialResV1>(
            new MessageScaleCreateUpdateSerialResV1(serial), serial, "ScaleCreateUpdateSerialResV1");

        var opos = RoundTrip<MessageScaleCreateUpdateOposCmdV1>(
            new MessageScaleCreateUpdateOposCmdV1("Back", "OposScale1", true), "ScaleCreateUpdateOposCmdV1", out _);
        Assert.Equal(("Back", "OposScale1", true), (opos.Name, opos.DeviceName, opos.Polling));
        RoundTripResponse<MessageScaleCreateUpdateOposResV1>(
            new MessageScaleCreateUpdateOposResV1(opos), opos, "ScaleCreateUpdateOposResV1");
    }

    [Fact]
    public void ScaleDeleteCommandAndResponseTravel()
    {
        var command = RoundTrip<MessageScaleDeleteCmdV1>(new MessageScaleDeleteCmdV1("Counter"), "ScaleDeleteCmdV1", out _);

        Assert.Equal("Counter", command.Name);
        RoundTripResponse<MessageScaleDeleteResV1>(new MessageScaleDeleteResV1(command), command, "ScaleDeleteResV1");
    }

    [Fact]
    public void ScaleGetNamesCommandAndResponseTravel()
    {
        var command = RoundTrip<MessageScaleGetNamesCmdV1>(new MessageScaleGetNamesCmdV1(), "ScaleGetNamesCmdV1", out _);
        // Each ScaleEntry pairs a scale name with a type string, and list order must be kept.
        var response = new MessageScaleGetNamesResV1(command, new List<ScaleEntry> { new("Counter", "Serial"), new("Back", "Opos") });

        var read = RoundTripResponse<MessageScaleGetNamesResV1>(response, command, "ScaleGetNamesResV1");

        // ConvertAll turns the entries into tuples so that xUnit can compare them in order against
        // the expected array.
        Assert.Equal(new[] { ("Counter", "Serial"), ("Back", "Opos") }, read.ScaleNames.ConvertAll(e => (e.Name, e.Type)));
    }

    [Fact]
    public void ScannerCreateUpdateCommandsAndResponsesTravel()
    {
        var emulator = RoundTrip<MessageScannerCreateUpdateEmulatorCmdV1>(
            new MessageScannerCreateUpdateEmulatorCmdV1("Test"), "ScannerCreateUpdateEmulatorCmdV1", out _);
        Assert.Equal("Test", emulator.Name);
        RoundTripResponse<MessageScannerCreateUpdateEmulatorResV1>(
            new MessageScannerCreateUpdateEmulatorResV1(emulator), emulator, "ScannerCreateUpdateEmulatorResV1");

        var serial = RoundTrip<MessageScannerCreateUpdateSerialCmdV1>(
            new MessageScannerCreateUpdateSerialCmdV1("Front", "COM1", 115200, Parity.Mark, 8, StopBits.Two, false, true, false),
            "ScannerCreateUpdateSerialCmdV1", out string json);
        Assert.Contains("\"Parity\":\"Mark\",\"DataBits\":8,\"StopBits\":\"Two\"", json);
        Assert.Equal(("Front", "COM1", 115200, false, true, false),
            (serial.Name, serial.ComPort, serial.BaudRate, serial.RtsCts, serial.DsrDtr, serial.XOnXOff));
        RoundTripResponse<MessageScannerCreateUpdateSerialResV1>(
            new MessageScannerCreateUpdateSerialResV1(serial), serial, "ScannerCreateUpdateSerialResV1");

        var opos = RoundTrip<MessageScannerCreateUpdateOposCmdV1>(
            new MessageScannerCreateUpdateOposCmdV1("Hand", "OposScanner1"), "ScannerCreateUpdateOposCmdV1", out _);
        Assert.Equal(("Hand", "OposScanner1"), (opos.Name, opos.DeviceName));
        RoundTripResponse<MessageScannerCreateUpdateOposResV1>(
            new MessageScannerCreateUpdateOposResV1(opos), opos, "ScannerCreateUpdateOposResV1");
    }

    [Fact]
    public void ScannerDeleteCommandAndResponseTravel()
    {
        var command = RoundTrip<MessageScannerDeleteCmdV1>(new MessageScannerDeleteCmdV1("Front"), "ScannerDeleteCmdV1", out _);

        Assert.Equal("Front", command.Name);
        RoundTripResponse<MessageScannerDeleteResV1>(new MessageScannerDeleteResV1(command), command, "ScannerDeleteResV1");
    }

    [Fact]
    public void ScannerGetNamesCommandAndResponseTravel()
    {
        var command = RoundTrip<MessageScannerGetNamesCmdV1>(new MessageScannerGetNamesCmdV1(), "ScannerGetNamesCmdV1", out _);
        // A single-entry list checks the scanner names response the same way as the two-entry
        // scale case.
        var response = new MessageScannerGetNamesResV1(command, new List<ScannerEntry> { new("Front", "Serial") });

        var read = RoundTripResponse<MessageScannerGetNamesResV1>(response, command, "ScannerGetNamesResV1");

        Assert.Equal(new[] { ("Front", "Serial") }, read.ScannerNames.ConvertAll(e => (e.Name, e.Type)));
    }

    [Fact]
    public void CommandIdIsFreshPerCommandAndReadingKeepsTheSentOne()
    {
        var command = new MessageScannerDeleteCmdV1("Front");
        // Two commands built with the same Name get different IDs, so the ID is made per instance
        // and not derived from Name.
        Assert.NotEqual(command.CommandID, new MessageScannerDeleteCmdV1("Front").CommandID);

        // The hand-written JSON supplies a CommandID, and reading must keep that value instead of
        // making a fresh one.
        var read = Assert.IsType<MessageScannerDeleteCmdV1>(JsonSerializer.Deserialize<MessageBase>(
            $"{{\"$type\":\"ScannerDeleteCmdV1\",\"CommandID\":\"{command.CommandID}\",\"Name\":\"Front\"}}"));

        Assert.Equal(command.CommandID, read.CommandID);
        // A response built from the read command inherits the ID that came over the wire.
        Assert.Equal(command.CommandID, new MessageScannerDeleteResV1(read).CommandID);
    }

    /// <summary>
    /// The first case lacks Barcode, and the second lacks ScaleNames. The third has a "$type" that
    /// matches no registered wire name.
    /// </summary>
    [Theory]
    [InlineData("{\"$type\":\"ScanEvent\",\"Name\":\"Front\"}")]
    [InlineData("{\"$type\":\"ScaleGetNamesResV1\",\"CommandID\":\"6f1c2b3a-0000-4000-8000-000000000001\"}")]
    [InlineData("{\"$type\":\"ScanEventV2\",\"Name\":\"Front\",\"Barcode\":\"1\"}")]
    public void MissingRequiredFieldOrUnknownTypeThrows(string json)
    {
        // Assert.Throws needs exactly JsonException, so a derived exception type would fail this
        // test.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<MessageBase>(json));
    }
}

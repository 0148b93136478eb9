/*
 * Returns the name and type of each known scanner. The reply carries the requesting command's
 * CommandID.
 */
namespace Valtatia.HardwareInterface.DataModels.Commands;

using Valtatia.HardwareInterface.DataModels.Data;
using System.Collections.Generic;
using System.Text.Json.Serialization;

/// <summary>
/// Get list of scanners response command.
/// </summary>
public class MessageScannerGetNamesResV1 : MessageResponseBase
{
    [JsonRequired]
    public List<ScannerEntry> ScannerNames { get; set; }

    public MessageScannerGetNamesResV1()
    {
        // Starts with an empty list, so a response built this way serializes "[]" rather than
        // null.
        ScannerNames = new List<ScannerEntry>();
    }

    public MessageScannerGetNamesResV1(
        MessageCommandBase command,
        List<ScannerEntry> scannerNames
        ) : base(command)
    {
        // The caller's list is stored by reference, not copied, so later changes to it show in
        // this response.
        ScannerNames = scannerNames;
    }
}

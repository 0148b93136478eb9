/*
 * Returns the name and type of each known scale. The reply carries the requesting command's
 * CommandID.
 */
namespace Valtatia.HardwareInterface.DataModels.Commands;

using Valtatia.HardwareInterface.DataModels.Data;
using System.Collections.Generic;
using System.Text.Json.Serialization;

/// <summary>
/// Get list of scales response command.
/// </summary>
public class MessageScaleGetNamesResV1 : MessageResponseBase
{
    [JsonRequired]
    public List<ScaleEntry> ScaleNames { get; set; }

    public MessageScaleGetNamesResV1()
    {
        // Starts with an empty list, so a response built this way serializes "[]" rather than
        // null.
        ScaleNames = new List<ScaleEntry>();
    }

    public MessageScaleGetNamesResV1(
        MessageCommandBase command,
        List<ScaleEntry> scaleNames) : base(command)
    {
        // The caller's list is stored by reference, not copied, so later changes to it show in
        // this response.
        ScaleNames = scaleNames;
    }
}

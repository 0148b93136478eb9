/*
 * Root of every message exchanged as JSON. Events, the scale set message, commands and responses
 * all derive from it. Its attributes let a single MessageBase-typed value be written and read
 * polymorphically.
 */
namespace Valtatia.HardwareInterface.DataModels;

using Valtatia.HardwareInterface.DataModels.Commands;
using System.Text.Json.Serialization;

// When a value is serialized as MessageBase, System.Text.Json adds a "$type" property holding the
// listed string, and on reading it uses that string to pick the concrete class. For example, a
// MessageScanEvent becomes {"$type":"ScanEvent","Name":…,"Barcode":…}. A derived type missing from
// this list cannot be serialized through MessageBase, and each string must be unique. Renaming a
// string breaks agreement with any peer still sending the old one, so add a new entry and type
// instead of editing one.
[JsonDerivedType(typeof(MessageScaleEvent), "ScaleEvent")]
[JsonDerivedType(typeof(MessageScanEvent), "ScanEvent")]
[JsonDerivedType(typeof(MessageScaleSet), "ScaleSet")]
[JsonDerivedType(typeof(MessageResponseError), "ErrorRes")]
[JsonDerivedType(typeof(MessageScaleCreateUpdateEmulatorCmdV1), "ScaleCreateUpdateEmulatorCmdV1")]
[JsonDerivedType(typeof(MessageScaleCreateUpdateEmulatorResV1), "ScaleCreateUpdateEmulatorResV1")]
[JsonDerivedType(typeof(MessageScaleCreateUpdateSerialCmdV1), "ScaleCreateUpdateSerialCmdV1")]
[JsonDerivedType(typeof(MessageScaleCreateUpdateSerialResV1), "ScaleCreateUpdateSerialResV1")]
[JsonDerivedType(typeof(MessageScaleCreateUpdateOposCmdV1), "ScaleCreateUpdateOposCmdV1")]
[JsonDerivedType(typeof(MessageScaleCreateUpdateOposResV1), "ScaleCreateUpdateOposResV1")]
[JsonDerivedType(typeof(MessageScaleDeleteCmdV1), "ScaleDeleteCmdV1")]
[JsonDerivedType(typeof(MessageScaleDeleteResV1), "ScaleDeleteResV1")]
[JsonDerivedType(typeof(MessageScaleGetNamesCmdV1), "ScaleGetNamesCmdV1")]
[JsonDerivedType(typeof(MessageScaleGetNamesResV1), "ScaleGetNamesResV1")]
[JsonDerivedType(typeof(MessageScannerCreateUpdateEmulatorCmdV1), "ScannerCreateUpdateEmulatorCmdV1")]
[JsonDerivedType(typeof(MessageScannerCreateUpdateEmulatorResV1), "ScannerCreateUpdateEmulatorResV1")]
[JsonDerivedType(typeof(MessageScannerCreateUpdateSerialCmdV1), "ScannerCreateUpdateSerialCmdV1")]
[JsonDerivedType(typeof(MessageScannerCreateUpdateSerialResV1), "ScannerCreateUpdateSerialResV1")]
[JsonDerivedType(typeof(MessageScannerCreateUpdateOposCmdV1), "ScannerCreateUpdateOposCmdV1")]
[JsonDerivedType(typeof(MessageScannerCreateUpdateOposResV1), "ScannerCreateUpdateOposResV1")]
[JsonDerivedType(typeof(MessageScannerDeleteCmdV1), "ScannerDeleteCmdV1")]
[JsonDerivedType(typeof(MessageScannerDeleteResV1), "ScannerDeleteResV1")]
[JsonDerivedType(typeof(MessageScannerGetNamesCmdV1), "ScannerGetNamesCmdV1")]
[JsonDerivedType(typeof(MessageScannerGetNamesResV1), "ScannerGetNamesResV1")]
public abstract class MessageBase
{
}

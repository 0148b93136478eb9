/*
 * Reports a failed command as error text. The reply is tied to its request through the CommandID
 * that the base constructor copies.
 */
namespace Valtatia.HardwareInterface.DataModels.Commands;

using System.Text.Json.Serialization;

/// <summary>
/// Error response.
/// </summary>
public class MessageResponseError : MessageResponseBase
{
    public string Error { get; set; }

    public MessageResponseError() { }

    public MessageResponseError(MessageCommandBase command, string error)
        : base(command)
    {
        Error = error;
    }
}

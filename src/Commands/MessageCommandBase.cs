/*
 * Gives each command a new random CommandID when constructed; deserialized JSON can overwrite it.
 */
namespace Valtatia.HardwareInterface.DataModels.Commands;

using System;

public abstract class MessageCommandBase : MessageBase
{
    public Guid CommandID { get; set; } = Guid.NewGuid();

    protected MessageCommandBase()
    { }
}

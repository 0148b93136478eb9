/*
 * Base for replies. The command-taking constructor copies that command's CommandID so a reply can
 * be matched to its request.
 */
namespace Valtatia.HardwareInterface.DataModels.Commands;

using System;
using System.Text.Json.Serialization;

/// <summary>
/// Abstract response command.
/// </summary>
public abstract class MessageResponseBase : MessageBase
{
    public Guid CommandID { get; set; }

    public MessageResponseBase()
    { }

    public MessageResponseBase(MessageCommandBase command)
    {
        // A null command throws NullReferenceException here.
        CommandID = command.CommandID;
    }
}

namespace Valtatia.HardwareInterface.DataModels.Example;

using System;
using System.Text.Json;

/// <summary>
/// Reads one JSON message a line from standard input and writes each back through MessageBase.
/// </summary>
public static class Program
{
    public static void Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                MessageBase message = JsonSerializer.Deserialize<MessageBase>(line);
                Console.WriteLine($"{message.GetType().Name}: {JsonSerializer.Serialize(message)}");
            }
            catch (JsonException e)
            {
                Console.WriteLine($"error: {e.Message}");
            }
        }
    }
}

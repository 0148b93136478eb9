/*
 * Serial parity choices. The commands write them into JSON as member names.
 */
namespace Valtatia.HardwareInterface.DataModels;

public enum Parity
{
    None,
    Odd,
    Even,
    Mark,
    Space,
}

/*
 * Serial stop-bit choices. The commands write them into JSON as member names.
 */
namespace Valtatia.HardwareInterface.DataModels;

public enum StopBits
{
    None,
    One,
    Two,
    OnePointFive,
}

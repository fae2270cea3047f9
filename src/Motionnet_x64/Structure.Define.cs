/*
 * Lists baud-rate choices for Motionnet_x64, numbered 0 to 3 in declaration order.
 */
namespace Motionnet_x64
{
    public enum EBaudrate { BR_2_5M, BR_5M, BR_10M, BR_20M };
}

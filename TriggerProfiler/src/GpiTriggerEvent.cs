/*
 * Holds one GPI trigger change: a timestamp and the GPI state value.
 */
namespace Impinj
{
    public struct GpiTriggerEvent
    {
        public double Timestamp;
        public uint GpiState;
    }
}

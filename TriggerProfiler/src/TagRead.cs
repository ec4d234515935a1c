/*
 * Holds one tag read: its Tid, a timestamp and an RSSI value.
 */
namespace Impinj
{
    public struct TagRead
    {
        public string Tid;
        public double Timestamp;
        public double RSSI;
    }
}

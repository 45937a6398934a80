/*
 * Named choices for data display mode and for log message kinds.
 */
namespace okulZili
{
    public enum DataMode
    {
        Text, Hex
    }

    public enum LogMsgType
    {
        Incoming,
        Outgoing,
        Normal,
        Warning,
        Error
    };
}

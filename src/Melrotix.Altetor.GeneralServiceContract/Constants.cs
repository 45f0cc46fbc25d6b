/*
 * Defines a timestamp format with milliseconds and a ±hh:mm UTC offset.
 */
namespace Melrotix.Altetor.GeneralService
{
    public class Constants
    {
        public const string ISO_8601_FORMAT = "yyyy-MM-ddTHH:mm:ss.fffzzz";
    }
}

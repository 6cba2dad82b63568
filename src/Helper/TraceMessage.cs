/*
 * Wraps log4net calls so each message is prefixed with the calling member's name, filled in by the
 * compiler through CallerMemberName, in the form "[Name] : text", at debug, error, info or warn
 * level.
 */
namespace WheelProfile.Helper
{
    using log4net;
    using System.Runtime.CompilerServices;

    public static class TraceMessage
    {
        #region Internal Methods

        internal static void TraceDebugMessage(ILog log, string message, [CallerMemberName] string memberName = "")
        {
            // The text is formatted before log4net checks whether the level is enabled; passing
            // memberName explicitly replaces the caller's name.
            log.Debug(string.Format("[{0}] : {1}", memberName, message));
        }

        internal static void TraceErrorMessage(ILog log, string message, [CallerMemberName] string memberName = "")
        {
            log.Error(string.Format("[{0}] : {1}", memberName, message));
        }

        internal static void TraceInfoMessage(ILog log, string message, [CallerMemberName] string memberName = "")
        {
            log.Info(string.Format("[{0}] : {1}", memberName, message));
        }

        internal static void TraceWarnMessage(ILog log, string message, [CallerMemberName] string memberName = "")
        {
            log.Warn(string.Format("[{0}] : {1}", memberName, message));
        }

        #endregion Internal Methods
    }
}

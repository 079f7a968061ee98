/*
 * Provides the shared log4net logger used for audit and access lines, plus fixed id constants.
 */
using log4net;
using log4net.Config;

namespace time.track.utils
{
    public static class Shared
    {
        public static readonly ILog Log = LogManager.GetLogger(typeof(Shared));

        static Shared()
        {
            // Runs once, before the first use of Log.
            BasicConfigurator.Configure();
        }
    }

    public static class Oids
    {
        public const int oidSystemAuditTypeAction = 1;
        public const int oidFunctionstimetrackPortalConfigurationsParameters = 1;
    }
}

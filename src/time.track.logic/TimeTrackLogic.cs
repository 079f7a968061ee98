/*
 * Gives pages a chain of objects, TimeTrackLogic to Logic to Core, whose audit call writes one
 * pipe-separated line through the shared logger, plus a lookup of localized resource strings by
 * culture name.
 */
using System.Globalization;

namespace time.track.logic
{
    public static class Shared
    {
        public static string Rm_GetString(string name, string language)
        {
            // An unrecognised culture name makes the CultureInfo constructor throw.
            return Resources.Localization.Resx.ResourceManager.GetString(name, new CultureInfo(language));
        }
    }

    public class TimeTrackLogic
    {
        public readonly Logic Logic = new Logic();
    }

    public class Logic
    {
        public readonly Core Core = new Core();
    }

    public class Core
    {
        public void addSystemAudit(int idType, string descriptionPT, string descriptionEN, string descriptionFR, string descriptionES, int idUser, string application)
        {
            utils.Shared.Log.Info(string.Join(" | ", "Audit", idType, idUser, application, descriptionPT, descriptionEN, descriptionFR, descriptionES));
        }
    }
}

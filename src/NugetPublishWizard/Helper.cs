/*
 * Joins strings into one, putting the given character between neighbouring items.
 */
using System.Collections.Generic;

namespace NugetPublishWizard
{
    public static class Helper
    {
        public static string ListToString(List<string> list, char separator)
        {
            return string.Join(separator.ToString(), list);
        }
    }
}

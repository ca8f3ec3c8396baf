/*
 * Defines an assembly-internal contract that returns report text as a list of strings.
 */
using System.Collections.Generic;

namespace MellaRio
{
    interface IFAPConfigurationString
    {
        List<string> GetReportString();
    }
}

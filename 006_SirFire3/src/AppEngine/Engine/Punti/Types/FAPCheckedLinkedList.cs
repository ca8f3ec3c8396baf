/*
 * Declares flag interfaces that mark an item as IO502 or IOM500 and as the first of its kind. It
 * also declares interfaces for producing report text lines and for saving or restoring parameters
 * as an FAPConfigParam.
 */
using System.Collections.Generic;

namespace SirFire3.AppEngine.Engine.Punti.Types
{
    public interface IIO502
    {
        bool IsIO502 { get; set; }
        bool IsIO502_First { get; set; }
    }

    public interface IIOM500
    {
        bool IsIOM500 { get; set; }
        bool IsIOM500_First { get; set; }

    }

}
namespace SirFire3.AppEngine.DataModel
{
    internal interface IFAPConfigurationString
    {
        List<string> GetReportString();
    }


    /// <summary>
    /// StoreParams returns an FAPConfigParam, and RestoreParams takes no argument.
    /// </summary>
    internal interface IFAPParamConfigurator
    {
        void RestoreParams();

        FAPConfigParam StoreParams();
    }



}

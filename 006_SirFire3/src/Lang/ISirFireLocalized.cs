/*
 * Contract for objects that can reapply their language on request.
 */
using SirFire3.Conf;
using System.Windows.Forms;

namespace SirFire3.Lang
{
    public interface ISirFireLocalized
    {
        void ApplyLanguage();
    }
}

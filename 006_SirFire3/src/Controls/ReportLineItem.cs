/*
 * Delegate signatures for saving, initialising, loading and restoring parameters.
 */
using SirFire3.AppEngine.DataModel;

namespace SirFire3.Controls
{
    public delegate FAPConfigParam SaveParameter();
    public delegate void InitParameter();
    public delegate void LoadParameter();
    public delegate void RestoreParameter();
}

/*
 * Lets module code see whether a panel was closed and relabel it.
 */
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.UI
{
    interface IModulePanel
    {
        bool IsDisposed { get; }
        void ChangeLanguage(I18n lang);
    }
}

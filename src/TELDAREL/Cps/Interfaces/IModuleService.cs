/*
 * Gives modules read access to the shared current language.
 */
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    interface IModuleService
    {
        I18n I18N { get; }
    }
}

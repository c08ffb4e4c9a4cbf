/*
 * Contract for fetching the mobile menu, which carries an id and version.
 */
using MelriVik.Omni.Domain.DataModel.Base.Menu;

namespace MelriVik.Omni.Domain.Services.Loyalty.Hospitality.Menus
{
    public interface IMenuRepository
    {
        MobileMenu GetMobileMenu();
    }
}

/*
 * Fetches the mobile menu by posting to the MenusGetAll service through the inherited PostData
 * helper.
 */
using MelriVik.Omni.Domain.DataModel.Base.Menu;
using MelriVik.Omni.Domain.Services.Loyalty.Hospitality.Menus;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Hospitality.Menus
{
    public class MenuRepository : BaseRepository, IMenuRepository
    {
        public MobileMenu GetMobileMenu()
        {
            var service = "MenusGetAll";
            // Both storeId and html are sent as empty strings, so the request supplies no store or
            // markup value.
            var parameters = new
            {
                storeId = string.Empty,
                html = string.Empty
            };
            return PostData<MobileMenu>(parameters, service);
        }
    }
}

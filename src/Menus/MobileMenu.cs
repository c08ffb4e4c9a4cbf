/*
 * Holds a menu's id and version, both as plain strings.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Menu
{
    public class MobileMenu
    {
        public string Id { get; set; }
        public string Version { get; set; }
    }
}

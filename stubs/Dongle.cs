// Stand-in for the USB licence key (a device that is not here). It always answers that no key is
// present; no setting, file, date or argument changes that.
namespace belnodex
{
    public static class Dongle
    {
        public static bool IsKeyPresent()
        {
            return false;
        }
    }
}

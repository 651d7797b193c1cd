// Blank placeholder images for the art that the first commit's resources lacked.
namespace GameBot.Properties
{
    using System.Drawing;

    internal class Resources
    {
        private static Bitmap Blank() { return new Bitmap(16, 16); }

        internal static Bitmap ajax_loader { get { return Blank(); } }
        internal static Bitmap BetNumberRound { get { return Blank(); } }
        internal static Bitmap BetNumberRound_LHC { get { return Blank(); } }
        internal static Bitmap BetNumberRound_PK10 { get { return Blank(); } }
        internal static Bitmap BetTime { get { return Blank(); } }
        internal static Bitmap BtnBack { get { return Blank(); } }
        internal static Bitmap BtnForward { get { return Blank(); } }
        internal static Bitmap BtnRefresh { get { return Blank(); } }
        internal static Bitmap CloseAutoBetButton { get { return Blank(); } }
        internal static Bitmap OpenAutoBetButton { get { return Blank(); } }
        internal static Bitmap icon_chrome_m8 { get { return Blank(); } }
        internal static Bitmap icon_firefox_m8 { get { return Blank(); } }
        internal static Bitmap icon_speed_m8 { get { return Blank(); } }
        internal static Bitmap icon_verification_m8 { get { return Blank(); } }
        internal static Bitmap M8bg_login { get { return Blank(); } }
        internal static Bitmap MarqueeImage { get { return Blank(); } }
        internal static Bitmap TitleDown { get { return Blank(); } }
        internal static Bitmap TitleUp { get { return Blank(); } }
    }
}

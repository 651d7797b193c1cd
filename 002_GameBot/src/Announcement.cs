using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// The announcement window InitMgr opens for one program version.
    /// </summary>
    public class Announcement : Form
    {
        public Announcement()
        {
            Text = "公告";
            Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}

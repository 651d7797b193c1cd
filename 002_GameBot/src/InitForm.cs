/*
 * Borderless splash form that drives start-up from its own status label: text reported through Set
 * lands in labProcessState, and its TextChanged handler maps each known text to the next
 * eRecv_InitMgr command for the inherited m_oMgr. The final status hands over to MgrCenter, and
 * closing the form ends the process.
 */
namespace GameBot
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class InitForm : BaseForm
    {
        private IContainer components = null;
        private Label labProcessState;

        public InitForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only eInitForm_Set.ChangeStateLabel is handled, and it needs at least one value in p_oVal.
        /// </summary>
        public void Set(eInitForm_Set p_eToolBoxName, params object[] p_oVal)
        {
            if (p_eToolBoxName == eInitForm_Set.ChangeStateLabel)
            {
                // Any object works, since p_oVal[0] is passed as its ToString text.
                base.UpdateUI(this.labProcessState, eUpdateUI.SetLabel, p_oVal[0].ToString());
            }
        }

        private void InitForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.ReleaseBrowser();
            // Exits the whole process, not just this form, after ReleaseBrowser.
            Environment.Exit(Environment.ExitCode);
        }

        private void InitForm_Load(object sender, EventArgs e)
        {
            string fullName = Assembly.LoadFile(Application.ExecutablePath).FullName;

            AssemblyName name = new AssemblyName(fullName);

            this.Text = UserData.Instance.P_R_ST_PLATFORM_TITLE + "   V." + name.Version.ToString(); //产生版本号

            base.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
        }

        private void InitForm_Shown(object sender, EventArgs e)
        {
           this.BackgroundImage = (Image)UserData.Instance.P_R_OV_PLATFORM_BACK_IMG;
        }
        private void labProcessState_TextChanged(object sender, EventArgs e)
        {
            // Matching is on exact text; texts this handler writes itself, such as 设定资料中, match no
            // case, so re-entering here does nothing.
            switch (this.labProcessState.Text)
            {
                case "取得资料路径成功":
                    this.labProcessState.Text = "设定资料中";
                    this.m_oMgr.Receive(Convert.ToUInt16(eRecv_InitMgr.M2SetCloudData), new object[0]);
                    break;

                case "重新读取资料路径":
                    this.m_oMgr.Receive(Convert.ToUInt16(eRecv_InitMgr.M2CheckCloud), new object[] { true });
                    break;

                // Nothing is sent for this status, so the sequence waits for a later one.
                case "路径失效,重新找寻其他路径":
                    break;

                case "设定资料完毕":
                    this.labProcessState.Text = "确认软体版本";
                    this.m_oMgr.Receive(Convert.ToUInt16(eRecv_InitMgr.M2CheckUpdate), new object[0]);
                    break;

                case "取得更新讯息成功":
                    this.m_oMgr.Receive(Convert.ToUInt16(eRecv_InitMgr.M2UpdateVersion), new object[0]);
                    break;

                // Update failure and success lead to the same next step, so start-up continues
                // either way.
                case "更新失败":
                case "最新版本取得成功":
                    this.labProcessState.Text = "尝试下载浏览器资源";
                    this.m_oMgr.Receive(Convert.ToUInt16(eRecv_InitMgr.M2GetBrower), new object[0]);
                    break;

                // Browser resources are optional too: both results move on to fetching the
                // connection domain.
                case "取得浏览器资源成功":
                case "取得浏览器资源失败":
                    this.labProcessState.Text = "取得连线网域";
                    this.m_oMgr.Receive(Convert.ToUInt16(eRecv_InitMgr.M2GetFastLink), new object[0]);
                    break;
                case "取得连线网域完成":
                    MgrCenter.Instance.ChangeState(); //一切都更新完毕，将信息传递到主介面
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InitForm));
            this.labProcessState = new Label();
            base.SuspendLayout();
            resources.ApplyResources(this.labProcessState, "labProcessState");
            this.labProcessState.BackColor = System.Drawing.Color.Transparent;
            this.labProcessState.ForeColor = System.Drawing.Color.White;
            this.labProcessState.Name = "labProcessState";
            this.labProcessState.UseWaitCursor = true;
            this.labProcessState.TextChanged += new EventHandler(this.labProcessState_TextChanged);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.labProcessState);
            base.Cursor = Cursors.AppStarting;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "InitForm";
            base.FormClosed += new FormClosedEventHandler(this.InitForm_FormClosed);
            base.Load += new EventHandler(this.InitForm_Load);
            base.Shown += new EventHandler(this.InitForm_Shown);
            base.ResumeLayout(false);
        }
    }
}

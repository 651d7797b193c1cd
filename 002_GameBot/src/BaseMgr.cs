namespace GameBot
{
    /// <summary>
    /// Base of the screen managers: MgrCenter calls Init once, View to show or hide the screen and Receive to send a command.
    /// </summary>
    public abstract class BaseMgr
    {
        /// <summary>
        /// Callback of an API request; gets the reply text, or "" when the request failed.
        /// </summary>
        public delegate void display_method(params object[] p_oVal);

        protected APIExec m_oAPIExec = new APIExec();
        protected CryptExec m_oCryptExec = new CryptExec();
        protected TCPExec m_oTCPExec = null;

        public virtual void Init()
        {
        }

        public virtual void View(bool p_isShow, bool p_isRelease = false)
        {
        }

        public virtual void Service()
        {
        }

        public virtual void Receive(ushort p_usCmd, params object[] p_oVal)
        {
        }
    }
}

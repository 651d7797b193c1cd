namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        // Bet records and settings files, the bet orders, and the win check.
        private ExtenFileExec m_oExtenFileExec = new ExtenFileExec();
        private ProjectBetExec m_oProjectBetExec = new ProjectBetExec();
        private CheckWinExec m_oCheckWinExec = new CheckWinExec();
    }
}

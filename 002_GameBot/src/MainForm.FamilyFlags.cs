namespace GameBot
{
    // Save flags the FiveOfEleven, PK10 and K3 random-number strategies set (ProgramAction reads the FiveOfEleven ones).
    public partial class MainForm
    {
        public bool m_isSaveFiveOfElevenDuplex;
        public bool m_isSaveFiveOfElevenDare;
        public bool m_isSavePK10Duplex;
        public bool m_isSaveK3Dare;
    }
}

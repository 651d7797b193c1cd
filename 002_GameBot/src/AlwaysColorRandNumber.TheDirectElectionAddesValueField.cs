namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheDirectElectionAddesValue : iPlayGameStrategy
        {
            /// <summary>
            /// 必须是MainForm.cs类
            /// </summary>
            private MainForm m_oMainFormObject;
        }
    }
}

namespace GameBot
{
    /// <summary>
    /// 玩法畫面: built by its ctor from MainForm; PlayDenomination fills the denomination choices.
    /// </summary>
    public interface iPlayClass
    {
        void PlayDenomination();
    }
}

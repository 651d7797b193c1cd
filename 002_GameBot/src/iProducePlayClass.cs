namespace GameBot
{
    /// <summary>
    /// 玩法工廠: builds the screen of one play header.
    /// </summary>
    public interface iProducePlayClass
    {
        iPlayClass ProducePlayClass(MainForm p_oMainFormobject);
    }
}

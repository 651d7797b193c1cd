namespace GameBot
{
    public interface IGloryTimer
    {
        void StartTimer();
        void StopTimer(bool p_isRelease);
    }
}

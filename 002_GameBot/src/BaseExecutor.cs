namespace GameBot
{
    /// <summary>
    /// Base of the executors: Exec runs the command p_usCmd (one of the eExec_* values) and returns its result object.
    /// </summary>
    public abstract class BaseExecutor
    {
        // Bet code separators: picks within a position are joined by '&', positions (and whole items) by '|'.
        protected const char spCharAnd = '&';
        protected const char spCharOri = '|';
        protected const char spCharS = '|';

        public virtual void Init()
        {
        }

        public virtual dynamic Exec(ushort p_usCmd, params object[] p_oVal)
        {
            return null;
        }
    }
}

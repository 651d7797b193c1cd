using System;

namespace GameBot
{
    /// <summary>
    /// 玩法策略: Execute is hooked as the EventHandler of the add/edit, refresh and save buttons.
    /// </summary>
    public interface iPlayGameStrategy
    {
        void Execute(object sender, EventArgs e);
    }
}

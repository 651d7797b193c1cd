using GameBot;
using Xunit;

[Collection("GameBot")]
public class LobbyTests
{
    readonly GameBotFixture bot;
    public LobbyTests(GameBotFixture bot) { this.bot = bot; }

    [Fact]
    public void SignInGivesASession()
    {
        Assert.NotEqual("", UserData.Instance.P_RW_ST_SESSION_ID);
    }
}

using Xunit;

namespace Tests.Network
{
    /// <summary>
    /// The server list comes from the setting ConfigFiles/ServerList (Assembly-CSharp/Resources), so the
    /// login connects where the setting says.
    /// </summary>
    public class ServerConfigTests
    {
        [Fact]
        public void SetupReadsTheServerListSettingAndFindsAServerByItsId()
        {
            bool returned = false;
            ServerConfig.onServerListReturn = delegate { returned = true; };
            ServerConfig.Setup();

            Assert.True(returned);
            ServerInfo info = ServerConfig.serverList[0];
            Assert.Equal("127.0.0.1", info.host);
            Assert.Equal(9700, info.port);
            Assert.Same(info, ServerConfig.GetServerInfo(info.GetServerUID()));
            Assert.Null(ServerConfig.GetServerInfo("elsewhere|1|1"));
        }
    }
}

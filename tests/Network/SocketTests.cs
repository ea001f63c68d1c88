/*
 * Drives LoginManager and ServiceRequestAction against a GameServer on loopback, scripting its
 * replies with Run lines and pumping EngineHost frames so replies reach their callbacks. xUnit
 * makes a new instance for each test, so the constructor and Dispose bracket every test. The
 * constructor makes engine exceptions throw and puts XSocket in tool mode before the server
 * starts; Dispose turns off the connection check, destroys the login manager and stops the server,
 * so each test starts without a link.
 */
using System;
using System.Threading;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using UnityEngine;
using Xunit;

namespace Tests.Network
{
    /// <summary>
    /// The client's network code against the game-server stand-in over loopback: a queued login,
    /// a request's reply reaching its callback, and a request with no link.
    /// </summary>
    public class SocketTests : IDisposable
    {
        private GameServer _server = new GameServer(0);

        public SocketTests()
        {
            EngineHost.ThrowExceptions = true;
            XSocket.IsToolMode = true;
            _server.Start();
        }

        public void Dispose()
        {
            XSocketMsgSyn.CheckConnected = false;
            LoginManager.Instance.destroy(true);
            _server.Stop();
        }

        private bool LogIn()
        {
            // The login reply is scripted before start, and the result reports whether
            // finishedLogin fired within the wait.
            bool finished = false;
            _server.Run("reply /player/login XYPlayerDto id=p1 nickname=Hero charm=5");
            LoginManager.Instance.finishedLogin = delegate { finished = true; };
            LoginManager.Instance.start("dev1", "127.0.0.1", _server.Port, 3, string.Empty);
            FramesUntil(() => finished);
            return finished;
        }

        private static void FramesUntil(Func<bool> done)
        {
            // Up to 400 passes of a 5 ms sleep and a frame, about two seconds. Unlike ServerLink
            // it asserts nothing, so callers check the outcome.
            for (int i = 0; i < 400 && !done(); i++)
            {
                Thread.Sleep(5);
                EngineHost.Frame();
            }
        }

        [Fact]
        public void QueuedLoginKeepsTheQueueTokenAndClosesTheLink()
        {
            LoginQueuePlayerDto queued = null;
            // A login answered with a queue dto must hand that dto to loginQueue, keep token q7
            // for the next login and close the link.
            _server.Run("reply /player/login LoginQueuePlayerDto token=q7 waitCd=30 waitCount=4");
            LoginManager.Instance.loginQueue = delegate(LoginQueuePlayerDto dto) { queued = dto; };
            LoginManager.Instance.start("dev1", "127.0.0.1", _server.Port, 3, string.Empty);
            FramesUntil(() => queued != null);

            Assert.Equal(4, queued.waitCount);
            Assert.Equal("q7", LoginManager.Instance.GetLoginToken());
            Assert.False(XSocket.IsOnLink);
        }

        // ClientMode 10: the GM account's name is kept for the next login, its password is not.
        [Fact]
        public void GmLoginKeepsTheNameButNotThePassword()
        {
            string message = null;
            Version.ClientMode = 10;
            GmAccountInputController.name = "admin";
            GmAccountInputController.password = "secret";
            LoginManager.Instance.loginMessage = delegate(string m) { message = m; };
            try
            {
                // Runs with ClientMode 10 and a null device id; the finally block puts the mode
                // back to 0, so later tests are unaffected even if this one fails.
                LoginManager.Instance.start(null, "127.0.0.1", _server.Port, 3, string.Empty);
                FramesUntil(() => message != null);
            }
            finally
            {
                Version.ClientMode = 0;
                LoginManager.Instance.loginMessage = null;
            }

            Assert.Equal("GM账号服务不可用", message);
            Assert.Equal("admin", PlayerPrefs.GetString("gm_name"));
            Assert.False(PlayerPrefs.HasKey("gm_password"));
        }

        [Fact]
        public void ReplyReachesTheCallbackOfItsRequest()
        {
            Assert.True(LogIn());
            GeneralResponse success = null;
            ErrorResponse error = null;
            // Only the mark request gets a scripted error. The send request is expected to get a
            // SuccessResponse carrying the serial of its own request, which ties each reply to its
            // callback.
            _server.Run("reply /mail/mark ErrorResponse errorCode=7 message=\"no such mail\"");

            GeneralRequest send = MailService.send("Bob", "hi", "text");
            ServiceRequestAction.requestServer(send, string.Empty, r => success = r, e => error = e);
            ServiceRequestAction.requestServer(MailService.mark("m1"), string.Empty, r => success = r, e => error = e);
            FramesUntil(() => success != null && error != null);

            Assert.IsType<SuccessResponse>(success);
            Assert.Equal(send.serial, success.serial);
            Assert.Equal(7, error.errorCode);
            Assert.Equal("no such mail", error.message);
        }

        [Fact]
        public void RequestWithoutLinkIsGivenUpAndServerCloseIsSeen()
        {
            Assert.True(LogIn());
            XSocketMsgSyn.CheckConnected = false;
            _server.Stop();
            // Waits without running frames, so the closed link is seen by the socket itself;
            // LoginManager.HAClose must be set afterwards.
            for (int i = 0; i < 400 && XSocket.IsOnLink; i++)
            {
                Thread.Sleep(5);
            }
            Assert.False(XSocket.IsOnLink);
            Assert.True(LoginManager.HAClose);

            bool gaveUp = false;
            // With no link, the last callback runs during the call itself; gaveUp is checked
            // without pumping any frame.
            ServiceRequestAction.requestServer(MailService.mine(), string.Empty, null, null, null, () => gaveUp = true);
            Assert.True(gaveUp);
        }
    }
}

/*
 * Tests the game's network code: generated protocol-buffer messages making a round trip through
 * bytes, and a DataChnl talking over loopback to a local GameServerHost. Almost every test body
 * runs through MainThread.Run, so serialising happens on that one long-lived thread; the exception
 * is the cross-thread test, which serialises on a second thread too. Channel tests start a server,
 * read back its Port, build a channel with GameChnl and connect. They then call Pump, which runs
 * engine frames until a callback has filled in a value. In finally they destroy the channel before
 * stopping the server, so even a failed assertion leaves nothing open. Each successful login
 * appends the reply's id to a list, so tests can count logins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Linq;
using System.Threading;
using Network;
using Tests.Network;
using UnityEngine.StandIn;
using Xunit;

public class NetworkTests
{
    /// <summary>
    /// Command ID of the login request GameChnl sets; tests check it is the server's first received
    /// packet and count how often it arrives.
    /// </summary>
    const uint LoginCmd = 1003;

    // Runs engine frames (the channel's Update) until cond holds, in real time since the link
    // works on its own threads.
    static bool Pump(Func<bool> cond)
    {
        // Wall-clock deadline of five seconds; if cond never holds Pump returns false, and the
        // callers' Assert.True turns that into a failure instead of a hang.
        DateTime end = DateTime.Now.AddSeconds(5);
        while (DateTime.Now < end)
        {
            // Checked before each frame, so a condition that already holds costs no frame.
            if (cond()) return true;
            EngineLoop.Frame();
            Thread.Sleep(5);
        }
        // One last check after the deadline, so a condition met during the final frame and sleep
        // still counts.
        return cond();
    }

    static MemoryStream Hello(string ask, string say)
    {
        var ms = MemoryStreamPool.MainThreadMsPool.New();
        cs.CSTestHelloReq.Serialize(ms, new cs.CSTestHelloReq { ask = ask, say = say });
        return ms;
    }

    // As NetEngine.GetGameChnl builds it, with the login request the scripts set.
    static DataChnl GameChnl(List<ulong> logins)
    {
        var chnl = new DataChnl(DataChnlType.GAME);
        chnl.SetNetAlive(new NetAliveGameSrv());
        chnl.EnabledEncrypt(false);
        chnl.SetCompressSize(0);
        chnl.SetLoginReq(LoginCmd, new byte[] { 1, 2, 3 });
        chnl.AddConnectEventHander((ok, err, recv, re) =>
        {
            // The login reply body is a MyUint64 whose halves are joined into one ulong, e.g. High
            // = 1, Low = 5 gives 4294967301; a failed connect adds nothing.
            if (ok) { var id = cs.MyUint64.Deserialize(recv.buffer); logins.Add(((ulong)id.High << 32) | id.Low); }
        });
        return chnl;
    }

    [Fact]
    public void MessageSerialisesAndParsesBack()
    {
        MainThread.Run(() =>
        {
            var loc = new cs.CSReportHeroLocation
            {
                Direct = new cs.Triple { x = -5, y = 3, z = 0 },
                Pos = new cs.Triple { x = 123456, y = -1, z = 70000 },
                MapID = 222101,
            };
            // ActorID 1UL << 40 needs more than 32 bits, and the negative coordinates (-5, -1,
            // -300) test signed values, so the asserts below cover both cases.
            loc.BeastPosList.Add(new cs.CSFightBeastPosInfo { ActorID = 1UL << 40, BeastDir = new cs.Triple(), BeastPos = new cs.Triple { x = -300 }, BeastSpeed = 3500 });

            var ms = new MemoryStream();
            cs.CSReportHeroLocation.Serialize(ms, loc);
            var back = cs.CSReportHeroLocation.Deserialize(ms.ToArray());

            Assert.Equal(-5, back.Direct.x);
            Assert.Equal(123456, back.Pos.x);
            Assert.Equal(-1, back.Pos.y);
            Assert.Equal(222101u, back.MapID);
            Assert.Single(back.BeastPosList);
            Assert.Equal(1UL << 40, back.BeastPosList[0].ActorID);
            Assert.Equal(-300, back.BeastPosList[0].BeastPos.x);
            Assert.Equal(3500u, back.BeastPosList[0].BeastSpeed);
        });
    }

    [Fact]
    public void UnknownFieldsAreSkippedAndFieldZeroIsRefused()
    {
        MainThread.Run(() =>
        {
            // An unknown length-delimited field 9 and varint field 300 in front of ask/say.
            byte[] data = { 0x4A, 0x02, 0xAA, 0xBB, 0xE0, 0x12, 0x81, 0x01, 0x0A, 0x01, (byte)'a', 0x12, 0x01, (byte)'b' };
            // The unknown fields come first; the test fails if skipping them loses its place in
            // the buffer and misreads ask or say.
            var back = cs.CSTestHelloReq.Deserialize(data);
            Assert.Equal("a", back.ask);
            Assert.Equal("b", back.say);

            // The leading zero key is the field-zero case in the test's name: the parser must
            // throw rather than skip it like an unknown field.
            Assert.Throws<SilentOrbit.ProtocolBuffers.ProtocolBufferException>(() => cs.CSTestHelloReq.Deserialize(new byte[] { 0x00, 0x01 }));
        });
    }

    [Fact]
    public void ChannelConnectsLogsInAndGetsTheReplyThroughTheHandler()
    {
        MainThread.Run(() =>
        {
            var server = new GameServer.GameServerHost();
            server.Start(0);
            var logins = new List<ulong>();
            var chnl = GameChnl(logins);
            try
            {
                // Connect returns before the login reply arrives, so the test pumps frames until
                // the connect handler has recorded one login.
                Assert.True(chnl.Connect("127.0.0.1", server.Port));
                Assert.True(Pump(() => logins.Count == 1));

                cs.CSTestHelloReq reply = null;
                // reply stays null until this handler runs during one of Pump's frames; a failed
                // Assert inside it throws there.
                chnl.SendMsg(4242, Hello("hi", "there"), (cmd, result, recv, sent) =>
                {
                    Assert.Equal(CMsgResult.NoError, result);
                    reply = cs.CSTestHelloReq.Deserialize(recv.ToArray());
                });
                Assert.True(Pump(() => reply != null));
                Assert.Equal("there", reply.say);

                // The login must reach the server before the request, so the request waited for
                // the login to finish.
                Assert.Equal(LoginCmd, server.Received[0].CmdID);
                Assert.Equal(4242u, server.Received[1].CmdID);
            }
            finally
            {
                chnl.Destroy();
                server.Stop();
            }
        });
    }

    [Fact]
    public void DisconnectThenReconnectLogsInAgainAndSendsTheWaitingRequest()
    {
        MainThread.Run(() =>
        {
            var server = new GameServer.GameServerHost();
            server.Start(0);
            var logins = new List<ulong>();
            var chnl = GameChnl(logins);
            try
            {
                chnl.Connect("127.0.0.1", server.Port);
                Assert.True(Pump(() => logins.Count == 1));

                chnl.Disconnect();
                // The channel must report itself down, so the next SendMsg really is sent while
                // disconnected.
                Assert.False(chnl.GetCurEChnlState());

                // Sent while down: it waits and goes out after the login of the reconnect.
                cs.CSTestHelloReq reply = null;
                chnl.SendMsg(4243, Hello("again", "x"), (cmd, result, recv, sent) => reply = cs.CSTestHelloReq.Deserialize(recv.ToArray()));
                Assert.True(chnl.Reconnect());
                Assert.True(Pump(() => reply != null));
                Assert.Equal("again", reply.ask);
                // Two connections, the first one and the reconnect, each followed by its own
                // login.
                Assert.Equal(2, server.ConnectCount);
                Assert.Equal(2, server.Received.Count(p => p.CmdID == LoginCmd));
                // Disconnect unhooked the channel's events, and Reconnect does not hook them again.
                Assert.Single(logins);
            }
            finally
            {
                chnl.Destroy();
                server.Stop();
            }
        });
    }

    [Fact]
    public void MalformedPacketIsRefusedAndTheNextOneGetsThrough()
    {
        MainThread.Run(() =>
        {
            var server = new GameServer.GameServerHost();
            server.Start(0);
            var logins = new List<ulong>();
            var chnl = GameChnl(logins);
            var pushes = new List<string>();
            chnl.AddBroadcastEventHander(77, (cmd, result, recv, sent) => pushes.Add(cs.CSTestHelloReq.Deserialize(recv.ToArray()).say));
            try
            {
                chnl.Connect("127.0.0.1", server.Port);
                Assert.True(Pump(() => logins.Count == 1));

                // A frame whose one child claims a 20-byte head in a 12-byte child.
                var head = new MemoryStream();
                cs.CSPkgHead.Serialize(head, new cs.CSPkgHead { CmdID = 77 });
                var child = new MemoryStream();
                // The child header is one big-endian int holding (12 << 8) | 20 = 3092: a child
                // length of 12 and a claimed head length of 20.
                child.Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((12 << 8) | 20)));
                child.Write(head.ToArray());
                while (child.Length < 16) child.WriteByte(0);
                var frame = new MemoryStream();
                // The frame header holds the child's length shifted left by 8: 16 << 8 = 4096, in
                // big-endian order.
                frame.Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)child.Length << 8)));
                child.WriteTo(frame);
                server.SendRaw(frame.ToArray());

                var ok = new MemoryStream();
                cs.CSTestHelloReq.Serialize(ok, new cs.CSTestHelloReq { ask = "a", say = "valid" });
                server.Push(77u, ok.ToArray());

                Assert.True(Pump(() => pushes.Count > 0));
                // Exactly one push, and the valid one, proves the malformed frame reached no
                // handler and did not stop the packets after it.
                Assert.Equal(new[] { "valid" }, pushes);
            }
            finally
            {
                chnl.Destroy();
                server.Stop();
            }
        });
    }

    [Fact]
    public void EncryptedChannelRoundTripsUnderTheSessionKey()
    {
        MainThread.Run(() =>
        {
            var server = new GameServer.GameServerHost();
            server.Start(0);
            byte[] key = { 9, 8, 7, 6, 5, 4, 3, 2, 1, 0, 1, 2, 3, 4, 5, 6 };
            server.SetSecretKey(key);
            var logins = new List<ulong>();
            var chnl = GameChnl(logins);
            // GameChnl turned encryption off; it is turned back on, with the same key the server
            // holds, before Connect so the login goes out encrypted.
            chnl.EnabledEncrypt(true);
            chnl.SetSecretKey(key);
            try
            {
                chnl.Connect("127.0.0.1", server.Port);
                Assert.True(Pump(() => logins.Count == 1));
                // The server flags the login as encrypted yet recovers the plain bytes 1, 2, 3 set
                // by GameChnl, so both sides used the same key.
                Assert.True(server.Received[0].Encrypted);
                Assert.Equal(new byte[] { 1, 2, 3 }, server.Received[0].Body);
            }
            finally
            {
                chnl.Destroy();
                server.Stop();
            }
        });
    }

    [Fact]
    public void UnansweredRequestIsResentThenReportedAsTimedOut()
    {
        MainThread.Run(() =>
        {
            var server = new GameServer.GameServerHost();
            server.Start(0);
            // The server never answers 4244, so only the channel's own timeout can end this
            // request.
            server.UnansweredCmdIDs.Add(4244u);
            var logins = new List<ulong>();
            var chnl = GameChnl(logins);
            try
            {
                chnl.Connect("127.0.0.1", server.Port);
                Assert.True(Pump(() => logins.Count == 1));

                // Nullable, so Pump can tell 'no callback yet' apart from any result value.
                CMsgResult? result = null;
                chnl.SendMsg(4244, Hello("anyone", "?"), (cmd, r, recv, sent) => result = r, 1, 1f);
                Assert.True(Pump(() => result != null));
                Assert.Equal(CMsgResult.MsgTimeOut, result);
                // Sent once and retried once, under the same sequence number.
                var sends = server.Received.Where(p => p.CmdID == 4244).ToList();
                Assert.Equal(2, sends.Count);
                // Equal sequence numbers show the retry resends the first request instead of
                // issuing a new one.
                Assert.Equal(sends[0].SeqID, sends[1].SeqID);
            }
            finally
            {
                chnl.Destroy();
                server.Stop();
            }
        });
    }

    [Fact]
    public void RequestSerialisesOnAThreadOtherThanTheOneThatFirstUsedIt()
    {
        // As SkillSys sends it; the per-thread scratch stacks were set up on another thread.
        var req = new cs.CSDoSkillReq { CasterID = 7, SkillID = 1001, CurPos = new cs.Triple { x = 5, y = -2 }, Dir = new cs.Triple { z = 1 }, MapID = 222101 };
        // First use on MainThread's thread; the second serialisation below happens on a fresh
        // thread that has never serialised before.
        MainThread.Run(() => cs.CSDoSkillReq.Serialize(new MemoryStream(), req));
        var ms = new MemoryStream();
        Exception error = null;
        // The exception is caught and kept because an exception thrown on this thread would never
        // reach the test runner.
        var other = new Thread(() => { try { cs.CSDoSkillReq.Serialize(ms, req); } catch (Exception e) { error = e; } });
        other.Start();
        other.Join();

        Assert.Null(error);
        var back = cs.CSDoSkillReq.Deserialize(ms.ToArray());
        Assert.Equal(1001u, back.SkillID);
        Assert.Equal(-2, back.CurPos.y);
        Assert.Equal(1, back.Dir.z);
        Assert.Equal(222101u, back.MapID);
    }

    [Fact]
    public void ASkillRequestClearedForReuseCarriesNothingOfTheLastOne()
    {
        // A screen keeps one request, clears it and fills in the next: the bytes are those of a new one.
        MainThread.Run(() =>
        {
            var equip = new cs.CSEquipSkillSlotReq { ButtonID = 1, SkillID = 1001, ProjectID = 3 };
            // Clear, then set a single field: the bytes must equal those of a new message with
            // only that field set, so no value from before Clear, such as ProjectID, is written.
            equip.Clear();
            equip.ButtonID = 2;
            Assert.Equal(cs.CSEquipSkillSlotReq.SerializeToBytes(new cs.CSEquipSkillSlotReq { ButtonID = 2 }), cs.CSEquipSkillSlotReq.SerializeToBytes(equip));

            var up = new cs.CSSkillUpReq { SkillID = 1001, AutoLevelUp = 1, ProjectID = 3 };
            up.Clear();
            up.SkillID = 1002;
            Assert.Equal(cs.CSSkillUpReq.SerializeToBytes(new cs.CSSkillUpReq { SkillID = 1002 }), cs.CSSkillUpReq.SerializeToBytes(up));

            var uninstall = new cs.CSUninstallSkillSlotReq { ButtonID = 1, ProjectID = 3 };
            uninstall.Clear();
            uninstall.ButtonID = 2;
            Assert.Equal(cs.CSUninstallSkillSlotReq.SerializeToBytes(new cs.CSUninstallSkillSlotReq { ButtonID = 2 }), cs.CSUninstallSkillSlotReq.SerializeToBytes(uninstall));

            var swap = new cs.CSRequiredButtonSlotSwap { SrcSlot = 1, DesSlot = 2, ProjectID = 3 };
            swap.Clear();
            swap.SrcSlot = 4;
            Assert.Equal(cs.CSRequiredButtonSlotSwap.SerializeToBytes(new cs.CSRequiredButtonSlotSwap { SrcSlot = 4 }), cs.CSRequiredButtonSlotSwap.SerializeToBytes(swap));

            var rename = new cs.CSSkillProjectChangeNameReq { ProjectID = 3, Name = "a" };
            rename.Clear();
            rename.Name = "b";
            Assert.Equal(cs.CSSkillProjectChangeNameReq.SerializeToBytes(new cs.CSSkillProjectChangeNameReq { Name = "b" }), cs.CSSkillProjectChangeNameReq.SerializeToBytes(rename));

            var cover = new cs.CSCoverDefaultProjectReq { ProjectID = 3 };
            cover.Clear();
            // Nothing is set after Clear, so the bytes must equal those of an empty message.
            Assert.Equal(cs.CSCoverDefaultProjectReq.SerializeToBytes(new cs.CSCoverDefaultProjectReq()), cs.CSCoverDefaultProjectReq.SerializeToBytes(cover));
        });
    }

    [Fact]
    public void ViewedHeroKeepsItsPrivilegeData()
    {
        MainThread.Run(() =>
        {
            var hero = new cs.HeroEnterViewInfo { RoleID = new cs.MyUint64 { Low = 9 }, Direct = new cs.Triple(), Pos = new cs.Triple { x = 40 }, RoleName = "a", OtherView = new cs.ViewOtherInfo() };
            // The privilege data sits inside an entry of the repeated HeroInfo list; the asserts
            // check it survives the round trip there.
            hero.BluePrivilegeData = new cs.BluePrivilegeData { Level = 1, NormalType = 2, SpecialType = 3 };
            var res = new cs.CSGetViewPlayerDetailInfoRes();
            res.HeroInfo.Add(hero);
            var ms = new MemoryStream();
            cs.CSGetViewPlayerDetailInfoRes.Serialize(ms, res);

            var back = cs.CSGetViewPlayerDetailInfoRes.Deserialize(ms.ToArray());
            Assert.Single(back.HeroInfo);
            Assert.Equal(1u, back.HeroInfo[0].BluePrivilegeData.Level);
            Assert.Equal(3u, back.HeroInfo[0].BluePrivilegeData.SpecialType);
        });
    }
}

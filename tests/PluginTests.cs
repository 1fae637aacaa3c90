/*
 * Tests the plug-ins against the stub framework by calling their hooks directly and checking the
 * returned ChatType, the clients' fields and the captured console text. The constructor runs once
 * per test: it sends Console output to a StringWriter, clears the static client list and joins
 * "Me" as client 0 at (1, 2, 3). The aliases Q1 and Q3 tell apart two referenced assemblies that
 * both define QuaveTo.Main.
 */
extern alias Q1;
extern alias Q3;
using System;
using System.IO;
using Addon;
using Xunit;

public class PluginTests
{
    readonly StringWriter output = new StringWriter();
    readonly ServerClient me;

    public PluginTests()
    {
        Console.SetOut(output);
        // Clients is static and shared by every test, so clearing it makes "Me" client 0 again,
        // which the "0 dvar" and "0 tell" assertions rely on.
        CPlugin.Clients.Clear();
        me = Join("Me", 1, 2, 3);
    }

    static ServerClient Join(string name, float x, float y, float z)
    {
        // Numbering by the current count, as the stub server does on join, keeps each ClientNum
        // equal to its list index.
        var client = new ServerClient { Name = name, ClientNum = CPlugin.Clients.Count, OriginX = x, OriginY = y, OriginZ = z };
        CPlugin.Clients.Add(client);
        return client;
    }

    [Fact]
    public void HighFovSetsDvarsAndIsKeptOutOfChat()
    {
        var plugin = new Q1::QuaveTo.Main();
        Assert.Equal(ChatType.ChatNone, plugin.OnSay("!HighFOV please", me));
        Assert.Contains("0 dvar: cg_fov \"80\"", output.ToString());
        Assert.Contains("0 dvar: cg_fovscale \"1.25\"", output.ToString());
        Assert.Equal(ChatType.ChatContinue, plugin.OnSay("hello", me));
    }

    [Fact]
    public void TeleportPrintsOnLoad()
    {
        new TeleportPlugin().OnServerLoad();
        Assert.Equal("Teleport_Plugin by CYROLIA loaded" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void ComeMovesPlayersWhoseNameHoldsPart()
    {
        ServerClient bob = Join("BobA", 0, 0, 0), xbob = Join("xbobx", 0, 0, 0), carl = Join("Carl", 0, 0, 0);
        // "bOB" matches both "BobA" and "xbobx", so the name match is a case-insensitive substring
        // test, and the players land on the sender's position.
        Assert.Equal(ChatType.ChatNone, new TeleportPlugin().OnSay("!come bOB", me));
        Assert.Equal((1f, 2f, 3f), (bob.OriginX, bob.OriginY, bob.OriginZ));
        Assert.Equal((1f, 2f, 3f), (xbob.OriginX, xbob.OriginY, xbob.OriginZ));
        Assert.Equal(0f, carl.OriginX);
        Assert.Contains("0 tell: [^1Teleporter^7]: BobA Teleported.", output.ToString());
    }

    [Fact]
    public void CcomeMovesClientByNumber()
    {
        ServerClient bob = Join("Bob", 0, 0, 0), carl = Join("Carl", 0, 0, 0);
        // Client 2 is Carl, because Me is 0 and Bob is 1.
        Assert.Equal(ChatType.ChatNone, new TeleportPlugin().OnSay("!ccome 2", me));
        Assert.Equal((1f, 2f, 3f), (carl.OriginX, carl.OriginY, carl.OriginZ));
        Assert.Equal(0f, bob.OriginX);
    }

    [Fact]
    public void TeleportWithoutTargetMovesNobody()
    {
        ServerClient bob = Join("Bob", 0, 0, 0);
        var plugin = new TeleportPlugin();
        // Bad or missing targets are still kept out of chat, yet nobody moves; text without "!"
        // passes through.
        foreach (string message in new[] { "!come", "!come ", "!ccome", "!ccome bob" })
            Assert.Equal(ChatType.ChatNone, plugin.OnSay(message, me));
        Assert.Equal(0f, bob.OriginX);
        Assert.Equal(ChatType.ChatContinue, plugin.OnSay("come here", me));
    }

    [Fact]
    public void NoclipTogglesOnAndOff()
    {
        var plugin = new Q3::QuaveTo.Main();
        Assert.Equal(ChatType.ChatNone, plugin.OnSay("!NoClip", me));
        Assert.True(me.Other.NoClip);
        // The lowercase spelling is accepted too, and a second call turns noclip off.
        plugin.OnSay("!noclip", me);
        Assert.False(me.Other.NoClip);
    }

    [Fact]
    public void UnscopedGivesWeaponWithFullClip()
    {
        var plugin = new Q3::QuaveTo.Main();
        Assert.Equal(ChatType.ChatNone, plugin.OnSay("!l118a unscoped", me));
        Assert.Equal("iw5_l96a1_mp_camo11", CPlugin.WeaponName(me.Other.PrimaryWeapon));
        Assert.Equal(100, me.Ammo.PrimaryAmmoClip);
        // Without the "unscoped" argument the message is left to chat.
        Assert.Equal(ChatType.ChatContinue, plugin.OnSay("!l118a", me));
    }
}

/*
 * Handles two chat commands that move other players to the speaker's position. "!come" picks
 * targets by a case-insensitive substring of their name, and "!ccome" picks them by exact client
 * number. Both copy the speaker's three origin coordinates onto each matching player and report
 * each moved name to the speaker only.
 */
using System;
using System.Linq;
using Addon;  //The Plugin Framework Name

    public class TeleportPlugin : CPlugin
    {
        //Hook into the event when the Server has finished loading
        public override void OnServerLoad()  //This Method is called when the Server has Finished loading
        {
            ServerPrint("Teleport_Plugin by CYROLIA loaded");
        }
        public override ChatType OnSay(String Message, ServerClient Client)
        {
                
                    // This is a prefix test, so "!comeX" also matches. "!ccome" never reaches this
                    // branch because its second character differs.
                    if (Message.ToLower().StartsWith("!come"))
                    {
                        String[] s = Message.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        if (s.Length > 1)
                        {
                        foreach (ServerClient player in GetClients())
                        {
                            // Because this is a substring match, every containing player is moved:
                            // "!come a" pulls every name with an "a", possibly including the
                            // speaker.
                            if (player.Name.ToLower().Contains(s[1].ToLower()))
                            {
                                player.OriginX = Client.OriginX;
                                player.OriginY = Client.OriginY;
                                player.OriginZ = Client.OriginZ;
                                TellClient(Client.ClientNum, "[^1Teleporter^7]: " + player.Name + " Teleported.", true);
                            }
                        }
                        }

                        // The command is consumed even with no argument or no match.
                        return ChatType.ChatNone;
                    }
                    else if (Message.ToLower().StartsWith("!ccome"))
                    {
                        String[] cs = Message.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        int clientNum;
                        // A non-numeric argument leaves nobody moved.
                        if (cs.Length > 1 && int.TryParse(cs[1], out clientNum))
                        {
                        foreach (ServerClient player in GetClients())
                        {
                            if (clientNum == player.ClientNum)
                            {
                                player.OriginX = Client.OriginX;
                                player.OriginY = Client.OriginY;
                                player.OriginZ = Client.OriginZ;
                                TellClient(Client.ClientNum, "[^1Teleporter^7]: " + player.Name + " Teleported.", true);
                            }
                        }
                        }

                        return ChatType.ChatNone;
                    }
                    // Messages that are neither command go on to normal chat handling.
                    return ChatType.ChatContinue;
                }
            }

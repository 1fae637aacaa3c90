// Stand-in for the game server's Addon plug-in framework: only what the plug-ins call.
using System;
using System.Collections.Generic;

namespace Addon
{
    public enum ChatType { ChatContinue, ChatNone, CHAT_DEFAULT = ChatContinue, CHAT_EAT = ChatNone }

    public class ServerClient
    {
        public string Name;
        public int ClientNum;
        public float OriginX, OriginY, OriginZ;
        public ClientOther Other = new ClientOther();
        public ClientAmmo Ammo = new ClientAmmo();
    }

    public class ClientOther
    {
        public bool NoClip;
        public int PrimaryWeapon;
    }

    public class ClientAmmo
    {
        public int PrimaryAmmoClip;
    }

    public abstract class CPlugin
    {
        // The players on the server, filled by the server stand-in.
        public static readonly List<ServerClient> Clients = new List<ServerClient>();
        static readonly List<string> Weapons = new List<string> { "none" };

        public virtual void OnServerLoad() { }

        public virtual ChatType OnSay(string Message, ServerClient Client)
        {
            return ChatType.ChatContinue;
        }

        public void ServerPrint(string text)
        {
            Console.WriteLine(text);
        }

        public List<ServerClient> GetClients()
        {
            return Clients;
        }

        public void TellClient(int clientNum, string text, bool option)
        {
            Console.WriteLine(clientNum + " tell: " + text);
        }

        public void SetClientDvar(int clientNum, string dvar)
        {
            Console.WriteLine(clientNum + " dvar: " + dvar);
        }

        public int GetWeapon(string name)
        {
            if (!Weapons.Contains(name))
                Weapons.Add(name);
            return Weapons.IndexOf(name);
        }

        public static string WeaponName(int weapon)
        {
            return Weapons[weapon];
        }
    }
}

/*
 * Handles player chat commands for a game server plugin. Each message is lowercased and compared
 * against a fixed set of commands. A match either toggles the sender's noclip, or swaps their
 * primary weapon for the one named in the command and sets its clip to 100, then returns CHAT_EAT.
 * Any other text returns CHAT_DEFAULT.
 */
using System;
using Addon;
namespace QuaveTo
{
    public class Main : CPlugin
    {
        public override ChatType OnSay(string Message, ServerClient Client)
        {
            // Lowercasing makes commands case-insensitive, so "!NoClip" matches. Matching is
            // exact, so extra spaces or trailing words fail to match.
            string msg = Message.ToLower();
            if (msg == "!noclip")
            {
                // This flips the current state, so sending the command again turns noclip back
                // off.
                Client.Other.NoClip = !Client.Other.NoClip;
                return ChatType.CHAT_EAT;
            }
            if (msg == "!msr unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_msr_mp_camo11");
                // Every weapon branch sets the same clip count of 100 right after assigning the
                // weapon.
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }

            if (msg == "!barrett unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_barrett_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (msg == "!l118a unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_l96a1_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (msg == "!as50 unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_as50_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (msg == "!dragunov unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_dragunov_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (msg == "!rsass unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_rsass_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }



            // Reached when no command matches, including for empty messages.
            return ChatType.CHAT_DEFAULT;
        }
    }
}

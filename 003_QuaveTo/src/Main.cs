using System;
using Addon;
namespace QuaveTo
{
    public class Main : CPlugin
    {
        public override ChatType OnSay(string Message, ServerClient Client)
        {
            string Message2 = Message.ToLower();
            if (Message2 == "!noclip")
            {
                Client.Other.NoClip = !Client.Other.NoClip;
                return ChatType.CHAT_EAT;
            }
            if (Message2 == "!msr unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_msr_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }

            if (Message2 == "!barrett unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_barrett_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (Message2 == "!l118a unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_l96a1_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (Message2 == "!as50 unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_as50_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (Message2 == "!dragunov unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_dragunov_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }
            if (Message2 == "!rsass unscoped")
            {
                Client.Other.PrimaryWeapon = GetWeapon("iw5_rsass_mp_camo11");
                Client.Ammo.PrimaryAmmoClip = 100;
                return ChatType.CHAT_EAT;
            }



            return ChatType.CHAT_DEFAULT;
        }
    }
}

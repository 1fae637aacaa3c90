/*
 * Chat handler: a message starting with "!highfov" in any letter case sets the sender's two
 * field-of-view dvars and returns ChatNone, while every other message returns ChatContinue.
 */
using System;

namespace QuaveTo
{
    public class Main : Addon.CPlugin
    {
		public override Addon.ChatType OnSay(string Message, Addon.ServerClient Client)
		{
			string msg = Message.ToLower();
			// This is a prefix test, so "!HighFov please" matches too.
			if (msg.StartsWith("!highfov"))
			{
				SetClientDvar(Client.ClientNum, "cg_fov \"80\"");
				SetClientDvar(Client.ClientNum, "cg_fovscale \"1.25\"");
				return Addon.ChatType.ChatNone;
			}

			return Addon.ChatType.ChatContinue;
		}
    }
}

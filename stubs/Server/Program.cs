// Stand-in for the game server: loads the plug-in DLLs named on the command line and passes typed chat to them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Addon;

var plugins = new List<CPlugin>();
foreach (string path in args)
    foreach (Type type in Assembly.LoadFrom(path).GetTypes().Where(t => t.IsSubclassOf(typeof(CPlugin))))
        plugins.Add((CPlugin)Activator.CreateInstance(type));
foreach (CPlugin plugin in plugins)
    plugin.OnServerLoad();

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    List<ServerClient> clients = CPlugin.Clients;
    if (words[0] == "join" && words.Length == 5)
        clients.Add(new ServerClient { Name = words[1], ClientNum = clients.Count, OriginX = float.Parse(words[2]), OriginY = float.Parse(words[3]), OriginZ = float.Parse(words[4]) });
    else if (words.Length > 1 && int.TryParse(words[0], out int num) && num >= 0 && num < clients.Count)
    {
        string text = line.Substring(words[0].Length + 1);
        if (plugins.All(plugin => plugin.OnSay(text, clients[num]) != ChatType.ChatNone))
            Console.WriteLine(clients[num].Name + ": " + text);
    }
    foreach (ServerClient c in clients)
        Console.WriteLine($"{c.ClientNum} {c.Name} ({c.OriginX}, {c.OriginY}, {c.OriginZ}) noclip={c.Other.NoClip} weapon={CPlugin.WeaponName(c.Other.PrimaryWeapon)} clip={c.Ammo.PrimaryAmmoClip}");
}
